using VelvoVik.Core.Component;
using AldeTix.Core.Service.State;
using UnityEngine;

/// <summary>
/// Runs the AldeTix bridge once the app is initialized.
/// </summary>
public class ProjectSpecificInit : UnityCoreBehaviour
{
    void Start()
    {
        WhenAppIsInitialized(()=>{

            AldeTixBridge.Execute();
        });
    }
}
