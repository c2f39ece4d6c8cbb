using AldeTix.Scripts;
using UnityEngine;

/// <summary>
/// Enables Unity's logging to console based on buildsetting value.
/// </summary>
public class LoggingEnabler : MonoBehaviour
{
  private void Awake()
  {
    // Turns off all Unity logging when the build setting is off.
    Debug.unityLogger.logEnabled = BuildSettings.GetSettings().build.logging;
  }
}
