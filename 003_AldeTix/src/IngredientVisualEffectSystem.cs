/*
 * Every few seconds, plays a short DOTween jump on one random IngredientColor entity that is not
 * falling. The first jump is due 6 seconds after start. Each later one is due 8 ± 3 seconds after
 * the previous due time rather than after the current time.
 */
using Entitas;
using DG.Tweening;
using UnityEngine;

public class IngredientVisualEffectSystem : IExecuteSystem
{
    readonly IGroup<GameEntity> sodaEntities;

    /// <summary>
    /// Absolute due time on the same clock as currentTime; adding to it instead of resetting keeps
    /// the schedule from drifting with long frames.
    /// </summary>
    float nextAnimationTime;
    float currentTime =0;

    private float startDelayTime = 6f;
    private float baseDelay = 8f;
    private float delayVariation = 3f;

    public IngredientVisualEffectSystem(Contexts contexts)
    {
        sodaEntities = contexts.game.GetGroup(GameMatcher.IngredientColor);
        nextAnimationTime = startDelayTime;
        currentTime = 0;
    }

    public void Execute()
    {
        currentTime += Time.deltaTime;
        if (currentTime < nextAnimationTime)
        {
            return;
        }

        // The float overload of Range includes both ends, so pauses run from 5 to 11 seconds.
        var pauseBetweenAnims = baseDelay + Random.Range(-delayVariation, delayVariation);

        nextAnimationTime += pauseBetweenAnims;

        // The next due time is already set, so with no entities the slot is skipped and the timer
        // keeps running.
        if ((sodaEntities.count == 0))
        {
            return;
        }

        // The int overload excludes its maximum, giving an index from 0 to count minus 1.
        var rngIndex = Random.Range(0, sodaEntities.count);
        var soda = sodaEntities.GetEntities()[rngIndex];
        // A falling entity is not replaced by another one; that slot simply plays nothing.
        if (!soda.hasFalling)
        {
            // Jumps to its own local position, so it ends where it started: two hops over 1 second
            // with a negative power.
            soda.viewLink.ViewLinkGameObject.gameObject.transform.DOLocalJump(soda.viewLink.ViewLinkGameObject.gameObject.transform.localPosition,-0.12f,2,1);
        }
       


    }
}
