/*
 * Plays a bounce-and-squeeze tween on a token when it lands and cancels that tween if the token
 * starts falling again. Landing stores the DOTween sequence in TokenLandingTweeners and sets
 * TokenLandingAnimating. A later fall uses both to kill the sequence and reset the scale. How high
 * the bounce goes depends on how far the token fell, measured from FallingIteration's start to its
 * current position.
 */
using DG.Tweening;
using Entitas;
using UnityEngine;
using ViewLinking;

public class AnimateLandingTokenSystem : ReactiveSystem<GameEntity> {
    public AnimateLandingTokenSystem(Contexts contexts) : base(contexts.game) {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(
            GameMatcher.TokenLanding.Added(),
            GameMatcher.Falling.Added()
        );
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasViewLink && !entity.isDestroyed;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (GameEntity e in entities) {
            if (e.isTokenLanding) {
                ProcessTokenLanding(e);
            }

            if (e.hasFalling) {
                ProcessTokenFalling(e);
            }
        }
    }


    private void ProcessTokenFalling(GameEntity e) {
        // Acts only while a landing tween is stored and running; otherwise a new fall needs no
        // cleanup.
        if (!e.isTokenLandingAnimating || !e.hasTokenLandingTweeners) {
            return;
        }

        var go = e.viewLink.ViewLinkGameObject.gameObject.transform;

        if (e.tokenLandingTweeners.TokenTweenSequence.IsPlaying()) {
            e.tokenLandingTweeners.TokenTweenSequence.Kill();
        }

        // Resets the scale that the killed squeeze may have left partly applied.
        go.localScale = Vector2.one;
        e.isTokenLandingAnimating = false;
        e.RemoveTokenLandingTweeners();
    }

    private void ProcessTokenLanding(GameEntity entity) {
        GameEntity e = entity;
        var tokenOptionsSo = SettingsService.TokenOptions;
        // Tokens that don't animate on landing still get their flag, fall record and scale reset,
        // so the next fall starts clean.
        if (!e.isAnimateOnLanding) {
            e.isTokenLanding = false;
            if (e.hasFallingIteration) {
                e.RemoveFallingIteration();
            }

            e.viewLink.ViewLinkGameObject.gameObject.transform.localScale = Vector2.one;
            return;
        }

        var go = e.viewLink.ViewLinkGameObject.gameObject.transform;


        // A fall shorter than 1.5 units, or one with no FallingIteration, uses half the landing
        // distance.
        var landingDistance =
            e.hasFallingIteration && !FallingDisanceIsLessThanTwoCells(e)
                ? tokenOptionsSo.LandingDistance
                : tokenOptionsSo.LandingDistance / 2;
        // Kill to make sure it will play after explosion
        go.DOKill();
        if (e.hasTokenLandingTweeners) {
            e.tokenLandingTweeners.TokenTweenSequence.Kill();
        }

        // Falls under 2.8 units use the short factor and longer ones the long factor. A fall from
        // y 5 to y 2 covers 3 units, so it gets the full landing distance and the long factor. A
        // fall of 1 unit gets half the distance and the short factor.
        var bounceFactor = e.hasFallingIteration ? GetBounceFactor(e) : tokenOptionsSo.TokenShortBounceFactor;
        // Jumps to the token's own position, so it only bounces in place; the jump power is the
        // landing distance times the bounce factor.
        var tweenSequence = go.DOJump(go.position,
            1f * landingDistance * bounceFactor,
            1, tokenOptionsSo.LandingBounceDuration);
        var squeezeEndValue = new Vector2(tokenOptionsSo.LandingSquezeScale.x, tokenOptionsSo.LandingSquezeScale.y);
        // The squeeze starts together with the jump and takes half the squeeze duration. The
        // scale-back runs after the jump as a separate tween, outside the stored sequence.
        tweenSequence
            .Insert(0, go.DOScale(squeezeEndValue,
                tokenOptionsSo.LandingSqueezeDuration / 2))
            .OnComplete(() => {
                e.isTokenLandingAnimating = false;
                go.DOScale(Vector2.one, tokenOptionsSo.LandingSqueezeDuration / 2);
            });
        e.isTokenLanding = false;
        e.isTokenLandingAnimating = true;

        // Stored so that a later landing or fall can kill this sequence.
        e.ReplaceTokenLandingTweeners(tweenSequence);
        if (e.hasFallingIteration) {
            e.RemoveFallingIteration();
        }

        e.isGenerated = false;
    }

    private bool FallingDisanceIsLessThanTwoCells(GameEntity gameEntity) {
        return GetFallDistance(gameEntity) < 1.5f;
    }

    private float GetFallDistance(GameEntity gameEntity) {
        var startFall = gameEntity.fallingIteration.StartPosition.y;
        var endFall = gameEntity.position.Pos.y;
        return startFall - endFall;
    }

    private float GetBounceFactor(GameEntity gameEntity) {
        var tokenOptions = SettingsService.TokenOptions;
        float fallDistance = GetFallDistance(gameEntity);
        return fallDistance < 2.8f ? tokenOptions.TokenShortBounceFactor : tokenOptions.TokenLongBounceFactor;
    }
}
