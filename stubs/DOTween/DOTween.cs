// Stand-in for DOTween (DG.Tweening): the static entry points DOTween and DOVirtual, and the
// DOTweenSettings asset type that the resources list names.
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static void Init()
        {
            TweenManager.EnsureRunner();
        }

        public static Sequence Sequence()
        {
            var sequence = new Sequence();
            TweenManager.Register(sequence);
            return sequence;
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Tweens.Value(getter, setter, endValue, duration, Tweens.Lerp);
        }

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Tweens.Value(getter, setter, endValue, duration, Tweens.Lerp);
        }

        /// <summary>Kills the tweens whose id or target is the given object; returns how many.</summary>
        public static int Kill(object targetOrId, bool complete = false)
        {
            return TweenManager.Kill(targetOrId, complete);
        }

        public static bool IsTweening(object targetOrId)
        {
            return TweenManager.IsTweening(targetOrId);
        }
    }

    public static class DOVirtual
    {
        /// <summary>Calls back after the delay; by default the delay runs on unscaled time.</summary>
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            var sequence = DOTween.Sequence();
            sequence.AddInterval(delay);
            sequence.onComplete = callback;
            sequence.ignoreTimeScale = ignoreTimeScale;
            return sequence;
        }
    }
}

namespace DG.Tweening.Core
{
    public class DOTweenSettings : ScriptableObject
    {
    }
}
