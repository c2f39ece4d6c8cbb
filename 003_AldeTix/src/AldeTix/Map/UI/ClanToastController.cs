/*
 * Shows clan notifications one at a time as toasts that slide in from toastOrigin and hold at
 * toastLocation, then shrink while moving to toastDestination and are destroyed. QueueToast adds a
 * type to a pending list. A toast is created only when none is on screen and readyCounter has
 * reached toastStackingDelay; Update advances that counter while toasts wait. Showing a toast
 * consumes the whole pending list: the first type is displayed, wrapped in a stack indicator if
 * more were waiting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using System.Linq;
using UnityEngine;

namespace AldeTix.Map.UI {
  public class ClanToastController : MonoBehaviour {
    [SerializeField] private PrefabEntry[] prefabs;
    [SerializeField] private GameObject stackIndicatorPrefab;
    [SerializeField] private Transform toastOrigin;
    [SerializeField] private float toastEntranceTime;
    [SerializeField] private Transform toastLocation;
    [SerializeField] private float toastDisplayTime;
    [SerializeField] private Transform toastDestination;
    [SerializeField] private float toastExitTime;
    [SerializeField] private float toastExitScale;
    [SerializeField] private float toastStackingDelay;

    private GameObject currentToast;
    /// <summary>
    /// Seconds accumulated while no toast is on screen and some are pending. It resets to 0 on each
    /// show. With a delay of 0, the check 0 &lt; 0 fails, so QueueToast shows a toast immediately.
    /// </summary>
    private float readyCounter;

    private List<ClanToastType> pendingToasts = new List<ClanToastType>();

    public void QueueToast(ClanToastType type) {
      pendingToasts.Add(type);
      TryShowToast();
    }

    private void TryShowToast() {
      if (currentToast != null || readyCounter < toastStackingDelay) {
        // Don't create another toast until this toast finishes and the delay passes.
        return;
      }

      bool stacked = pendingToasts.Count > 1;
      currentToast = CreateToast(pendingToasts[0], stacked);
      StartCoroutine(
        AnimateToast(currentToast, () => {
          currentToast = null;
        }));

      readyCounter = 0;
      // Example: with [A, B, C] queued, only A is shown, with a stack indicator, and B and C are
      // discarded.
      pendingToasts.Clear();
    }

    private GameObject CreateToast(ClanToastType type, bool stacked) {
      // Single throws unless exactly one prefab entry matches the type.
      GameObject prefab = prefabs.Single(x => x.ToastType == type).Prefab;
      GameObject toast = Instantiate(prefab);

      if (stacked) {
        GameObject stackIndicator = Instantiate(stackIndicatorPrefab);
        toast.transform.parent = stackIndicator.transform;
        toast.transform.localPosition = Vector3.zero;
        // The indicator becomes the returned object, so the animation and Destroy act on it
        // together with the toast parented under it.
        toast = stackIndicator;
      }

      toast.transform.position = toastOrigin.position;
      toast.transform.localScale = Vector3.one;
      return toast;
    }

    /// <summary>
    /// Keeps the toast in place for toastEntranceTime plus toastDisplayTime, then exits. onComplete
    /// clears currentToast only after Destroy, so Update cannot start the next toast early.
    /// </summary>
    private IEnumerator AnimateToast(GameObject toast, Action onComplete) {
      Transform tt = toast.transform;
      tt.DOMove(toastLocation.position, toastEntranceTime);

      yield return new WaitForSeconds(toastEntranceTime + toastDisplayTime);

      tt.DOMove(toastDestination.position, toastExitTime);
      tt.DOScale(Vector3.one * 0.01f, toastExitTime);

      yield return new WaitForSeconds(toastExitTime);

      Destroy(toast);
      onComplete();
    }

    private void Update() {
      if (currentToast == null && pendingToasts.Any()) {
        readyCounter += Time.deltaTime;
        TryShowToast();
      }
    }

    [Serializable]
    public class PrefabEntry {
      public ClanToastType ToastType;
      public GameObject Prefab;
    }
  }
}
