/*
 * Places a column-killer view as soon as it gets its ViewLink. It sets x to the target column plus
 * a small offset and y to a height that follows the screen aspect ratio, then plays the spatula
 * sound.
 */
using Entitas;
using AldeTix.Services;
using UnityEngine;

public class ColumnKillerAnimationSystem : ReactiveSystem<GameEntity>
{
    private const float BIGGEST_RATIO = 13f / 6f;
    private const float SMALLEST_RATIO = 4f / 3f;
    private const float HEIGHT_OF_INITIAL_ANIMATION_TABLET_RATIO = 4f;
    private const float HEIGHT_OF_INITIAL_ANIMATION_IPHONE_X_RATIO = 5f;
    private const float X_POSITION_OFFSET = -0.23f;


    public ColumnKillerAnimationSystem(Contexts contexts) : base(contexts.game) { }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.ViewLink);

    protected override bool Filter(GameEntity entity) =>
        entity.hasColumnKillerAnimation && entity.hasViewLink && entity.hasViewLinkAnimator;

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            var view = e.viewLink.ViewLinkGameObject.transform;
            var ratio = ServiceRegistry.Get<AspectRatioService>().GetRatio();
            // Maps the aspect ratio from 4:3 (k 0) up to 13:6 (k 1). For 16:9, k = (1.778 - 1.333)
            // / 0.833 ≈ 0.53, so the height is about 4.53. Mathf.Lerp clamps k, so ratios outside
            // that range give 4 or 5.
            var k = (ratio - SMALLEST_RATIO) / ((BIGGEST_RATIO - SMALLEST_RATIO));
            var height = Mathf.Lerp(HEIGHT_OF_INITIAL_ANIMATION_TABLET_RATIO,
                HEIGHT_OF_INITIAL_ANIMATION_IPHONE_X_RATIO, k);
            view.position = new Vector3(e.columnKillerAnimation.Column + X_POSITION_OFFSET, height, view.position.z);
            AudioController.PlaySound(false, "SFX_Spatula");
        }
    }
}
