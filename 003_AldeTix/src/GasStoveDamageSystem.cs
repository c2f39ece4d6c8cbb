/*
 * Takes Hits off a gas stove's Lives whenever it is damaged and plays the chocolate appear
 * animation when exactly one life is left. Once Lives drops below 1, the stove is marked destroyed
 * so GasStoveCollectSystem can count it.
 */
using Entitas;
using System.Collections.Generic;

public class GasStoveDamageSystem : ReactiveSystem<GameEntity>
{
    private const string POPCORN_STAGE_CHANGE_ANIMATION_NAME = "PopCorn_State1to2";

    public GasStoveDamageSystem(Contexts context) : base(context.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasDamage && entity.hasGasStove;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        for (int i = 0; i < entities.Count; i++)
        {
            GameEntity entity = entities[i];
            // Example: Lives 3 with Hits 2 gives 1, which plays the animation. Lives 2 with Hits 2
            // gives 0, which skips the animation and destroys the stove.
            entity.ReplaceGasStove(entity.gasStove.Lives - entity.damage.Hits);

            if (entity.gasStove.Lives == 1)
            {
                entity.viewLinkChocolateStrawberryEffect.Component.TriggerChocolateAppearAnimation();
            }

            if (entity.gasStove.Lives < 1)
            {
                entity.isDestroyed = true;
            }
            
            // Damage has to be removed so that a later AddDamage on this stove can succeed and
            // trigger this system again.
            entity.isToBeDamaged = false;
            entity.RemoveDamage();
        }
    }
}
