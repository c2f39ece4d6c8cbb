// Stand-in for DOTween (DG.Tweening.Core): the one place where tweens are driven. A runner
// object (made on first use, kept across scene loads) calls TweenManager.Update from its Update
// each frame with the frame's scaled and unscaled delta time. As the library's safe mode does, a
// tween whose target was destroyed is killed without completing, and an exception thrown by a
// tween or its callback is logged and does not stop the other tweens.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    internal static class TweenManager
    {
        private static readonly List<Tween> rootTweens = new List<Tween>();
        private static DOTweenComponent runner;
        private static int run;

        internal static void Register(Tween tween)
        {
            EnsureRunner();
            rootTweens.Add(tween);
        }

        internal static void Nest(Tween tween)
        {
            rootTweens.Remove(tween);
            tween.nested = true;
        }

        internal static void EnsureRunner()
        {
            // After the engine was reset for a fresh run the old runner no longer gets frames and
            // the old tweens belong to objects that are gone.
            if (run != EngineLoop.Runs)
            {
                rootTweens.Clear();
                runner = null;
                run = EngineLoop.Runs;
            }
            if (runner != null)
                return;
            var go = new GameObject("[DOTween]");
            UnityEngine.Object.DontDestroyOnLoad(go);
            runner = go.AddComponent<DOTweenComponent>();
        }

        internal static void Update(float deltaTime, float unscaledDeltaTime)
        {
            foreach (var tween in rootTweens.ToArray())
            {
                if (!tween.active || !tween.playing)
                    continue;
                try
                {
                    if (IsTargetDestroyed(tween))
                    {
                        Kill(tween);
                        continue;
                    }
                    float dt = tween.ignoreTimeScale ? unscaledDeltaTime : deltaTime;
                    if (tween.elapsedDelay < tween.delay)
                    {
                        tween.elapsedDelay += dt;
                        if (tween.elapsedDelay < tween.delay)
                            continue;
                        dt = tween.elapsedDelay - tween.delay;
                    }
                    float time = tween.started ? tween.position + dt : dt;
                    if (tween.Goto(time) && tween.active)
                        Kill(tween);
                }
                catch (Exception e)
                {
                    Debug.LogWarning("DOTween: a tween threw and was killed: " + e);
                    Kill(tween);
                }
            }
        }

        internal static void Complete(Tween tween)
        {
            if (!tween.active || tween.completed)
                return;
            tween.elapsedDelay = tween.delay;
            tween.Goto(tween.duration);
        }

        internal static void Kill(Tween tween)
        {
            if (!tween.active)
                return;
            tween.active = false;
            tween.playing = false;
            var sequence = tween as Sequence;
            if (sequence != null)
                sequence.KillChildren();
            rootTweens.Remove(tween);
        }

        /// <summary>Kills the playing root tweens whose id or target is the given object.</summary>
        internal static int Kill(object targetOrId, bool complete)
        {
            int count = 0;
            foreach (var tween in rootTweens.ToArray())
            {
                if (!tween.active || !Matches(tween, targetOrId))
                    continue;
                if (complete)
                    Complete(tween);
                Kill(tween);
                count++;
            }
            return count;
        }

        internal static bool IsTweening(object targetOrId)
        {
            foreach (var tween in rootTweens)
                if (tween.active && !tween.completed && Matches(tween, targetOrId))
                    return true;
            return false;
        }

        internal static void SafeCallback(TweenCallback callback)
        {
            if (callback == null)
                return;
            try
            {
                callback();
            }
            catch (Exception e)
            {
                Debug.LogWarning("DOTween: an error inside a tween callback was caught: " + e);
            }
        }

        private static bool Matches(Tween tween, object targetOrId)
        {
            return Equals(targetOrId, tween.id) || Equals(targetOrId, tween.target);
        }

        private static bool IsTargetDestroyed(Tween tween)
        {
            var unityObject = tween.target as UnityEngine.Object;
            return !ReferenceEquals(unityObject, null) && unityObject == null;
        }
    }

    /// <summary>The runner object that drives the tweens once per frame.</summary>
    public sealed class DOTweenComponent : MonoBehaviour
    {
        private void Update()
        {
            TweenManager.Update(Time.deltaTime, Time.unscaledDeltaTime);
        }
    }
}
