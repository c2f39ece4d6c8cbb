/*
 * Decides which tapped tokens start shaking, outside the in-game tutorial and only when the token
 * is not falling. Non-interactive tokens always shake, as do mugs and gas stoves. A standard token
 * shakes only when its match search returns one token, meaning it has no neighbors to collapse
 * with.
 */
using System.Collections.Generic;
using Entitas;

public class StartShakingTokensSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public StartShakingTokensSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Tapped);
    }

    protected override bool Filter(GameEntity entity)
    {
        // During the in-game tutorial no tapped entity starts shaking.
        if (gameContext.isInIngameTutorial) return false;
        return entity.isTapped && !entity.hasFallingIteration && !entity.hasFalling;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            var setShaking = false;
            if (e.isInteractive)
            {
                if (e.isStandardToken)
                {
                    var tokensToCollapse = CollapseMatchLogic.FindStandardTokensToCollapse(e);
                    // A count of one means the tap found only the tapped token, so nothing
                    // collapses and the token shakes.
                    if (tokensToCollapse.Count == 1)
                    {
                        setShaking = true;
                    }
                }
                else if (e.isMug || e.hasGasStove)
                {
                    setShaking = true;
                }
            }
            else
            {
                setShaking = true;
            }
            if (setShaking)
            {
                e.isIsShaking = true;
            }
        }
    }
}
