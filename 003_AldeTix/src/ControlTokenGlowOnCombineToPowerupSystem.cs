/*
 * Runs every frame to keep powerup-creation highlight effects on the token they point to. Each
 * highlight with a live view looks up its token by id. If that token is missing, destroyed or has
 * no view, the highlight's particles stop and the highlight is flagged destroyed. Otherwise its
 * particles are started if idle and the highlight is moved just above the token.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class ControlTokenGlowOnCombineToPowerupSystem : IExecuteSystem
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> highlightsGroup;
    /// <summary>
    /// A reused buffer, so GetEntities fills it instead of allocating, and the loop is unaffected
    /// by group changes made inside it.
    /// </summary>
    private readonly List<GameEntity> highlightsGroupBufferList = new List<GameEntity>();
    /// <summary>
    /// Lifts the glow 0.05 units above the token.
    /// </summary>
    private Vector3 positionOffset = new Vector3(0, 0.05f, 0);

    public ControlTokenGlowOnCombineToPowerupSystem (Contexts contexts)
    {
        gameContext = contexts.game;
        highlightsGroup = gameContext.GetGroup(GameMatcher.TokenHighlightForPowerupCreation);
    }

    public void Execute ()
    {
        highlightsGroup.GetEntities(highlightsGroupBufferList);

        foreach (var highlightEntity in highlightsGroupBufferList)
        {
            if (!highlightEntity.hasViewLink || highlightEntity.isDestroyed)
            {
                continue;
            }
            
            GameEntity checkedTokenEntity = gameContext.GetEntityWithId(highlightEntity.tokenHighlightForPowerupCreation.TokensId);
            if (checkedTokenEntity == null || checkedTokenEntity.isDestroyed || checkedTokenEntity.hasViewLink == false)
            {
                highlightEntity.viewLinkParticleSystem.Component.Stop();
                highlightEntity.isDestroyed = true;
                continue;
            }
            
            // Play is only called when the system is idle, so a running effect is not restarted
            // each frame.
            if (highlightEntity.viewLinkParticleSystem.Component.isPlaying == false)
            {
                highlightEntity.viewLinkParticleSystem.Component.Play();
            }
            
            highlightEntity.viewLink.ViewLinkGameObject.transform.position =
                checkedTokenEntity.viewLink.ViewLinkGameObject.transform.position + positionOffset;
        }
    }
}
