/*
 * Flies each coin entity from its start point to the HUD coin icon on a curved DOTween path. The
 * coin also grows and then shrinks, and spins around its z axis. When the flight ends, the HUD
 * collect animation and the AddCoinToScore event fire, the entity is marked destroyed and a
 * collected effect is created at the destination. Timings, scales and speed variants come from the
 * LevelCompleteSO fetched once in the constructor.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Data;
using AldeTix.Services;
using UnityEngine;

public class AnimateCoinFlySystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;
    public static GenericAction AddCoinToScore;
    private const float DEPTH_JUMP = 0.3f;
    private readonly Camera mainCamera;
    private readonly LevelCompleteSO levelCompleteSo;
    /// <summary>
    /// Kept across frames and lowered by DEPTH_JUMP for each coin, so no two flights share a z
    /// value. The first coin starts at z -0.4 and lands at -0.7, the next starts at -0.7 and lands
    /// at -1.0.
    /// </summary>
    private float depth = -0.4f;


    public AnimateCoinFlySystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        mainCamera = Camera.main;
        levelCompleteSo = ServiceRegistry.Get<LevelCompleteService>().GetSO();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.AllOf(GameMatcher.CoinFlyAnimation, GameMatcher.ViewLink));

    protected override bool Filter(GameEntity entity) => entity.hasCoinFlyAnimation;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            var view = e.viewLink.ViewLinkGameObject.gameObject.gameObject;
            view.layer = 5;
            // Subtracts the camera's x and y from the stored start point before it is used as the
            // coin's world position.
            var startingPosition = e.coinFlyAnimation.StartingPosition - (Vector2) mainCamera.transform.position;
            view.transform.position = new Vector3(startingPosition.x, startingPosition.y, depth);
            depth -= DEPTH_JUMP;
            var flyTarget =
                Singleton<UIManager>.Instance.IngameInfoMadiator
                    .CoinsImageTransform;
            var flyTargetPosition = flyTarget.position;
            var destination = new Vector3(flyTargetPosition.x, flyTargetPosition.y, depth);
            // Random.Range with ints excludes the upper bound, so any index of the variants array
            // can be picked and none lies past its end.
            var additionalFlyTime =
                levelCompleteSo.AdditionalCoinSpeedVariants[
                    Random.Range(0, levelCompleteSo.AdditionalCoinSpeedVariants.Length)];
            var flyDuration = levelCompleteSo.CoinFlyDuration + additionalFlyTime;

            var midPoint = GetMidPointOnPath(flyTarget, startingPosition, levelCompleteSo);
            path[0] = midPoint;
            path[1] = destination;
            view.transform.DOPath(path, flyDuration, PathType.CatmullRom).SetEase(Ease.Linear).OnComplete(() =>
            {
                ServiceRegistry.Get<LevelCompleteService>().WinLevelHudCoinController.FireCollectAnimation();
                GenericEventHandlerHelper.Fire(AnimateCoinFlySystem.AddCoinToScore);
                e.isDestroyed = true;
                GameExtensions.CreateCoinCollectedEffect(gameContext, destination);
            });
            view.transform.localScale = levelCompleteSo.CoinStartScale;
            // The grow takes the first third of the flight and the shrink the other two thirds, so
            // scaling ends with the path. With a flight of 0.9 s that is 0.3 s of growing and 0.6
            // s of shrinking.
            view.transform.DOScale(levelCompleteSo.CoinGrowScale, flyDuration / 3f * 1f).SetEase(Ease.Linear)
                .OnComplete(() => view.transform
                    .DOScale(levelCompleteSo.CoinFinalScale, flyDuration / 3f * 2f).SetEase(Ease.Linear));
            AddZRotationToCoin(view, levelCompleteSo, flyDuration, e);
        }
    }

    /// <summary>
    /// One array reused for every coin: slot 0 holds the arc's midpoint and slot 1 the destination.
    /// </summary>
    private readonly Vector3[] path = new Vector3[2];

    private static Vector2 GetMidPointOnPath(Transform flyTarget, Vector2 startPosition, LevelCompleteSO levelCompleteSo)
    {
        var vector2 = (Vector2) flyTarget.position - startPosition;
        // Takes the halfway point between start and target and lifts it 3 units, so the
        // Catmull-Rom path bows upward. From (0, 0) to (4, 2) the midpoint is (2, 4).
        var midPoint = vector2 / 2;
        var verticalOffset = 3;
        Vector2 v =
            startPosition + midPoint + new Vector2(0, verticalOffset);
        return v;
    }

    private void AddZRotationToCoin(GameObject view, LevelCompleteSO levelCompleteSo, float coinFlyTime, GameEntity e)
    {
        // Random.Range(360, 1080) gives between 360 and 1079 degrees, and Range(0, 2) yields 0 or
        // 1 to pick the spin direction; FastBeyond360 lets the tween turn more than one full
        // circle.
        var rotation = Random.Range(360, 1080);
        rotation *= Random.Range(0, 2) == 0 ? 1 : -1;
        view.transform.DORotate(new Vector3(0, levelCompleteSo.CoinRotation, rotation), coinFlyTime, RotateMode.FastBeyond360);
    }
}
