/*
 * A value assigned later, letting callers register actions that run once it has been set.
 */
using System;

using VelvoVik.Core.Model;

namespace VelvoVik.Core.Utilities
{
    public sealed class Future<T> : Observable 
    {
        T value;

        public bool HasValue { get; private set; }
        public T Value 
        {
            get 
            {
                if (!HasValue) 
                {
                    throw new Exception("Value has not yet been assigned");
                }
                return value;
            }
            set 
            {
                // Listeners are notified and then cleared, so each registered action runs once; a
                // later assignment reaches only actions added since.
                this.value = value;
                HasValue = true;
                NotifyListeners();
                ClearListeners();
            }
        }

        public Future() { }

        /// <summary>
        /// Runs the action now if a value exists, otherwise defers it until the next assignment.
        /// </summary>
        public void WithValue(Action<T> action)
        {
            if (HasValue) 
            {
                action.SafeInvoke(Value);
            }
            else 
            {
                AddListener((observable) => 
                {
                    action.SafeInvoke(Value);
                });
            }
        }
    }
}
