// Stand-in for the Unity engine (UnityEngine): Animator (keeps its parameters, triggers and the
// state it was told to play, else its controller's default state; a state's normalized time runs
// with the clock over a one-second length; triggers change no state, but a trigger sends the
// animation events its controller lists for it, each after its time, enters the state behaviours
// it lists for it and sets the objects its clip switches on or off, each at its time; the default state's clip switches the objects its
// controller lists whenever the animator starts running), AnimatorStateInfo,
// RuntimeAnimatorController, AnimationClip. Nothing moves.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }
    public enum AnimatorUpdateMode { Normal = 0, AnimatePhysics = 1, UnscaledTime = 2 }

    [Serializable]
    public class AnimatorControllerParameter
    {
        [SerializeField] private string m_Name;
        [SerializeField] private AnimatorControllerParameterType m_Type;
        [SerializeField] private float m_DefaultFloat;
        [SerializeField] private int m_DefaultInt;
        [SerializeField] private bool m_DefaultBool;
        public string name { get { return m_Name; } set { m_Name = value; } }
        public AnimatorControllerParameterType type { get { return m_Type; } set { m_Type = value; } }
        public float defaultFloat { get { return m_DefaultFloat; } set { m_DefaultFloat = value; } }
        public int defaultInt { get { return m_DefaultInt; } set { m_DefaultInt = value; } }
        public bool defaultBool { get { return m_DefaultBool; } set { m_DefaultBool = value; } }
    }

    public struct AnimatorStateInfo
    {
        internal int m_Hash;
        internal float m_NormalizedTime;
        internal float m_Length;

        public int fullPathHash { get { return m_Hash; } }
    }

    /// <summary>
    /// An animator controller asset; the parameters it declares and the default state of its base
    /// layer (full path, e.g. "BaseLayer.NewState"), if its JSON gives them; the state machine
    /// behaviours on its states (m_Behaviours); and per trigger the events of the clip it plays and
    /// the objects (paths under the animator's object) whose active state its clip sets
    /// ({"trigger": "Show", "events": [{"time": 0.3, "functionName": ..}],
    /// "objects": [{"time": 0, "path": "Content", "active": true}]}) and the behaviours of the state it
    /// enters ("behaviours", each entered when the trigger is set).
    /// </summary>
    public class RuntimeAnimatorController : Object
    {
        [Serializable]
        internal class TriggerEvents
        {
            public string trigger;
            public List<ClipEvent> events = new List<ClipEvent>();
            public List<ClipActive> objects = new List<ClipActive>();
            public List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
        }
        [Serializable]
        internal class ClipEvent { public float time; public string functionName; }
        [Serializable]
        internal class ClipActive { public float time; public string path; public bool active; }

        [SerializeField] private List<AnimatorControllerParameter> m_Parameters = new List<AnimatorControllerParameter>();
        [SerializeField] private string m_DefaultState;
        [SerializeField] private List<TriggerEvents> m_TriggerEvents = new List<TriggerEvents>();
        /// <summary>The children the default state's clip switches on or off ({"time", "path", "active"}).</summary>
        [SerializeField] private List<ClipActive> m_DefaultStateActivations = new List<ClipActive>();
        internal List<ClipActive> DefaultStateActivations { get { return m_DefaultStateActivations; } }
        internal IEnumerable<StateMachineBehaviour> BehavioursOf(int trigger)
        {
            return m_TriggerEvents.Where(t => t != null && Animator.StringToHash(t.trigger) == trigger).SelectMany(t => t.behaviours ?? new List<StateMachineBehaviour>());
        }
        internal IEnumerable<ClipEvent> EventsOf(int trigger)
        {
            return m_TriggerEvents.Where(t => t != null && Animator.StringToHash(t.trigger) == trigger).SelectMany(t => t.events ?? new List<ClipEvent>());
        }
        internal IEnumerable<ClipActive> ObjectsOf(int trigger)
        {
            return m_TriggerEvents.Where(t => t != null && Animator.StringToHash(t.trigger) == trigger).SelectMany(t => t.objects ?? new List<ClipActive>());
        }
        [SerializeField] private List<StateMachineBehaviour> m_Behaviours = new List<StateMachineBehaviour>();
        internal List<StateMachineBehaviour> Behaviours { get { return m_Behaviours; } }
        internal List<AnimatorControllerParameter> Parameters { get { return m_Parameters; } }
        internal string DefaultState { get { return m_DefaultState; } }
    }

    public class Animator : Behaviour
    {
        [SerializeField] private RuntimeAnimatorController m_Controller;
        [SerializeField] private float m_Speed = 1f;
        private readonly Dictionary<int, AnimatorControllerParameter> m_Params = new Dictionary<int, AnimatorControllerParameter>();
        private readonly Dictionary<int, object> m_Values = new Dictionary<int, object>();
        private readonly Dictionary<int, int> m_LayerState = new Dictionary<int, int>();
        private readonly Dictionary<int, float> m_LayerStateStart = new Dictionary<int, float>();

        public RuntimeAnimatorController runtimeAnimatorController
        {
            get { return m_Controller; }
            set { m_Controller = value; }
        }
        public AnimatorUpdateMode updateMode { get; set; }

        public static int StringToHash(string name)
        {
            // stable string hash (FNV-1a)
            unchecked
            {
                uint h = 2166136261;
                foreach (var ch in name ?? "") { h ^= ch; h *= 16777619; }
                return (int)h;
            }
        }

        /// <summary>The controller's declared parameters and every parameter set so far.</summary>
        public AnimatorControllerParameter[] parameters
        {
            get
            {
                var list = new List<AnimatorControllerParameter>();
                if (m_Controller != null) list.AddRange(m_Controller.Parameters.Where(p => p != null));
                foreach (var p in m_Params.Values) if (!list.Any(x => x.name == p.name)) list.Add(p);
                return list.ToArray();
            }
        }

        private void Set(string name, AnimatorControllerParameterType type, object value)
        {
            var id = StringToHash(name);
            if (!m_Params.ContainsKey(id)) m_Params[id] = new AnimatorControllerParameter { name = name, type = type };
            m_Values[id] = value;
        }
        private void Set(int id, AnimatorControllerParameterType type, object value)
        {
            if (!m_Params.ContainsKey(id)) m_Params[id] = new AnimatorControllerParameter { name = "#" + id, type = type };
            m_Values[id] = value;
        }
        private T Get<T>(int id)
        {
            object v;
            if (m_Values.TryGetValue(id, out v) && v is T) return (T)v;
            if (m_Controller != null)
            {
                var p = m_Controller.Parameters.FirstOrDefault(x => x != null && StringToHash(x.name) == id);
                if (p != null)
                {
                    object d = p.type == AnimatorControllerParameterType.Float ? (object)p.defaultFloat
                        : p.type == AnimatorControllerParameterType.Int ? (object)p.defaultInt : p.defaultBool;
                    if (d is T) return (T)d;
                }
            }
            return default(T);
        }

        public void SetTrigger(string name) { Set(name, AnimatorControllerParameterType.Trigger, true); SendEvents(StringToHash(name)); }
        public void SetTrigger(int id) { Set(id, AnimatorControllerParameterType.Trigger, true); SendEvents(id); }

        /// <summary>
        /// The trigger's clip: each object it lists is set active or inactive, and each event is sent
        /// (SendMessage on this GameObject), once its time has passed on the animator's clock while
        /// the animator is active and enabled.
        /// </summary>
        private void SendEvents(int trigger)
        {
            if (m_Controller == null) return;
            // The state the trigger leads to is entered: its behaviours' OnStateEnter runs.
            foreach (var b in m_Controller.BehavioursOf(trigger).ToList())
            {
                var enter = b.GetType().GetMethod("OnStateEnter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(Animator), typeof(AnimatorStateInfo), typeof(int) }, null);
                if (enter != null) enter.Invoke(b, new object[] { this, GetCurrentAnimatorStateInfo(0), 0 });
            }
            SetObjects(m_Controller.ObjectsOf(trigger).ToList());
            foreach (var e in m_Controller.EventsOf(trigger).ToList())
            {
                var ev = e;
                AtClipTime(ev.time, () => gameObject.SendMessage(ev.functionName, null, SendMessageOptions.RequireReceiver));
            }
        }
        private void AtClipTime(float time, Action apply)
        {
            var start = Now;
            EngineLoop.AddPendingOperation(() =>
            {
                if (this == null) return true;
                if (Now - start < time / Math.Max(0.0001f, m_Speed) || !isActiveAndEnabled) return false;
                apply();
                return true;
            });
        }
        private float Now { get { return updateMode == AnimatorUpdateMode.UnscaledTime ? Time.unscaledTime : Time.time; } }

        /// <summary>The default state's clip: each listed child is switched once its time has passed.</summary>
        internal override void OnBecameRunning()
        {
            base.OnBecameRunning();
            if (m_Controller == null) return;
            SetObjects(m_Controller.DefaultStateActivations);
        }

        /// <summary>Each listed object (a path under this one) is set active or inactive at its time.</summary>
        private void SetObjects(List<RuntimeAnimatorController.ClipActive> objects)
        {
            foreach (var o in objects)
            {
                var target = string.IsNullOrEmpty(o.path) ? transform : transform.Find(o.path);
                if (target == null) { Debug.LogWarning("Animator " + name + ": no object " + o.path); continue; }
                var active = o.active;
                AtClipTime(o.time, () => target.gameObject.SetActive(active));
            }
        }
        public void ResetTrigger(string name) { Set(name, AnimatorControllerParameterType.Trigger, false); }
        public void ResetTrigger(int id) { Set(id, AnimatorControllerParameterType.Trigger, false); }
        public void SetBool(string name, bool value) { Set(name, AnimatorControllerParameterType.Bool, value); }
        public void SetBool(int id, bool value) { Set(id, AnimatorControllerParameterType.Bool, value); }
        public void SetInteger(string name, int value) { Set(name, AnimatorControllerParameterType.Int, value); }
        public int GetInteger(string name) { return Get<int>(StringToHash(name)); }
        public void SetFloat(string name, float value) { Set(name, AnimatorControllerParameterType.Float, value); }

        public void Play(string stateName) { Play(StringToHash(stateName), -1, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            var l = Math.Max(0, layer);
            m_LayerState[l] = stateNameHash;
            m_LayerStateStart[l] = Time.time - (float.IsInfinity(normalizedTime) ? 0f : normalizedTime);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            int hash; float start;
            if (!m_LayerState.TryGetValue(layerIndex, out hash) && layerIndex == 0 && m_Controller != null && !string.IsNullOrEmpty(m_Controller.DefaultState))
                hash = StringToHash(m_Controller.DefaultState);
            if (!m_LayerStateStart.TryGetValue(layerIndex, out start)) start = 0f;
            return new AnimatorStateInfo { m_Hash = hash, m_NormalizedTime = (Time.time - start) * m_Speed, m_Length = 1f };
        }
        public void Update(float deltaTime) { }
        public T GetBehaviour<T>() where T : StateMachineBehaviour { return GetBehaviours<T>().FirstOrDefault(); }
        public T[] GetBehaviours<T>() where T : StateMachineBehaviour { return m_Controller == null ? new T[0] : m_Controller.Behaviours.OfType<T>().ToArray(); }
    }

    public class Motion : Object { }

    /// <summary>An animation clip; its length (seconds) is 1 unless its JSON gives m_Length.</summary>
    public sealed class AnimationClip : Motion
    {
        [SerializeField] private float m_Length = 1f;
        public float length { get { return m_Length; } }
    }
}
