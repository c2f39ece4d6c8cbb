/*
 * Each frame clears the Tapped flag on every tapped entity, so a tap stays set only until this
 * system runs.
 */
using Entitas;

public class ClearTapSystem : IExecuteSystem
{
    private readonly IGroup<GameEntity> tappedGroup;

    public ClearTapSystem(Contexts contexts)
    {
        tappedGroup = contexts.game.GetGroup(GameMatcher.Tapped);
    }

    public void Execute()
    {
        foreach (var tokenEntity in tappedGroup.GetEntities())
        {
            tokenEntity.isTapped = false;
        }
    }
}
