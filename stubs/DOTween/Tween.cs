// Stand-in for DOTween (DG.Tweening): Tween, Tweener and Sequence. A tween plays from the frame
// after it is made: it waits out its delay, takes its start value, moves over its duration along
// its ease, lands exactly on its end value, calls OnComplete and, unless told otherwise, is killed.
// A sequence plays the tweens and intervals put into it on one timeline.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        internal object id;
        internal object target;
        internal Ease ease;
        internal AnimationCurve easeCurve;
        internal float duration;
        internal float delay;
        internal bool ignoreTimeScale;
        internal TweenCallback onComplete;

        internal bool active = true;
        internal bool playing = true;
        internal bool started;
        internal bool completed;
        internal bool nested;
        internal float elapsedDelay;
        internal float position;

        /// <summary>Takes the start values; runs once, when the tween first moves.</summary>
        internal virtual void Startup() { }

        /// <summary>Shows the state at the given time (0..duration) of the tween's own timeline.</summary>
        internal abstract void ApplyAt(float time, bool atEnd);

        /// <summary>
        /// Moves the tween to a time on its timeline (delay not included) and fires OnComplete when
        /// it reaches the end. Returns true when it has completed.
        /// </summary>
        internal bool Goto(float time)
        {
            if (!started)
            {
                started = true;
                Startup();
            }
            bool atEnd = time >= duration;
            position = atEnd ? duration : Math.Max(0f, time);
            ApplyAt(position, atEnd);
            if (atEnd && !completed)
            {
                completed = true;
                playing = false;
                TweenManager.SafeCallback(onComplete);
            }
            return completed;
        }

        /// <summary>The time between start and end value, eased.</summary>
        internal float EasedFraction(float time, bool atEnd)
        {
            if (atEnd || duration <= 0f)
                return 1f;
            if (easeCurve != null)
                return easeCurve.Evaluate(time / duration);
            return EaseFunctions.Evaluate(ease, time / duration);
        }
    }

    public abstract class Tweener : Tween
    {
        protected Tweener()
        {
            ease = Ease.OutQuad;
        }
    }

    /// <summary>A tweener over one value read and written through a getter and a setter.</summary>
    internal sealed class ValueTweener<T> : Tweener
    {
        private readonly DOGetter<T> getter;
        private readonly DOSetter<T> setter;
        private readonly Func<T, T, float, T> lerp;
        private readonly T endValue;
        private T startValue;

        public ValueTweener(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.lerp = lerp;
        }

        internal override void Startup()
        {
            startValue = getter();
        }

        internal override void ApplyAt(float time, bool atEnd)
        {
            setter(atEnd ? endValue : lerp(startValue, endValue, EasedFraction(time, atEnd)));
        }
    }

    /// <summary>A tweener that works out its value from the eased fraction by a function.</summary>
    internal sealed class FuncTweener : Tweener
    {
        private readonly Action startup;
        private readonly Action<float> apply;

        public FuncTweener(float duration, Action startup, Action<float> apply)
        {
            this.duration = duration;
            this.startup = startup;
            this.apply = apply;
        }

        internal override void Startup()
        {
            if (startup != null)
                startup();
        }

        internal override void ApplyAt(float time, bool atEnd)
        {
            apply(EasedFraction(time, atEnd));
        }
    }

    public sealed class Sequence : Tween
    {
        private sealed class Item
        {
            public float start;
            public Tween tween;
        }

        private readonly List<Item> items = new List<Item>();
        private float lastInsertTime;

        internal Sequence()
        {
            ease = Ease.Linear;
        }

        internal void Add(float at, Tween tween)
        {
            TweenManager.Nest(tween);
            // Kept in order of start time, so a later tween on the same value wins.
            int index = items.Count;
            while (index > 0 && items[index - 1].start > at)
                index--;
            items.Insert(index, new Item { start = at, tween = tween });
            lastInsertTime = at;
            duration = Math.Max(duration, at + tween.delay + tween.duration);
        }

        internal void AddToEnd(Tween tween)
        {
            Add(duration, tween);
        }

        internal void AddAtLast(Tween tween)
        {
            Add(lastInsertTime, tween);
        }

        internal void AddInterval(float interval)
        {
            duration += interval;
        }

        internal override void ApplyAt(float time, bool atEnd)
        {
            float local = atEnd ? duration : EasedFraction(time, false) * duration;
            foreach (var item in items.ToArray())
            {
                var child = item.tween;
                if (!child.active || child.completed)
                    continue;
                float childTime = local - item.start - child.delay;
                if (childTime < 0f && !atEnd)
                    continue;
                child.Goto(atEnd ? child.duration : childTime);
            }
        }

        internal void KillChildren()
        {
            foreach (var item in items)
            {
                var seq = item.tween as Sequence;
                if (seq != null)
                    seq.KillChildren();
                item.tween.active = false;
                item.tween.playing = false;
            }
        }
    }
}
