/*
 * Boot object that subscribes to backend client events once the client resolves: a state change
 * reinitializes user state, and low or restored storage shows a popup.
 */
using System;
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;
using gs;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Backend {
  [CreateAssetMenu(fileName = "BackendEventHandler", menuName = "UC/Bootstrap/BackendEventHandler")]
  public class BackendEventHandler : AbstractBootableObject {
    [Inject] private IAsyncService async;
    [Inject] private IUserStateService user;
    [Inject] private IEventService eventService;
    [Inject] private IPopupService popupService;
    [Inject] private Future<Client> futureBackend;

    /// <summary>
    /// Set by the low-storage popup, so the storage-available popup appears once after each warning
    /// and never on its own.
    /// </summary>
    private bool lowStoragePopupShown;

    public override void OnBoot() {
      futureBackend.WithValue(backend => {
        backend.OnStateChange += OnStateChange;
        backend.OnStorageLow += OnStorageLow;
        backend.OnStorageAvailable += OnStorageAvailable;
      });
    }

    public void OnStateChange(object sender, EventArgs e) {
      // Deferred to end of frame; listeners get the start event before Reinitialize and the finish
      // event after it.
      async.AtEndOfFrame(() => {
        eventService.Dispatch<StartUserStateChangeEvent>();
        user.Reinitialize();
        eventService.Dispatch<FinishUserStateChangeEvent>();
      });
    }

    public void OnStorageLow(object sender, EventArgs e) {
      lowStoragePopupShown = true;
      popupService.Enqueue(new GenericPopupConfig {
        title = "Low Storage",
        mainText = "Your device is low on storage space. This may result in lost progress. Please free up more space."
      });
    }

    public void OnStorageAvailable(object sender, EventArgs e) {
      if (lowStoragePopupShown) {
        lowStoragePopupShown = false;

        popupService.Enqueue(new GenericPopupConfig {
          title = "Free Storage",
          mainText = "Now saving..."
        });
      }
    }
  }
}
