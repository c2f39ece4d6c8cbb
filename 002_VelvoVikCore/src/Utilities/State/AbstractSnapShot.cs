/*
 * Temporarily sets a piece of state around an action and restores it afterwards. Subclasses supply
 * CurrentState; Do pushes TargetState, runs the action, then pops back to the value saved at Push.
 */
using System;

namespace VelvoVik.Core.Utilities.State
{
    public abstract class AbstractSnapShot<ThisType, StateType> : ISnapShot<StateType> 
        where ThisType : AbstractSnapShot<ThisType, StateType>, new()
    {
        /// <summary>
        /// Builds a fresh instance through the parameterless constructor and runs the action under
        /// newState.
        /// </summary>
        public static void With(StateType newState, Action action) 
        {
            var instance = new ThisType();
            instance.TargetState = newState;
            instance.Do(action);
        }

        public AbstractSnapShot(StateType targetState) 
        {
            TargetState = targetState;
        }

        public AbstractSnapShot() { }

        protected StateType OldState { get; private set; }
        protected StateType TargetState { get; private set; }
        protected abstract StateType CurrentState { get; set; }

        public void Do(Action action) 
        {
            Push(TargetState);
            action();
            Pop();
        }

        public virtual void Push(StateType newState) 
        {
            // Only one previous value is kept, so each Push must be followed by its Pop before the
            // same instance is pushed again.
            OldState = CurrentState;
            CurrentState = newState;
        }
        
        public virtual void Pop() 
        {
            CurrentState = OldState;
        }
    }
}
