/*
 * On Start, loads the required location objects, then applies the initial lightmap state when
 * loading completes.
 */
using UnityEngine;

public class LocationLoadingMediator : MonoBehaviour
{
    [SerializeField]
    private LocationObjectsLoader locationObjectsLoader;

    [SerializeField]
    private SwapLightmapsMaster swapLightmapsMaster;

    private void Awake()
    {
    }

    private void Start()
    {
        locationObjectsLoader.StartLoadingRequiredObjects(() =>
        {
            swapLightmapsMaster.ApplyInitialState();
        });
    }
}
