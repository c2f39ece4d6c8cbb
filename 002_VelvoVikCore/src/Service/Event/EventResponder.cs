/*
 * Bridges an event type picked in the inspector to a UnityEvent: while this component is enabled,
 * each dispatch of that type on the transient channel fires onDispatch.
 */
using System;
using VelvoVik.Core.Component;
using VelvoVik.Core.Service;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;
using UnityEngine.Events;
using Zenject;

namespace VelvoVik.Core.Service.Event
{
    public sealed class EventResponder : UnityCoreBehaviour
    {
        [SerializeField]
        [SelectType(typeof(global::VelvoVik.Core.Event.IGameEvent))]
        string eventType;
        [SerializeField]
        UnityEvent onDispatch;
        
        [Inject]
        IEventService eventService;

        Type type;
        Action handler;
        
        void OnEnable()
        {
            // Type.GetType needs an assembly-qualified name for types outside the calling
            // assembly, and the result is resolved only once.
            type    = type    ?? Type.GetType(eventType);
            // Cached so OnDisable removes the very delegate instance that was added, since a fresh
            // wrapper would not match it.
            handler = handler ?? new Action(onDispatch.Invoke);
            
            eventService.Transient.AddEventHandler(type, handler);
            // Re-runs OnEnable after each scene load, which adds the handler to the transient
            // channel again.
            eventService.Persistent.AddEventHandler<global::VelvoVik.Core.Service.Scene.SceneEventUnitySceneLoaded>(OnEnable);
        }

        void OnDisable()
        {
            eventService.RemoveEventHandler<global::VelvoVik.Core.Service.Scene.SceneEventUnitySceneLoaded>(OnEnable);
            eventService.Transient.RemoveEventHandler(type, handler);
        }
    }
}
