/*
 * Places a pizza-cutter view as soon as it gets its ViewLink, at x 0 and y equal to the target
 * row, keeping its z, and plays the cutter sound.
 */
using Entitas;
using AldeTix.Services;
using UnityEngine;

public class PizzaCutterAnimationSystem : ReactiveSystem<GameEntity>
{
    public PizzaCutterAnimationSystem(Contexts contexts) : base(contexts.game) { }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) => context.CreateCollector(GameMatcher.ViewLink);

    /// <summary>
    /// The trigger fires for every new ViewLink, so this check limits the system to entities that
    /// carry a pizza-cutter animation and an animator.
    /// </summary>
    protected override bool Filter(GameEntity entity) =>
        entity.hasPizzaCutterAnimation && entity.hasViewLink && entity.hasViewLinkAnimator;

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            var view = e.viewLink.ViewLinkGameObject.transform;
            view.position = new Vector3(0, e.pizzaCutterAnimation.Row, view.position.z);
            AudioController.PlaySound(false, "SFX_PizzaCutter");
        }
    }
}
