using System.Collections.Generic;
using Entitas;

/// <summary>
/// When everything is done ReactiveSystem is implemented
/// When Removed or added a component to entities in filter function
/// </summary>
public sealed class FlowFinishedSystem : ReactiveSystem<GameEntity> {
    private readonly GameStateContext stateContext;
    private readonly IGroup<GameEntity> faliingGroup;
    private readonly IGroup<GameEntity> flyingObjects;
    private readonly IGroup<GameEntity> tokenLandingGroup;
    private readonly IGroup<GameEntity> boxDestroyEffect;
    private readonly IGroup<GameEntity> fallingHolderGroup;
    private readonly IGroup<GameEntity> excludedFromFallingGroup;
    private readonly IGroup<GameEntity> collapsingGroup;
    private readonly IGroup<GameEntity> rainbowKills;

    /// <summary>
    /// Reactive system that creates a FlowFinished entity when a tracked component change leaves
    /// every activity group empty.
    /// </summary>
    public FlowFinishedSystem(Contexts contexts) : base(contexts.game) {
        var gameContext = contexts.game;
        stateContext = contexts.gameState;
        rainbowKills = gameContext.GetGroup(GameMatcher.InRainbowKillAnimation);
        faliingGroup = gameContext.GetGroup(GameMatcher.Falling);
        flyingObjects = gameContext.GetGroup(GameMatcher.AnyOf(GameMatcher.TargetFlyAnimation));
        tokenLandingGroup = gameContext.GetGroup(GameMatcher.TokenLanding);
        fallingHolderGroup = gameContext.GetGroup(GameMatcher.FallingHolder);
        excludedFromFallingGroup = gameContext.GetGroup(GameMatcher.ExcludedFromFalling);
        collapsingGroup = gameContext.GetGroup(GameMatcher.Collapsing);
    }
    //Special artifacts that is used to get trigered on specific action without looping through all entities 
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        // Any one of these triggers, the removal of an activity component or HasFinishedMoving
        // being added, is a chance to check whether everything has settled.
        return context.CreateCollector(GameMatcher.HasFinishedMoving.Added(),
            GameMatcher.Token.Removed(),
            GameMatcher.TargetFlyAnimation.Removed(),
            GameMatcher.ToSwitchWithOtherToken.Removed(),
            GameMatcher.FallingHolder.Removed(),
            GameMatcher.ExcludedFromFalling.Removed(),
            GameMatcher.Falling.Removed(),
            GameMatcher.TokenLanding.Removed());
    }
    /// <summary>
    /// Filter is first called on each add or remove action. only entities that 
    /// got a return value true, wich means after the action they all
    /// reached to 0 count if we mention in the return true
    /// are passed to exceculte function to do action after all
    /// </summary>
    protected override bool Filter(GameEntity entity) {
        // The result depends only on group counts, not on the entity, so it is the same for every
        // collected entity; when it is false Execute is not called.
        return faliingGroup.count == 0 && flyingObjects.count == 0 &&
            tokenLandingGroup.count == 0 && rainbowKills.count == 0 &&//rainbow kills is special action where tokens fly one by one wich indicates the rainbow booster is destroying all same tokens one by one
            fallingHolderGroup.count == 0 && excludedFromFallingGroup.count == 0 &&
            collapsingGroup.count == 0;
    }
    /// <summary>
    /// As the flow of all token finished completly with all animations performed 
    ///  to the end and other action,we create FlowFinished entity
    ///which indicates flow performed once all animations done
    /// </summary>
    protected override void Execute(List<GameEntity> entities) {
        // One entity per run however many entities triggered it; FlowFinishedForAWhileSystem
        // starts its timer on each rise in this count.
        stateContext.CreateEntity().isFlowFinished = true;
    }
}
