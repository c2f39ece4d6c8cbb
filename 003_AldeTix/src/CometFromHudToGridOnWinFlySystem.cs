/*
 * Flies comet effects from the HUD moves counter to grid targets on a win. For each entity it
 * starts the particles, shows the sprite, places the view just right of the counter and tweens it
 * with DOTween along a four-point Catmull-Rom path that has a random vertical bend. On arrival the
 * particles stop and the sprite hides. One second after the flight time, the entity is flagged
 * destroyed.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using UnityEngine;

public class CometFromHudToGridOnWinFlySystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Camera.main is cached at construction; its position is subtracted from each target to get
    /// the path end.
    /// </summary>
    private Camera camera;

    public CometFromHudToGridOnWinFlySystem (Contexts contexts) : base(contexts.game)
    {
        camera = Camera.main;
    }

    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        // Reacts to Asset being added, and Filter also requires comet data and a view link.
        return context.CreateCollector(GameMatcher.Asset);
    }

    protected override bool Filter (GameEntity entity)
    {
        return entity.hasCometFromHudToGridOnWin && entity.hasViewLink;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        Vector3 cometStartPosition = ServiceRegistry
            .Get<AldeTix.Services.LevelCompleteService>()
            .MovesCounter.transform.position;
        // The start point sits 0.75 units to the right of the moves counter.
        Vector3 offsetPosition = cometStartPosition + Vector3.right * 0.75f;

        var so = ServiceRegistry
            .Get<AldeTix.Services.LevelCompleteService>()
            .GetSO();
            
        float durationOfFlight = so.DurationOfCometFromHudFlight;
        
        foreach (var e in entities)
        {
            e.particleSystemsArray
                .Component
                .ParticleSystems
                .ForEach(x => x.Play());
            
            e.viewLinkSpriteRenderer.Component.gameObject.SetActive(true);

            var targetPosition = e.cometFromHudToGridOnWin.TargetPosition;
            var tr = e.viewLink.ViewLinkGameObject.transform;
            tr.position = offsetPosition;

            // Casting through Vector2 drops any z before the camera position is subtracted; for
            // example, target (3,4) with the camera at (0,0,-10) gives (3,4,10).
            var worldPosition = (Vector3)(Vector2)targetPosition - camera.transform.position;
                
            // The same random offset is added to both inner points, so the middle of the path
            // bends one way.
            float yOffset = Random.Range(-1.25f, 1.25f);
            
            // The inner points lie at one third and two thirds of the straight line from start to
            // end.
            Vector3[] path =
            {
                offsetPosition,
                offsetPosition + (worldPosition - offsetPosition) / 3f + new Vector3(0f, yOffset, 0f),
                offsetPosition + (worldPosition - offsetPosition) / 3f * 2f + new Vector3(0f, yOffset, 0f),
                worldPosition
            };
                
            // Sideways2D mode with path resolution 5; the red colour is only the path gizmo
            // colour.
            tr
                .DOPath(path, durationOfFlight, PathType.CatmullRom, PathMode.Sideways2D, 5, Color.red)
                .OnComplete(() =>
                {
                    e.particleSystemsArray
                        .Component
                        .ParticleSystems
                        .ForEach(x => x.Stop());
                    e.viewLinkSpriteRenderer.Component.gameObject.SetActive(false);
                });
                
            // Destruction comes one second after the path ends, and the final true makes the delay
            // ignore time scale.
            DOVirtual
                .DelayedCall(durationOfFlight + 1f, () =>
                {
                    e.isDestroyed = true;
                }, true);
        }
    }
}
