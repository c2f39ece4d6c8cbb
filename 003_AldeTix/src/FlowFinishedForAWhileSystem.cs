using System.Linq;
using Entitas;//the program uses entitas as ecs

///<summary>
/// This system is used to make the game wait a bit for each the flow is finished
/// to make sure all animations are done
/// </summary>
public sealed class FlowFinishedForAWhileSystem : IExecuteSystem {
    /// <summary>
    /// Game context, read by the groups below and used to create the ClearAfterFlowFinish marker.
    /// </summary>
    private readonly GameContext gameContext;//used to create entities from game context
    private readonly GameStateContext gameStateContext;//used to create entities from game state context
    //Note that the group component is actually entities that are collected based on matcher
    private readonly IGroup<GameStateEntity> isFlowFinishedGroup;//Entities that game state and finished their flow 
    private readonly IGroup<GameEntity> fallingGroup;//gamr entities that are falling
    private readonly IGroup<GameEntity> flyingObjectsGroup;//game entities that are used in target fly animation
    private readonly IGroup<GameEntity> tokenLandingGroup;//game entities that are used when the token is landing after being fly
    private readonly IGroup<GameEntity> fallingHolderGroup;//game entities that are in falling holder
    private readonly IGroup<GameEntity> excludedFromFallingGroup;//game entities that intentionally excule from falling
    private readonly IGroup<GameEntity> destroyedTokenGroup;//game entities that are token and destroyed
    private readonly IGroup<GameEntity> collapsingGroup;//game entities that are collapsing
    private readonly float waitingTime;//time number to each flow done
    private float timePassed;//stores time passed to each action is done e,g falling done or target fly animation done etc..
    private int flowFinishedGroupLastCount;//stores number of entities in  flow finished group
    private bool shouldTimerBeCounting;//bool to determine if flow is ended to start counting time
    /// <summary>
    /// Constructor takes group of context and initialization all important variables
    /// </summary>
    public FlowFinishedForAWhileSystem(Contexts contexts) {
        //initializetion
        this.gameContext = contexts.game;//in contexts classes we get the game context and gamestate context
        this.gameStateContext = contexts.gameState;
        isFlowFinishedGroup = gameStateContext.GetGroup(GameStateMatcher.FlowFinished);//used GameStateContext as game state group is game state entities
        // using Getgroup method that matches entities with components we use it as we want to track the entities not to creat new one like the line below
        fallingGroup = gameContext.GetGroup(GameMatcher.Falling);//this group track entities from game context that has falling components
        flyingObjectsGroup = gameContext.GetGroup(GameMatcher.TargetFlyAnimation);//this group track entities from game context that has TargetFlyAnimation components
        tokenLandingGroup = gameContext.GetGroup(GameMatcher.TokenLanding);//this group track entities from game context that has TokenlAnding components
        fallingHolderGroup = gameContext.GetGroup(GameMatcher.FallingHolder);//this group track entities from game context that has FallingHolder components
        excludedFromFallingGroup = gameContext.GetGroup(GameMatcher.ExcludedFromFalling);//this group track entities from game context that has ExcludedFromFalling components
        // Only entities that are both Destroyed and Token hold the wait; a destroyed entity that
        // is not a token does not.
        destroyedTokenGroup = gameContext.GetGroup(GameMatcher.AllOf(
           GameMatcher.Destroyed, GameMatcher.Token));//use it when all components are together in  this specific point i.e destroyed and token component
        collapsingGroup = gameContext.GetGroup(GameMatcher.Collapsing);//this group track entities from game context that has Collapsing components
        // Seconds of unbroken idle time needed, summed from Time.deltaTime; at 60 fps that is
        // about 24 idle frames in a row.
        waitingTime = 0.4f;//number of delay between two action e.g falling action and flow finished 
        timePassed = 0;//its initialized to be inside in first situation
        //"isFlowFinishedGroup.count" is number of entities its initialized with number of count
        flowFinishedGroupLastCount = isFlowFinishedGroup.count;
        // The timer stays off until the FlowFinished group grows past the count taken here, so
        // entities already in it at construction never start it.
        shouldTimerBeCounting = false;//its false till flow finish finsished
    }
    /// <summary>
    /// Hear we we see the main function that happens in each tick
    /// This is the actual function to start counting time for wait animation is actually runned
    /// </summary>
    public void Execute() {
        //if number of flow finished entities in game state group is greater than current number in last count
        if (isFlowFinishedGroup.count > flowFinishedGroupLastCount) {
            //Override the variable with greater number
            flowFinishedGroupLastCount = isFlowFinishedGroup.count;
            // The last count is kept, not reset, so each newly added FlowFinished entity starts
            // the timer once; a count going from 2 to 3 starts it, staying at 3 does not.
            shouldTimerBeCounting = true; //this bool says its time to start counting till all why in that state
        }
        //if its true does the count action
        if (shouldTimerBeCounting) {
            //function takes care off all thesse instance we implemented in this class
            if (IsFlowFinishedRightNow()) {
                // Time adds up only on frames where every tracked group is empty.
                timePassed += UnityEngine.Time.deltaTime;//deltatime is time function in update
                //if it has passed more that estimated time 
                if (timePassed >= waitingTime) {
                    // Both markers are created in the same frame the wait completes, one in each
                    // context.
                    gameStateContext.CreateEntity().isFlowFinishedForAWhile = true;
                    gameContext.CreateEntity().isClearAfterFlowFinish = true;
                    // Turned off so the markers are created once for each rise in the FlowFinished
                    // count.
                    shouldTimerBeCounting = false;//hear we know flow is finished so count is no longer required
                    timePassed = 0;//and wait time is initialized
                }
            } else {//if it so some entities are not in destroy condition
                //or some thing else is still animating and didn't end yet
                shouldTimerBeCounting = false;//says don't conunt we want all entities finsih their action anyway
                // Any activity during the wait cancels it instead of pausing it, and it starts
                // again only when another FlowFinished entity appears, even after the activity
                // stops.
                timePassed = 0;//and timer also should be back to zero the next time check the flow
            }
        }
    }
    /// <summary>
    /// Hear we are implementing the condition to check we are ending entities in actions
    /// as we make entities so easy to find untill means count of entities is zero we're good to go
    /// </summary>
    private bool IsFlowFinishedRightNow() {
        // The board counts as settled only when all seven groups are empty; rainbow kill
        // animations are not part of this check.
        return fallingGroup.count == 0 &&
        flyingObjectsGroup.count == 0 &&
        tokenLandingGroup.count == 0 &&
        excludedFromFallingGroup.count == 0 &&
        fallingHolderGroup.count == 0 &&
        destroyedTokenGroup.count == 0 &&
        collapsingGroup.count == 0;
    }
}
