using UnityEngine;

namespace GameBase.Logging
{
    /// <summary>
    /// Game log, written to the Unity console.
    /// </summary>
    public static class Log
    {
        public static void Error(string message)
        {
            Debug.LogError(message);
        }
    }
}
