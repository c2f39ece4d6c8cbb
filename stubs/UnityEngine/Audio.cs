// Stand-in for the Unity engine (UnityEngine): AudioSource (a played clip counts as playing for its
// length, or until stopped when looping), AudioClip (silent; one second unless its JSON says
// m_Length), and ParticleSystem with the modules the game sets. Nothing is heard or drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        /// <summary>
        /// In this stub a clip's length is this serialized value, one second by default, while
        /// Unity takes it from the clip's audio data.
        /// </summary>
        [SerializeField] private float m_Length = 1f;
        public float length { get { return m_Length; } }
    }

    public sealed class AudioSource : Behaviour
    {
        [SerializeField] private AudioClip m_Clip;
        [SerializeField] private float m_Pitch = 1f;
        [SerializeField] private bool m_Loop;
        [SerializeField] private bool m_Mute;
        [SerializeField] private bool m_PlayOnAwake = true;
        private float m_StartedAt = -1f;
        private bool m_Paused;

        public AudioClip clip { get { return m_Clip; } set { m_Clip = value; } }
        public bool loop { get { return m_Loop; } set { m_Loop = value; } }
        public bool mute { get { return m_Mute; } set { m_Mute = value; } }
        public bool playOnAwake { get { return m_PlayOnAwake; } set { m_PlayOnAwake = value; } }
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }

        public bool isPlaying
        {
            get
            {
                if (m_StartedAt < 0f || m_Paused || m_Clip == null || !isActiveAndEnabled) return false;
                if (m_Loop) return true;
                // Unlike Unity, which tracks real playback, this stub counts a non-looping clip as
                // playing for its length divided by the absolute pitch (floored at 0.01), measured
                // in unscaled time: a 2 s clip at pitch 2 plays for 1 s.
                return Time.unscaledTime - m_StartedAt < m_Clip.length / Math.Max(0.01f, Math.Abs(m_Pitch));
            }
        }

        public void Play() { m_StartedAt = Time.unscaledTime; m_Paused = false; }
        public void Stop() { m_StartedAt = -1f; m_Paused = false; }

        private void Awake() { if (m_PlayOnAwake && m_Clip != null) Play(); }
    }

    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }
    public enum ParticleSystemGradientMode { Color = 0, Gradient = 1, TwoColors = 2, TwoGradients = 3, RandomColor = 4 }
    public enum ParticleSystemCurveMode { Constant = 0, Curve = 1, TwoCurves = 2, TwoConstants = 3 }

    [Serializable]
    public struct MinMaxGradient
    {
        [SerializeField] private ParticleSystemGradientMode m_Mode;
        [SerializeField] private Color m_ColorMin;
        [SerializeField] private Color m_ColorMax;
        [SerializeField] private Gradient m_GradientMin;
        [SerializeField] private Gradient m_GradientMax;

        public MinMaxGradient(Color color) : this() { m_Mode = ParticleSystemGradientMode.Color; m_ColorMax = color; m_ColorMin = color; }
        public MinMaxGradient(Gradient gradient) : this() { m_Mode = ParticleSystemGradientMode.Gradient; m_GradientMax = gradient; }

        public static implicit operator MinMaxGradient(Gradient gradient) { return new MinMaxGradient(gradient); }
    }

    [Serializable]
    public struct MinMaxCurve
    {
        [SerializeField] private ParticleSystemCurveMode m_Mode;
        [SerializeField] private float m_ConstantMin;
        [SerializeField] private float m_ConstantMax;
        [SerializeField] private AnimationCurve m_Curve;
        [SerializeField] private float m_Multiplier;

        public MinMaxCurve(float constant) : this() { m_Mode = ParticleSystemCurveMode.Constant; m_ConstantMin = m_ConstantMax = constant; m_Multiplier = 1f; }

        public float constantMax { get { return m_ConstantMax; } set { m_ConstantMax = value; } }

        public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
    }

    /// <summary>A particle system: keeps its settings and play state; it plays for its duration
    /// (or until stopped when looping); particleCount is 0 unless emitted through Emit while playing.</summary>
    public sealed class ParticleSystem : Component
    {
        [SerializeField] internal float m_Duration = 1f;
        [SerializeField] internal bool m_Loop = true;
        [SerializeField] internal MinMaxGradient m_StartColor = new MinMaxGradient(Color.white);
        [SerializeField] internal MinMaxCurve m_StartLifetime = new MinMaxCurve(5f);
        [SerializeField] internal float m_SimulationSpeed = 1f;
        [SerializeField] internal MinMaxGradient m_ColorOverLifetime = new MinMaxGradient(Color.white);
        private float m_StartedAt = -1f;
        private bool m_Paused;
        private int m_Emitted;

        public bool isPlaying
        {
            get
            {
                if (m_StartedAt < 0f || m_Paused || !gameObject.activeInHierarchy) return false;
                // Unity tracks live particles, but this stub counts a non-looping system as
                // playing for duration plus start lifetime of scaled time and ignores simulation
                // speed: 1 s plus 5 s gives 6 s.
                return m_Loop || Time.time - m_StartedAt < m_Duration + m_StartLifetime.constantMax;
            }
        }
        public int particleCount { get { return isPlaying ? m_Emitted : 0; } }

        public MainModule main { get { return new MainModule(this); } }
        public ColorOverLifetimeModule colorOverLifetime { get { return new ColorOverLifetimeModule(this); } }

        private IEnumerable<ParticleSystem> WithChildren(bool withChildren)
        {
            if (!withChildren) return new[] { this };
            return GetComponentsInChildren<ParticleSystem>(true);
        }

        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (var p in WithChildren(withChildren)) { p.m_StartedAt = Time.time; p.m_Paused = false; p.m_Emitted = 0; } }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }
        /// <summary>
        /// stopBehavior is ignored here, so every stop clears at once, where Unity's StopEmitting
        /// lets live particles finish.
        /// </summary>
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) { foreach (var p in WithChildren(withChildren)) { p.m_StartedAt = -1f; p.m_Paused = false; p.m_Emitted = 0; } }
        public bool IsAlive(bool withChildren) { foreach (var p in WithChildren(withChildren)) if (p.isPlaying) return true; return false; }

        public struct MainModule
        {
            private readonly ParticleSystem ps;
            internal MainModule(ParticleSystem ps) { this.ps = ps; }
            public float duration { get { return ps.m_Duration; } set { ps.m_Duration = value; } }
            public MinMaxGradient startColor { get { return ps.m_StartColor; } set { ps.m_StartColor = value; } }
            public MinMaxCurve startLifetime { get { return ps.m_StartLifetime; } set { ps.m_StartLifetime = value; } }
            public float simulationSpeed { get { return ps.m_SimulationSpeed; } set { ps.m_SimulationSpeed = value; } }
        }

        public struct ColorOverLifetimeModule
        {
            private readonly ParticleSystem ps;
            internal ColorOverLifetimeModule(ParticleSystem ps) { this.ps = ps; }
            public MinMaxGradient color { get { return ps.m_ColorOverLifetime; } set { ps.m_ColorOverLifetime = value; } }
        }
    }
}
