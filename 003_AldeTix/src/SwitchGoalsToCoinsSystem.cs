/*
 * Raises the static OnGameWon event when any entity gains StartCompleteBonus.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;

public class SwitchGoalsToCoinsSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Static, so subscribers attach to the class and all instances share it.
    /// </summary>
    public static GenericAction OnGameWon;
    
    public SwitchGoalsToCoinsSystem(Contexts context) : base(context.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.StartCompleteBonus.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Fired once per Execute, however many entities were collected.
        GenericEventHandlerHelper.Fire(OnGameWon);
    }
}
