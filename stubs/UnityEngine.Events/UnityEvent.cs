// Stand-in for the Unity engine (UnityEngine.Events): UnityEvent and UnityAction. Invoke first calls
// the persistent listeners that the event's serialized data holds (wired in the editor, read from a
// prefab's JSON: m_PersistentCalls.m_Calls, each a target object, the type of its component, a
// method and an argument mode), then the listeners added from code, kept in order; a listener added
// or removed while the event is being invoked takes effect from the next Invoke.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public enum PersistentListenerMode { EventDefined = 0, Void = 1, Object = 2, Int = 3, Float = 4, String = 5, Bool = 6 }

    public enum UnityEventCallState { Off = 0, EditorAndRuntime = 1, RuntimeOnly = 2 }

    [Serializable]
    internal class ArgumentCache
    {
        [SerializeField] internal Object m_ObjectArgument;
        [SerializeField] internal string m_ObjectArgumentAssemblyTypeName;
        [SerializeField] internal int m_IntArgument;
        [SerializeField] internal float m_FloatArgument;
        [SerializeField] internal string m_StringArgument;
        [SerializeField] internal bool m_BoolArgument;
    }

    /// <summary>One editor-wired listener: the method m_MethodName of the component of type
    /// m_TargetAssemblyTypeName on the object m_Target (or m_Target itself when it is that
    /// component, or the GameObject when the type is GameObject).</summary>
    [Serializable]
    internal class PersistentCall
    {
        [SerializeField] internal Object m_Target;
        [SerializeField] internal string m_TargetAssemblyTypeName;
        [SerializeField] internal string m_MethodName;
        [SerializeField] internal PersistentListenerMode m_Mode;
        [SerializeField] internal ArgumentCache m_Arguments = new ArgumentCache();
        [SerializeField] internal UnityEventCallState m_CallState = UnityEventCallState.RuntimeOnly;

        internal void Invoke(Type[] eventTypes, object[] eventArgs)
        {
            if (m_CallState == UnityEventCallState.Off || Object.IsNull(m_Target) || string.IsNullOrEmpty(m_MethodName))
                return;
            var target = Target();
            if (target == null)
            {
                Debug.LogWarning("Persistent listener " + m_MethodName + ": no " + m_TargetAssemblyTypeName + " on " + m_Target.name);
                return;
            }
            var a = m_Arguments ?? new ArgumentCache();
            Type[] types;
            object[] args;
            switch (m_Mode)
            {
                case PersistentListenerMode.EventDefined: types = eventTypes; args = eventArgs; break;
                case PersistentListenerMode.Object:
                    types = new[] { TypeNamed(a.m_ObjectArgumentAssemblyTypeName) ?? typeof(Object) };
                    args = new object[] { Object.IsNull(a.m_ObjectArgument) ? null : a.m_ObjectArgument };
                    break;
                case PersistentListenerMode.Int: types = new[] { typeof(int) }; args = new object[] { a.m_IntArgument }; break;
                case PersistentListenerMode.Float: types = new[] { typeof(float) }; args = new object[] { a.m_FloatArgument }; break;
                case PersistentListenerMode.String: types = new[] { typeof(string) }; args = new object[] { a.m_StringArgument }; break;
                case PersistentListenerMode.Bool: types = new[] { typeof(bool) }; args = new object[] { a.m_BoolArgument }; break;
                default: types = Type.EmptyTypes; args = new object[0]; break;
            }
            MethodInfo method = null;
            for (var t = target.GetType(); t != null && method == null; t = t.BaseType)
                method = t.GetMethod(m_MethodName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, types, null);
            if (method == null)
            {
                Debug.LogWarning("Persistent listener " + target.GetType().FullName + "." + m_MethodName + "(" + string.Join(", ", types.Select(x => x.Name)) + ") not found");
                return;
            }
            try { method.Invoke(method.IsStatic ? null : target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        private Object Target()
        {
            var type = TypeNamed(m_TargetAssemblyTypeName);
            var go = m_Target as GameObject ?? (m_Target is Component ? ((Component)m_Target).gameObject : null);
            if (type == null || type.IsInstanceOfType(m_Target)) return m_Target;
            if (go == null) return null;
            return type == typeof(GameObject) ? (Object)go : go.GetComponent(type);
        }

        /// <summary>A type by its full name; Unity's form "Full.Name, Assembly" is accepted.</summary>
        private static Type TypeNamed(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            var comma = name.IndexOf(',');
            return EngineObjects.FindType((comma < 0 ? name : name.Substring(0, comma)).Trim());
        }
    }

    [Serializable]
    internal class PersistentCallGroup
    {
        [SerializeField] internal List<PersistentCall> m_Calls = new List<PersistentCall>();
    }

    [Serializable]
    public abstract class UnityEventBase
    {
        [SerializeField] private PersistentCallGroup m_PersistentCalls = new PersistentCallGroup();

        // Made on first use, since a copied or deserialized event may be built without running
        // field initializers.
        private List<Delegate> listeners;

        private List<Delegate> Listeners
        {
            get { return listeners ?? (listeners = new List<Delegate>()); }
        }

        protected void AddDelegate(Delegate call)
        {
            if (call != null)
                Listeners.Add(call);
        }

        protected void RemoveDelegate(Delegate call)
        {
            // Removes every registration of the same target and method, as Unity does.
            Listeners.RemoveAll(l => l.Equals(call));
        }

        /// <summary>Calls the persistent listeners, then returns the listeners added from code.</summary>
        protected Delegate[] Snapshot(Type[] eventTypes, object[] eventArgs)
        {
            var added = Listeners.ToArray();
            if (m_PersistentCalls != null && m_PersistentCalls.m_Calls != null)
                foreach (var call in m_PersistentCalls.m_Calls.ToArray())
                    if (call != null)
                        call.Invoke(eventTypes, eventArgs);
            return added;
        }

        public void RemoveAllListeners()
        {
            Listeners.Clear();
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { AddDelegate(call); }
        public void RemoveListener(UnityAction call) { RemoveDelegate(call); }

        public void Invoke()
        {
            foreach (var d in Snapshot(Type.EmptyTypes, new object[0]))
                ((UnityAction)d)();
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { AddDelegate(call); }
        public void RemoveListener(UnityAction<T0> call) { RemoveDelegate(call); }

        public void Invoke(T0 arg0)
        {
            foreach (var d in Snapshot(new[] { typeof(T0) }, new object[] { arg0 }))
                ((UnityAction<T0>)d)(arg0);
        }
    }
}
