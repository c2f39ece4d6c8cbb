// Stand-in for DOTween (DG.Tweening): the shortcut extensions that tween a property of a Unity
// object (the object becomes the tween's target, so DOKill and DOTween.Kill find it). A tween of
// one axis changes only that axis.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        // Transform

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            // The snapping argument is ignored here and in every other shortcut that takes it;
            // DOTween rounds the tweened values to whole numbers when it is true.
            return Tweens.Value(() => target.position, x => target.position = x, endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Tweens.Value(() => target.localPosition.x,
                x => { var p = target.localPosition; target.localPosition = new Vector3(x, p.y, p.z); },
                endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Tweens.Value(() => target.localPosition.y,
                y => { var p = target.localPosition; target.localPosition = new Vector3(p.x, y, p.z); },
                endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Tweens.Value(() => target.localScale, x => target.localScale = x, endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        /// <summary>
        /// Turns to the given euler angles. Fast takes the shortest way round on each axis;
        /// FastBeyond360 goes from the current angles to the given ones as they are.
        /// </summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Vector3 from = Vector3.zero;
            Vector3 to = endValue;
            return Tweens.Func(duration,
                () =>
                {
                    from = target.eulerAngles;
                    if (mode == RotateMode.Fast)
                        to = new Vector3(from.x + Tweens.DeltaAngle(from.x, endValue.x),
                            from.y + Tweens.DeltaAngle(from.y, endValue.y),
                            from.z + Tweens.DeltaAngle(from.z, endValue.z));
                },
                f => target.eulerAngles = f >= 1f ? endValue : Tweens.Lerp(from, to, f)).SetTarget(target);
        }

        /// <summary>
        /// Shakes the scale out by the punch and back, vibrato times over the duration, each swing
        /// smaller than the last; elasticity 0 keeps it from swinging past the start. Ends on the
        /// start scale.
        /// </summary>
        public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            Vector3 start = Vector3.zero;
            elasticity = Math.Max(0f, Math.Min(1f, elasticity));
            return Tweens.Func(duration,
                () => start = target.localScale,
                f =>
                {
                    if (f >= 1f)
                    {
                        target.localScale = start;
                        return;
                    }
                    float swing = (float)Math.Sin(f * Math.Max(1, vibrato) * Math.PI);
                    if (swing < 0f)
                        swing *= elasticity;
                    target.localScale = start + punch * (swing * (1f - f));
                }).SetEase(Ease.Linear).SetTarget(target);
        }

        public static Sequence DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
        {
            return Tweens.Jump(target, () => target.position, x => target.position = x, endValue, jumpPower, numJumps, duration);
        }

        public static Sequence DOLocalJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
        {
            return Tweens.Jump(target, () => target.localPosition, x => target.localPosition = x, endValue, jumpPower, numJumps, duration);
        }

        /// <summary>
        /// Moves the position along the path from where the target stands through the waypoints,
        /// at an even speed along the line (Linear) or along a Catmull-Rom curve through them.
        /// </summary>
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear,
            PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null)
        {
            // The gizmoColor argument is ignored here; DOTween draws the path with that colour in
            // the editor's scene view.
            List<Vector3> line = null;
            List<float> lengths = null;
            Vector3 end = path.Length > 0 ? path[path.Length - 1] : Vector3.zero;
            return Tweens.Func(duration,
                () =>
                {
                    var points = new List<Vector3> { target.position };
                    points.AddRange(path);
                    end = points[points.Count - 1];
                    line = pathType == PathType.CatmullRom ? Tweens.CatmullRom(points, Math.Max(1, resolution)) : points;
                    lengths = Tweens.CumulativeLengths(line);
                },
                f => target.position = f >= 1f ? end : Tweens.PointAt(line, lengths, f)).SetTarget(target);
        }

        // RectTransform

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return Tweens.Value(() => target.anchoredPosition.x,
                x => target.anchoredPosition = new Vector2(x, target.anchoredPosition.y),
                endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return Tweens.Value(() => target.anchoredPosition.y,
                y => target.anchoredPosition = new Vector2(target.anchoredPosition.x, y),
                endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return Tweens.Value(() => target.sizeDelta, x => target.sizeDelta = x, endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        // CanvasGroup, Graphic (Image, Text, TextMeshPro), SpriteRenderer

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return Tweens.Value(() => target.alpha, x => target.alpha = x, endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return Tweens.Value(() => target.color.a,
                a => { var c = target.color; c.a = a; target.color = c; },
                endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            return Tweens.Value(() => target.color, x => target.color = x, endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            return Tweens.Value(() => target.fillAmount, x => target.fillAmount = x, endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            return Tweens.Value(() => target.color.a,
                a => { var c = target.color; c.a = a; target.color = c; },
                endValue, duration, Tweens.Lerp).SetTarget(target);
        }

        // Any component: kills the tweens that have it as their target.

        public static int DOKill(this Component target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }
    }
}

namespace DG.Tweening.Core
{
    /// <summary>Makes the tweens and does their arithmetic.</summary>
    internal static class Tweens
    {
        public static Tweener Value<T>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            var tween = new ValueTweener<T>(getter, setter, endValue, duration, lerp);
            TweenManager.Register(tween);
            return tween;
        }

        public static Tweener Func(float duration, Action startup, Action<float> apply)
        {
            var tween = new FuncTweener(duration, startup, apply);
            TweenManager.Register(tween);
            return tween;
        }

        /// <summary>
        /// A sequence that moves the value to the end in a straight line while hopping numJumps
        /// times, each hop rising jumpPower above the line.
        /// </summary>
        public static Sequence Jump(UnityEngine.Object target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue,
            float jumpPower, int numJumps, float duration)
        {
            Vector3 start = Vector3.zero;
            int jumps = Math.Max(1, numJumps);
            var hop = Func(duration,
                () => start = getter(),
                f =>
                {
                    if (f >= 1f)
                    {
                        setter(endValue);
                        return;
                    }
                    float phase = f * jumps % 1f;
                    Vector3 p = Lerp(start, endValue, f);
                    p.y += jumpPower * 4f * phase * (1f - phase);
                    setter(p);
                }).SetEase(Ease.Linear);
            var sequence = DOTween.Sequence();
            sequence.Insert(0f, hop);
            return sequence.SetTarget(target);
        }

        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * t;
        }

        public static Vector2 Lerp(Vector2 a, Vector2 b, float t)
        {
            return new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        public static Color Lerp(Color a, Color b, float t)
        {
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }

        /// <summary>The shortest signed turn from one angle to another, in -180..180 degrees.</summary>
        public static float DeltaAngle(float from, float to)
        {
            float delta = (to - from) % 360f;
            if (delta > 180f) delta -= 360f;
            if (delta < -180f) delta += 360f;
            return delta;
        }

        /// <summary>Points on a Catmull-Rom curve through the given points, steps per segment.</summary>
        public static List<Vector3> CatmullRom(List<Vector3> points, int steps)
        {
            var line = new List<Vector3> { points[0] };
            for (int i = 0; i < points.Count - 1; i++)
            {
                Vector3 p0 = points[Math.Max(0, i - 1)];
                Vector3 p1 = points[i];
                Vector3 p2 = points[i + 1];
                Vector3 p3 = points[Math.Min(points.Count - 1, i + 2)];
                for (int s = 1; s <= steps; s++)
                {
                    float t = (float)s / steps;
                    float t2 = t * t;
                    float t3 = t2 * t;
                    line.Add(0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (3f * p1 - p0 - 3f * p2 + p3) * t3));
                }
            }
            return line;
        }

        public static List<float> CumulativeLengths(List<Vector3> line)
        {
            var lengths = new List<float> { 0f };
            for (int i = 1; i < line.Count; i++)
                lengths.Add(lengths[i - 1] + (line[i] - line[i - 1]).magnitude);
            return lengths;
        }

        /// <summary>The point at the given fraction of the line's length.</summary>
        public static Vector3 PointAt(List<Vector3> line, List<float> lengths, float fraction)
        {
            float total = lengths[lengths.Count - 1];
            if (line.Count == 1 || total <= 0f)
                return line[line.Count - 1];
            float distance = total * fraction;
            for (int i = 1; i < line.Count; i++)
            {
                if (distance <= lengths[i] || i == line.Count - 1)
                {
                    float segment = lengths[i] - lengths[i - 1];
                    float t = segment > 0f ? (distance - lengths[i - 1]) / segment : 1f;
                    return Lerp(line[i - 1], line[i], t);
                }
            }
            return line[line.Count - 1];
        }
    }
}
