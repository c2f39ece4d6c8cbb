/*
 * Declares the shared event service with two registries, Transient and Persistent, and shortcut
 * methods to add and remove handlers, dispatch by type and run a handler on the next dispatch.
 */
using System;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Event;

namespace VelvoVik.Core.Service
{
	public interface IEventService : ISharedService
	{
		IEventRegistry Transient { get; }
		IEventRegistry Persistent { get; }

		void AddEventHandler<T>(Action handler) where T : IGameEvent;
		void AddEventHandler<T>(Action<T> handler) where T : IGameEvent;
		void RemoveEventHandler<T>(Action handler) where T : IGameEvent;
		void RemoveEventHandler<T>(Action<T> handler) where T : IGameEvent;
		/// <summary>
		/// Dispatch takes the event type rather than an instance and requires T to be a class,
		/// unlike the handler methods.
		/// </summary>
		void Dispatch<T>() where T : class, IGameEvent;
		void Dispatch<T>(Action<T> initializer) where T : class, IGameEvent;
		void OnNextDispatch<T>(Action handler) where T : IGameEvent;
		void OnNextDispatch<T>(Action<T> handler) where T : IGameEvent;
	}
}
