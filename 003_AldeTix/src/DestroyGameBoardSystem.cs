using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Entitas.Unity;
using UnityEngine;

/// <summary>
/// Takes the board down when a DestroyBoard request appears, before the level is left or played
/// again: every piece of the board (tokens, cells, effects, flyers: entities with a position, an
/// asset or a view) and every pending delayed action is destroyed together with its view, and the
/// request is consumed. Board-wide records (board size, moves, settings) stay until the systems
/// are torn down, so systems still running this frame can read them; entities already flagged
/// destroyed are left to DestroySystem.
/// </summary>
public sealed class DestroyGameBoardSystem : ReactiveSystem<GameStateEntity>
{
    private readonly GameContext gameContext;

    public DestroyGameBoardSystem(Contexts contexts) : base(contexts.gameState)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.DestroyBoard.Added());
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return entity.isDestroyBoard;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        foreach (var entity in gameContext.GetEntities())
        {
            if (entity.isDestroyed || !IsBoardPiece(entity))
            {
                continue;
            }

            if (entity.hasViewLink && entity.viewLink.ViewLinkGameObject != null)
            {
                var view = entity.viewLink.ViewLinkGameObject.gameObject;
                // Running tweens are killed without completing, so no callback reaches a destroyed
                // entity.
                view.transform.DOKill(false);
                var link = view.GetEntityLink();
                if (link != null && link.entity != null)
                {
                    view.Unlink();
                }
                Object.Destroy(view);
            }

            entity.Destroy();
        }

        foreach (var request in entities)
        {
            request.Destroy();
        }
    }

    private static bool IsBoardPiece(GameEntity entity)
    {
        return entity.hasPosition || entity.hasViewPosition || entity.hasAsset || entity.hasViewLink
               || entity.hasDelayedAction;
    }
}
