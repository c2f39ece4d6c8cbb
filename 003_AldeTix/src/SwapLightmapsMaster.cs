/*
 * Ties a SwapLightmaps component to an unlockable area whose id is this GameObject's name, and
 * listens for area unlocks while enabled.
 */
using AldeTix.Core.Service.State;
using UnityEngine;

public class SwapLightmapsMaster : MonoBehaviour
{
    private SwapLightmaps swapLightmaps;

    public string AreaId
    {
        get { return gameObject.name; }
    }

    private void Awake()
    {
        swapLightmaps = GetComponent<SwapLightmaps>();
    }

    private void OnEnable()
    {
        ServiceLocator.UserState.UnlockedAreaData.OnAnyAreaUnlock += UnlockArea;
    }

    private void OnDisable()
    {
        // Unsubscribing is skipped when ServiceLocator reports it is not initialized.
        if (ServiceLocator.Initialized)
        {
            ServiceLocator.UserState.UnlockedAreaData.OnAnyAreaUnlock -= UnlockArea;
        }
    }

    public void ApplyInitialState()
    {
        // An area already unlocked at start passes true, whereas an unlock event for this area
        // passes false.
        if (ServiceLocator.UserState.UnlockedAreaData.IsUnlocked(AreaId))
        {
            swapLightmaps.AreaActive(true);
        }
    }

    private void UnlockArea(string areaId)
    {
        if (AreaId == areaId) swapLightmaps.AreaActive(false);
    }
}
