// Stand-in for the Unity engine (UnityEngine): MonoBehaviour (coroutines, Invoke/InvokeRepeating),
// yield instructions (WaitForSeconds, WaitForEndOfFrame, WaitUntil, WaitWhile, CustomYieldInstruction),
// Coroutine, AsyncOperation, StateMachineBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Runs script coroutines and timed method calls for MonoBehaviour under the engine loop.
    /// StartCoroutine wraps an enumerator in a Coroutine, registers it with the owner and with
    /// EngineLoop, and steps it at once to its first yield. A Coroutine keeps a stack of
    /// enumerators so that a yielded IEnumerator runs nested, and Ready tells the loop whether its
    /// current wait (seconds, end of frame, another coroutine, an AsyncOperation) is over.
    /// InvokeRepeating queues entries that RunInvokes fires by Time.time through reflected
    /// messages. Coroutines stop when the object leaves the active hierarchy or is destroyed, and
    /// destruction also drops pending invokes.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Started;
        internal readonly List<Coroutine> m_Coroutines = new List<Coroutine>();
        internal readonly List<InvokeEntry> m_Invokes = new List<InvokeEntry>();

        internal override void OnBecameRunning() { EngineLoop.Track(this); }

        internal override void OnStoppedRunning()
        {
            // Unity stops coroutines when the object is deactivated (not when the script is disabled).
            if (!ShouldBeAwake) StopAllCoroutines();
        }

        internal override void OnDestroyInternal()
        {
            base.OnDestroyInternal();
            StopAllCoroutines();
            m_Invokes.Clear();
        }

        // ---- coroutines ---------------------------------------------------------------------

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!ShouldBeAwake)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            m_Coroutines.Add(co);
            EngineLoop.AddCoroutine(co);
            co.Step();
            return co;
        }

        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Messages.Find(GetType(), methodName, value == null ? 0 : 1) ?? Messages.Find(GetType(), methodName, -1);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var routine = m.Invoke(this, m.GetParameters().Length == 0 ? new object[0] : new[] { value }) as IEnumerator;
            if (routine == null) return null;
            var co = StartCoroutine(routine);
            if (co != null) co.methodName = methodName;
            return co;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine == null) return;
            routine.Stop();
            m_Coroutines.Remove(routine);
        }
        public void StopCoroutine(IEnumerator routine)
        {
            if (routine == null) return;
            foreach (var co in m_Coroutines.Where(c => c.root == routine).ToArray()) StopCoroutine(co);
        }
        public void StopAllCoroutines()
        {
            foreach (var co in m_Coroutines.ToArray()) co.Stop();
            m_Coroutines.Clear();
        }

        // ---- Invoke -------------------------------------------------------------------------

        public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1f); }
        /// <summary>
        /// A repeatRate of zero or less makes this a single call whose entry is removed once it
        /// fires, which is how Invoke is built on it; Unity instead throws for a repeat rate that
        /// is not above a tiny positive limit.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            m_Invokes.Add(new InvokeEntry { method = methodName, due = Time.time + time, repeat = repeatRate });
            EngineLoop.Track(this);
        }

        internal void RunInvokes()
        {
            if (m_Invokes.Count == 0 || !m_Running) return;
            foreach (var inv in m_Invokes.ToArray())
            {
                if (inv.due > Time.time || !m_Invokes.Contains(inv)) continue;
                if (inv.repeat > 0f) inv.due += inv.repeat; else m_Invokes.Remove(inv);
                Messages.Send(this, inv.method);
                if (m_Destroyed || !m_Running) return;
            }
        }

        internal class InvokeEntry
        {
            public string method;
            public float due;
            public float repeat;
        }
    }

    public class YieldInstruction { }

    /// <summary>A running coroutine: a stack of enumerators (a yielded IEnumerator runs nested).</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        internal string methodName;
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        private object waitFor;
        private float waitUntilTime;
        internal bool done;
        private bool stepping;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            root = routine;
            stack.Push(routine);
        }

        internal void Stop() { done = true; stack.Clear(); }

        /// <summary>True when what the coroutine waits on is over.</summary>
        internal bool Ready(bool endOfFrame)
        {
            if (done) return false;
            if (waitFor is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (waitFor is WaitForSeconds) return Time.time >= waitUntilTime;
            var co = waitFor as Coroutine;
            if (co != null) return co.done;
            var op = waitFor as AsyncOperation;
            if (op != null) return op.isDone;
            return true;
        }

        /// <summary>Runs the coroutine up to its next yield.</summary>
        internal void Step()
        {
            if (done || stepping) return;
            stepping = true;
            try
            {
                waitFor = null;
                while (stack.Count > 0)
                {
                    if (owner == null || !owner.ShouldBeAwake) { Stop(); return; }
                    var top = stack.Peek();
                    bool more;
                    try { more = top.MoveNext(); }
                    catch (Exception e)
                    {
                        Debug.LogException(e, owner);
                        Stop();
                        return;
                    }
                    if (done) return;
                    if (!more) { stack.Pop(); continue; }
                    var cur = top.Current;
                    var nested = cur as IEnumerator;
                    if (nested != null) { stack.Push(nested); continue; }
                    var co = cur as Coroutine;
                    if (co != null && co.done) continue;
                    var op = cur as AsyncOperation;
                    if (op != null && op.isDone) continue;
                    waitFor = cur;
                    var wfs = cur as WaitForSeconds;
                    if (wfs != null) waitUntilTime = Time.time + wfs.m_Seconds;
                    return;
                }
                done = true;
                if (owner != null) owner.m_Coroutines.Remove(this);
            }
            finally { stepping = false; }
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>A yield instruction that waits while keepWaiting is true (checked once a frame).</summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return !predicate(); } }
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return predicate(); } }
    }

    /// <summary>An operation that completes in a later frame (scene loads, asset loads).</summary>
    public class AsyncOperation : YieldInstruction
    {
        private bool m_IsDone;
        private Action<AsyncOperation> m_Completed;

        public bool isDone { get { return m_IsDone; } }
        public float progress { get; internal set; }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; }

        public AsyncOperation() { allowSceneActivation = true; }

        public event Action<AsyncOperation> completed
        {
            add
            {
                if (m_IsDone) value(this);
                else m_Completed += value;
            }
            remove { m_Completed -= value; }
        }

        internal void Complete()
        {
            if (m_IsDone) return;
            progress = 1f;
            m_IsDone = true;
            var c = m_Completed;
            m_Completed = null;
            if (c != null) c(this);
        }
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }
}
