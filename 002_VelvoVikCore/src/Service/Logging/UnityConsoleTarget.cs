/*
 * Writes enabled messages to the Unity console and ignores the source type.
 */
using UnityEngine;

namespace VelvoVik.Core.Service.Logging
{
    [CreateAssetMenu(fileName = "UnityConsoleTarget", menuName = "UC/Service/Logging/Targets/Unity Console")]
    public sealed class UnityConsoleTarget : ScriptableLogTarget
	{
		private void OnEnable()
        {
            // Debug and Info both go to Debug.Log, so the console cannot tell them apart.
            SetMessageHandler(LogLevel.Debug, (t, m) => UnityEngine.Debug.Log(m));
            SetMessageHandler(LogLevel.Info, (t, m) => UnityEngine.Debug.Log(m));
            SetMessageHandler(LogLevel.Warning, (t, m) => UnityEngine.Debug.LogWarning(m));
            SetMessageHandler(LogLevel.Error, (t, m) => UnityEngine.Debug.LogError(m));
        }
    }
}
