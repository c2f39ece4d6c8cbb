// Stand-in for DOTween (DG.Tweening): the settings chained onto a tween when it is made
// (TweenSettingsExtensions) and the controls used on it later (TweenExtensions).
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            t.easeCurve = null;
            return t;
        }

        /// <summary>Eases by the curve: its value at the elapsed fraction 0..1.</summary>
        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            t.easeCurve = animCurve;
            return t;
        }

        public static T SetId<T>(this T t, object id) where T : Tween
        {
            t.id = id;
            return t;
        }

        public static T SetTarget<T>(this T t, object target) where T : Tween
        {
            t.target = target;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        /// <summary>Puts the tween after everything already in the sequence.</summary>
        public static Sequence Append(this Sequence s, Tween t)
        {
            s.AddToEnd(t);
            return s;
        }

        /// <summary>Puts the tween at the start time of the last one appended or inserted.</summary>
        public static Sequence Join(this Sequence s, Tween t)
        {
            s.AddAtLast(t);
            return s;
        }

        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            s.Add(atPosition, t);
            return s;
        }

        public static Sequence AppendInterval(this Sequence s, float interval)
        {
            s.AddInterval(interval);
            return s;
        }
    }

    public static class TweenExtensions
    {
        /// <summary>Stops the tween; with complete, it first jumps to its end and calls OnComplete.</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.active)
                return;
            if (complete)
                TweenManager.Complete(t);
            TweenManager.Kill(t);
        }

        public static bool IsActive(this Tween t)
        {
            return t != null && t.active;
        }

        public static bool IsPlaying(this Tween t)
        {
            return t.active && t.playing;
        }

        public static float Duration(this Tween t, bool includeLoops = true)
        {
            return t.duration;
        }
    }
}
