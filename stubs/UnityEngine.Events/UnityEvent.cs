// Stand-in for the Unity engine (UnityEngine.Events): UnityEvent and UnityAction. Listeners added
// from code are kept in order and called by Invoke; a listener added or removed while the event
// is being invoked takes effect from the next Invoke.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    [Serializable]
    public abstract class UnityEventBase
    {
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

        protected Delegate[] Snapshot()
        {
            return Listeners.ToArray();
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
            foreach (var d in Snapshot())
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
            foreach (var d in Snapshot())
                ((UnityAction<T0>)d)(arg0);
        }
    }
}
