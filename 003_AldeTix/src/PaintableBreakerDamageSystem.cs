/*
 * Handles the paintable breaker's two lives. The first hit drops Lives from 2 to 1 and colours the
 * flower, first picking a random allowed colour if the stored value is -1. The second hit, at
 * Lives 1, marks the breaker destroyed for PaintableBreakerCollectSystem. The colour is shown by
 * playing the colour animation and switching to the Spine skin named after that colour.
 */
using Entitas;
using Spine.Unity;
using System.Collections.Generic;
using UnityEngine;

public class PaintableBreakerDamageSystem : ReactiveSystem<GameEntity>
{
    private const string FLOWER_ANIMATION_BLUE_SKIN = "blue";

    private const string FLOWER_ANIMATION_GREEN_SKIN = "green";

    private const string FLOWER_ANIMATION_ORANGE_SKIN = "orange";

    private const string FLOWER_ANIMATION_PURPLE_SKIN = "purple";

    private const string FLOWER_ANIMATION_RED_SKIN = "red";

    private const string FLOWER_ANIMATION_YELLOW_SKIN = "yellow";

    private const string FLOWER_ANIMATION_COLOR = "G_Flower_Color";

    private readonly GameContext gameContext;

    public PaintableBreakerDamageSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // A bare matcher collects when Damage is added.
        return context.CreateCollector(GameMatcher.Damage);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasDamage && entity.hasPaintableBreaker;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Damage itself is never removed in this system, and any Lives other than 2 or 1
            // leaves the entity untouched.
            if (entity.paintableBreaker.Lives == 2)
            {
                entity.ReplacePaintableBreaker(1);
                // A colour value of -1 first receives a random allowed colour, then the view is
                // updated. For example, -1 may become Red, which sets the red skin.
                if (entity.tokenColor.Value == -1)
                {
                    ReplaceColorOfToken(entity);
                    UpdateViewOfToken(entity);
                }
                else
                {
                    UpdateViewOfToken(entity);
                }
            }
            else if (entity.paintableBreaker.Lives == 1)
            {
                entity.isDestroyed = true;
            }
        }
    }

    private void ReplaceColorOfToken(GameEntity e)
    {
        // Picks only among the level's allowed colours and stores the result as an int.
        TokenColorId randomTokenColor = GameExtensions.GetRandomTokenColorFromAllowedColors(gameContext.allowedColors.AllowedColors);
        e.ReplaceTokenColor((int)randomTokenColor);
    }

    private void UpdateViewOfToken(GameEntity gameEntity)
    {
        SkeletonAnimation skeletonAnimation = gameEntity.skeletonAnimation.Component;
        // The int colour is cast back to TokenColorId. Each of the six colours plays
        // G_Flower_Color once on track 0 and sets its matching skin.
        switch ((TokenColorId)gameEntity.tokenColor.Value)
        {
            case TokenColorId.Blue:
                skeletonAnimation.AnimationState.SetAnimation(0, FLOWER_ANIMATION_COLOR, false);
                skeletonAnimation.skeleton.SetSkin(FLOWER_ANIMATION_BLUE_SKIN);
                break;
            case TokenColorId.Green:
                skeletonAnimation.AnimationState.SetAnimation(0, FLOWER_ANIMATION_COLOR, false);
                skeletonAnimation.skeleton.SetSkin(FLOWER_ANIMATION_GREEN_SKIN);
                break;
            case TokenColorId.Orange:
                skeletonAnimation.AnimationState.SetAnimation(0, FLOWER_ANIMATION_COLOR, false);
                skeletonAnimation.skeleton.SetSkin(FLOWER_ANIMATION_ORANGE_SKIN);
                break;
            case TokenColorId.Purple:
                skeletonAnimation.AnimationState.SetAnimation(0, FLOWER_ANIMATION_COLOR, false);
                skeletonAnimation.skeleton.SetSkin(FLOWER_ANIMATION_PURPLE_SKIN);
                break;
            case TokenColorId.Red:
                skeletonAnimation.AnimationState.SetAnimation(0, FLOWER_ANIMATION_COLOR, false);
                skeletonAnimation.skeleton.SetSkin(FLOWER_ANIMATION_RED_SKIN);
                break;
            case TokenColorId.Yellow:
                skeletonAnimation.AnimationState.SetAnimation(0, FLOWER_ANIMATION_COLOR, false);
                skeletonAnimation.skeleton.SetSkin(FLOWER_ANIMATION_YELLOW_SKIN);
                break;
            // Any other value, including -1 if it reached here, logs an error and leaves the view
            // unchanged.
            default:
                Debug.LogError("Wrong flower color to animate. Color/Value: " + gameEntity.tokenColor.Value);
                break;
        }
    }
}
