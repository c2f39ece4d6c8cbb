using System;
using System.Collections.Generic;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Event.Invocation;

namespace VelvoVik.Core.Service.Event
{
	/// <summary>
	/// A registry for <see cref="IGameEvent"/> handlers. Events are essentially
	/// already classified by their actual type.
	/// </summary>
	public interface IEventRegistry
	{
		/// <summary>
		/// Clear out this service.  Unregisters all currently registered events.
		/// </summary>
		void Clear();

		// Plain Add Event methods.

		void AddEventHandler(Type eventType, Action handler);
		/// <summary>
		/// The handler receives the base IGameEvent, so it casts as needed.
		/// </summary>
		void AddEventHandler(Type eventType, Action<IGameEvent> handler);
		void AddEventHandler<T>(Action handler) where T : IGameEvent;
		void AddEventHandler<T>(Action<T> handler) where T : IGameEvent;

		// Remove Event Methods.
		List<Invoker> RemoveEventHandler<T>(object handler) where T : IGameEvent;
		/// <summary>
		/// Returns the removed invokers for the handler.
		/// </summary>
		List<Invoker> RemoveEventHandler(Type eventType, object handler);


        // Dispatch Event Methods.

        /// <summary>
        /// Dispatch the event
        /// </summary>
        /// <param name="gameEvent"></param>
        void Dispatch(IGameEvent gameEvent);
		
        /// <summary>
        /// Invokes an action on the next event dispatch
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="handler"></param>
        void OnNextDispatch<T>(Action handler) where T : IGameEvent;
			
        /// <summary>
        /// Invokes an action on the next event dispatch
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="handler"></param>
        void OnNextDispatch<T>(Action<T> handler) where T : IGameEvent;

        /// <summary>
        /// Gets the number of event handlers for the given event type
        /// </summary>
        /// <param name="eventType"></param>
        /// <returns></returns>
		int GetHandlersCount(Type eventType);
			
        /// <summary>
        /// Gets the number of event handlers for the given event type
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        int GetHandlersCount<T>() where T : IGameEvent;
	}
}
