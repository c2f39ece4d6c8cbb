/*
 * Bootable object that, once the backend client future resolves, subscribes to its state-change
 * and storage events. A state change reinitializes the user state at the end of the frame,
 * bracketed by start and finish events so listeners can tell when the reload runs.
 */
using System;
using gs;
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Service;
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace AldeTix.Core.Service.EventHandler
{
    [CreateAssetMenu(fileName = "SCBackendEventHandler", menuName = "AldeTix/Bootstrap/BackendEventHandler")]
    public class SCBackendEventHandler : AbstractBootableObject
    {
        [Inject]
        IAsyncService async;

        [Inject]
        IUserStateService user;

        [Inject]
        IEventService eventService;

        [Inject]
        Future<gs.Client> futureBackend;

        /// <summary>
        /// Set true on a storage-low event and cleared on the next storage-available event.
        /// </summary>
        bool lowStoragePopupShown = false;

        public override void OnBoot()
        {
            futureBackend.WithValue((gs.Client backend) =>
            {
                backend.OnStateChange += OnStateChange;
                backend.OnStorageLow += OnStorageLow;
                backend.OnStorageAvailable += OnStorageAvailable;
            });
        }

        public void OnStateChange(object sender, EventArgs e)
        {
            // Deferred to the end of the frame; the start event is dispatched before Reinitialize
            // and the finish event after it, in that order.
            async.AtEndOfFrame(() =>
            {
                eventService.Dispatch<StartUserStateChangeEvent>();
                user.Reinitialize();
                eventService.Dispatch<FinishUserStateChangeEvent>();
            });
        }

        public void OnStorageLow(object sender, EventArgs e)
        {
            lowStoragePopupShown = true;
        }

        public void OnStorageAvailable(object sender, EventArgs e)
        {
            if (lowStoragePopupShown)
            {
                lowStoragePopupShown = false;
            }
        }

    }
}
