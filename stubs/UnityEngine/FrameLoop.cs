// Stand-in for the Unity engine (UnityEngine): the player loop that a host steps (EngineLoop) and Time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// The engine's frame loop, stepped by the host. One Step runs, in Unity's order: FixedUpdate
    /// (at Time.fixedDeltaTime steps), Start of newly enabled scripts, Update, Invoke calls, coroutines
    /// (yield null, WaitForSeconds, waits on coroutines and AsyncOperations), pending scene/asset
    /// operations, LateUpdate, deferred Destroy, then WaitForEndOfFrame coroutines.
    /// </summary>
    public static class EngineLoop
    {
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly HashSet<MonoBehaviour> tracked = new HashSet<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Func<bool>> pendingOperations = new List<Func<bool>>();
        private static readonly List<Action> endOfFrameActions = new List<Action>();
        private static float fixedAccumulator;

        /// <summary>Set by Application.Quit; the host stops stepping when it is true.</summary>
        public static bool IsQuitting { get; internal set; }

        /// <summary>How many times Reset has started a fresh run (for stand-ins that keep their own objects).</summary>
        internal static int Runs { get; private set; }

        /// <summary>Advances one frame of dt seconds (unscaled); returns false once the application quit.</summary>
        public static bool Step(float deltaTime)
        {
            if (IsQuitting) return false;
            InFrame = true;
            try { RunFrame(deltaTime); }
            finally { InFrame = false; }
            return !IsQuitting;
        }

        /// <summary>True while a frame runs (scene loads asked for then happen at the frame's end).</summary>
        internal static bool InFrame { get; private set; }

        private static void RunFrame(float deltaTime)
        {
            Time.BeginFrame(deltaTime);
            Input.BeginFrame();

            fixedAccumulator += Time.deltaTime;
            var fixedSteps = 0;
            while (fixedAccumulator >= Time.fixedDeltaTime && fixedSteps < 8 && Time.fixedDeltaTime > 0f)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                fixedSteps++;
                foreach (var mb in Snapshot()) if (mb.m_Running && mb.m_Started) Messages.Send(mb, "FixedUpdate");
            }

            foreach (var mb in Snapshot())
            {
                if (mb.m_Running && !mb.m_Started)
                {
                    mb.m_Started = true;
                    Messages.Send(mb, "Start");
                }
            }
            var updaters = Snapshot();
            foreach (var mb in updaters) if (mb.m_Running && mb.m_Started) Messages.Send(mb, "Update");
            foreach (var mb in updaters) if (!mb.m_Destroyed) mb.RunInvokes();

            RunCoroutines(false);
            RunPendingOperations();

            foreach (var mb in Snapshot()) if (mb.m_Running && mb.m_Started) Messages.Send(mb, "LateUpdate");

            EngineObjects.ProcessPendingDestroys();
            RunCoroutines(true);
            EngineObjects.ProcessPendingDestroys();
            foreach (var a in endOfFrameActions.ToArray())
            {
                endOfFrameActions.Remove(a);
                try { a(); }
                catch (Exception e) { Debug.LogException(e); }
            }
            Time.EndFrame();
            behaviours.RemoveAll(b => b.m_Destroyed && Untrack(b));
        }

        internal static void AtEndOfFrame(Action a) { endOfFrameActions.Add(a); }

        /// <summary>Runs n frames of dt seconds each (default 1/60 s).</summary>
        public static void RunFrames(int n, float deltaTime = 1f / 60f)
        {
            for (int i = 0; i < n && !IsQuitting; i++) Step(deltaTime);
        }

        /// <summary>Runs frames of dt seconds until the given (scaled or unscaled) time has passed.</summary>
        public static void RunFor(float seconds, float deltaTime = 1f / 60f)
        {
            var end = Time.unscaledTime + seconds - deltaTime * 0.01f;
            while (Time.unscaledTime < end && !IsQuitting) Step(deltaTime);
        }

        /// <summary>Runs frames until the condition holds or maxFrames ran; returns the condition.</summary>
        public static bool RunUntil(Func<bool> condition, int maxFrames = 10000, float deltaTime = 1f / 60f)
        {
            for (int i = 0; i < maxFrames && !IsQuitting; i++)
            {
                if (condition()) return true;
                Step(deltaTime);
            }
            return condition();
        }

        /// <summary>Sends OnApplicationPause(paused) to every running script, as the OS would.</summary>
        public static void SetApplicationPaused(bool paused)
        {
            foreach (var mb in Snapshot()) if (mb.m_Running) Messages.Send(mb, "OnApplicationPause", paused);
        }

        /// <summary>Sends OnApplicationFocus(focus) to every running script.</summary>
        public static void SetApplicationFocus(bool focus)
        {
            foreach (var mb in Snapshot()) if (mb.m_Running) Messages.Send(mb, "OnApplicationFocus", focus);
        }

        /// <summary>Forgets every object, scene, coroutine, loaded asset, unsaved PlayerPrefs value and the clock
        /// (for a fresh run in the same process; registered scenes are forgotten too).</summary>
        public static void Reset()
        {
            Runs++;
            behaviours.Clear();
            tracked.Clear();
            coroutines.Clear();
            pendingOperations.Clear();
            endOfFrameActions.Clear();
            fixedAccumulator = 0f;
            IsQuitting = false;
            EngineObjects.Clear();
            AssetStore.ClearCache();
            AssetBundle.UnloadAllAssetBundles(false);
            PlayerPrefs.ReloadFromDisk();
            Time.Reset();
            Input.Reset();
            SceneManagement.SceneManager.Reset();
        }

        internal static void Track(MonoBehaviour mb)
        {
            if (tracked.Add(mb)) behaviours.Add(mb);
        }

        private static bool Untrack(MonoBehaviour mb) { tracked.Remove(mb); return true; }

        private static MonoBehaviour[] Snapshot() { return behaviours.Where(b => !b.m_Destroyed).ToArray(); }

        internal static void AddCoroutine(Coroutine co) { coroutines.Add(co); }

        private static void RunCoroutines(bool endOfFrame)
        {
            foreach (var co in coroutines.ToArray())
            {
                if (co.done) continue;
                if (co.Ready(endOfFrame)) co.Step();
            }
            coroutines.RemoveAll(c => c.done);
        }

        /// <summary>Adds work polled once a frame until it returns true (scene and asset loads).</summary>
        internal static void AddPendingOperation(Func<bool> poll) { pendingOperations.Add(poll); }

        private static void RunPendingOperations()
        {
            foreach (var op in pendingOperations.ToArray())
            {
                bool finished;
                try { finished = op(); }
                catch (Exception e) { Debug.LogException(e); finished = true; }
                if (finished) pendingOperations.Remove(op);
            }
        }

        internal static void Quit() { IsQuitting = true; }
    }

    /// <summary>The engine clock; the frame loop advances it by the host's delta time.</summary>
    public static class Time
    {
        private static float s_TimeScale = 1f;

        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        public static float fixedDeltaTime { get; set; }
        public static float maximumDeltaTime { get; set; }
        public static int frameCount { get; private set; }
        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = Math.Max(0f, value); }
        }

        internal static float levelLoadTime;

        static Time() { fixedDeltaTime = 0.02f; maximumDeltaTime = 0.3333333f; }

        internal static void BeginFrame(float dt)
        {
            if (dt < 0f) dt = 0f;
            frameCount++;
            unscaledDeltaTime = dt;
            deltaTime = Math.Min(dt, maximumDeltaTime) * s_TimeScale;
            unscaledTime += dt;
            time += deltaTime;
        }

        internal static void EndFrame() { }

        internal static void Reset()
        {
            deltaTime = unscaledDeltaTime = time = unscaledTime = 0f;
            frameCount = 0;
            s_TimeScale = 1f;
            levelLoadTime = 0f;
        }
    }
}
