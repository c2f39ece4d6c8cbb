// Stand-in for the Adjust SDK (com.adjust.sdk): nothing is sent; each call is logged in one line.
using System.Collections.Generic;

namespace com.adjust.sdk
{
    public enum AdjustLogLevel
    {
        Verbose = 1,
        Debug,
        Info,
        Warn,
        Error,
        Assert,
        Suppress
    }

    public class AdjustConfig
    {
        public readonly string appToken;
        public readonly AdjustEnvironment environment;
        public readonly bool allowSuppressLogLevel;
        public AdjustLogLevel logLevel = AdjustLogLevel.Info;

        public AdjustConfig(string appToken, AdjustEnvironment environment, bool allowSuppressLogLevel)
        {
            this.appToken = appToken;
            this.environment = environment;
            this.allowSuppressLogLevel = allowSuppressLogLevel;
        }

        public void setLogLevel(AdjustLogLevel logLevel)
        {
            this.logLevel = logLevel;
        }
    }

    public class AdjustEvent
    {
        public readonly string eventToken;

        public AdjustEvent(string eventToken)
        {
            this.eventToken = eventToken;
        }
    }

    /// <summary>The Adjust component a scene holds, with its inspector settings, and the SDK calls.</summary>
    public class Adjust : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// This stub has no Awake, so these inspector settings are never read and a scene holding
        /// the component starts nothing; the Adjust SDK's component starts the SDK from them when
        /// the scene loads, unless it is set to start manually.
        /// </summary>
        public string appToken;
        public AdjustEnvironment environment;
        public AdjustLogLevel logLevel;

        private static readonly Dictionary<string, string> sessionParameters = new Dictionary<string, string>();

        public static void addSessionCallbackParameter(string key, string value)
        {
            sessionParameters[key] = value;
            UnityEngine.Debug.Log("Adjust: session parameter " + key + "=" + value);
        }

        public static void start(AdjustConfig config)
        {
            UnityEngine.Debug.Log("Adjust: start (" + config.environment + ", " + sessionParameters.Count + " session parameters)");
        }

        public static void trackEvent(AdjustEvent adjustEvent)
        {
            UnityEngine.Debug.Log("Adjust: track " + adjustEvent.eventToken);
        }
    }
}
