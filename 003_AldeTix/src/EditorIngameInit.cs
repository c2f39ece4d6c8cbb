/*
 * Waits until the app reports itself initialised, then runs AldeTixBridge.Execute and loads the
 * Ingame scene by its build index.
 */
using VelvoVik.Core.Component;
using System;
using UnityEngine.SceneManagement;

public class EditorIngameInit : UnityCoreBehaviour
{
    private static Action delayedStartAction;

    private void Start()
    {
        WhenAppIsInitialized(DelayedStart);
    }

    private static void DelayedStart()
    {
        // Ensure all games systems/solutions are ready
        AldeTixBridge.Execute();

        SceneManager.LoadScene((int)SRScenes.Ingame);
    }
}
