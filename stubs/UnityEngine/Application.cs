// Stand-in for the Unity engine (UnityEngine): Application (folders and settings the host sets,
// Quit stops the frame loop, log events), Debug (to the console and Application.logMessageReceived),
// Screen, SystemInfo, QualitySettings and PlayerPrefs (kept in a JSON file).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public enum SystemLanguage
    {
        Afrikaans = 0, Arabic = 1, Basque = 2, Belarusian = 3, Bulgarian = 4, Catalan = 5, Chinese = 6, Czech = 7,
        Danish = 8, Dutch = 9, English = 10, Estonian = 11, Faroese = 12, Finnish = 13, French = 14, German = 15,
        Greek = 16, Hebrew = 17, Icelandic = 19, Indonesian = 20, Italian = 21, Japanese = 22, Korean = 23,
        Latvian = 24, Lithuanian = 25, Norwegian = 26, Polish = 27, Portuguese = 28, Romanian = 29, Russian = 30,
        SerboCroatian = 31, Slovak = 32, Slovenian = 33, Spanish = 34, Swedish = 35, Thai = 36, Turkish = 37,
        Ukrainian = 38, Vietnamese = 39, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42, Hungarian = 18
    }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    /// <summary>Application settings; the host sets the folders and device answers through the setters.</summary>
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        private static string s_PersistentDataPath;

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event Action quitting;

        /// <summary>Folder for saved data (PlayerPrefs.json lives here). Host-settable.</summary>
        public static string persistentDataPath
        {
            get
            {
                // Unity's path is read-only and chosen per platform; here it defaults to a folder
                // under the system temp directory, the host may set it, and the folder is created
                // on every read.
                if (s_PersistentDataPath == null)
                    s_PersistentDataPath = Path.Combine(Path.GetTempPath(), "AldeTix", "persistent");
                Directory.CreateDirectory(s_PersistentDataPath);
                return s_PersistentDataPath;
            }
            set { s_PersistentDataPath = value; }
        }
        public static string streamingAssetsPath { get; set; }
        /// <summary>The project's folder (Unity's Assets folder: the one holding the game's parts), else the working directory. Host-settable.</summary>
        public static string dataPath { get; set; }
        public static string temporaryCachePath { get; set; }

        /// <summary>
        /// Unity fills these in from the build and device, and there only targetFrameRate,
        /// runInBackground and backgroundLoadingPriority can be set; here every one has a setter.
        /// </summary>
        public static string version { get; set; }
        public static string identifier { get; set; }
        public static string productName { get; set; }
        public static string companyName { get; set; }
        public static RuntimePlatform platform { get; set; }
        public static SystemLanguage systemLanguage { get; set; }
        public static NetworkReachability internetReachability { get; set; }
        public static int targetFrameRate { get; set; }
        public static bool runInBackground { get; set; }
        public static ThreadPriority backgroundLoadingPriority { get; set; }
        public static bool isEditor { get; set; }
        public static bool isPlaying { get { return true; } }
        public static bool isFocused { get; set; }

        /// <summary>The URLs the game asked to open (logged, nothing opens).</summary>
        public static readonly List<string> OpenedUrls = new List<string>();

        static Application()
        {
            var cwd = Directory.GetCurrentDirectory();
            streamingAssetsPath = Path.Combine(cwd, "StreamingAssets");
            var parts = AssetStore.ResourceRoots.FirstOrDefault();
            dataPath = parts == null ? cwd : Path.GetDirectoryName(Path.GetDirectoryName(parts));
            temporaryCachePath = Path.Combine(Path.GetTempPath(), "AldeTix", "cache");
            version = "1.0.0";
            identifier = "com.aldetix.game";
            productName = "AldeTix";
            companyName = "AldeTix";
            // Fixed defaults rather than the machine's, so the platform reads as Android and the
            // language as English whatever the host runs on.
            platform = RuntimePlatform.Android;
            systemLanguage = SystemLanguage.English;
            internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            targetFrameRate = -1;
            isFocused = true;
        }

        /// <summary>Stops the frame loop (EngineLoop.IsQuitting), saving PlayerPrefs as Unity does.</summary>
        public static void Quit()
        {
            if (EngineLoop.IsQuitting) return;
            var q = quitting;
            if (q != null) q();
            PlayerPrefs.Save();
            EngineLoop.Quit();
        }

        public static void OpenURL(string url)
        {
            // Unity opens the link in the system browser or app; here it is only recorded in
            // OpenedUrls and logged.
            OpenedUrls.Add(url);
            Debug.Log("Application.OpenURL: " + url);
        }

        [ThreadStatic] private static bool raisingLog;

        /// <summary>Calls the log handlers; a handler's exception is written out, not thrown, and a
        /// handler that logs does not reach the handlers again.</summary>
        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            if (raisingLog) return;
            raisingLog = true;
            try
            {
                if (string.IsNullOrEmpty(stackTrace) && (logMessageReceived != null || logMessageReceivedThreaded != null))
                    stackTrace = CallerStackTrace();
                // Unity raises logMessageReceived only on the main thread; here both events are
                // raised synchronously on whichever thread logs, logMessageReceived first.
                foreach (var h in new[] { logMessageReceived, logMessageReceivedThreaded })
                {
                    if (h == null) continue;
                    foreach (LogCallback cb in h.GetInvocationList())
                    {
                        try { cb(condition, stackTrace, type); }
                        catch (Exception e)
                        {
                            var w = Debug.Writer;
                            if (w != null) lock (w) w.WriteLine("[Exception] in a log handler: " + e);
                        }
                    }
                }
            }
            finally { raisingLog = false; }
        }

        /// <summary>The logging script's frames, one a line as Unity writes them: "Type:Method(Params) (at file:line)".</summary>
        private static string CallerStackTrace()
        {
            var lines = new System.Text.StringBuilder();
            foreach (var frame in new System.Diagnostics.StackTrace(2, true).GetFrames())
            {
                var method = frame.GetMethod();
                var type = method == null ? null : method.DeclaringType;
                // The engine's own frames (native in Unity) and the host's are left out.
                var space = type == null ? null : type.Namespace ?? "";
                if (type == null || space == "UnityEngine" || space.StartsWith("System.Reflection") || space == "AldeTix.Host") continue;
                lines.Append(type.FullName).Append(':').Append(method.Name).Append('(')
                    .Append(string.Join(", ", method.GetParameters().Select(p => p.ParameterType.Name))).Append(')');
                if (frame.GetFileName() != null) lines.Append(" (at ").Append(frame.GetFileName()).Append(':').Append(frame.GetFileLineNumber()).Append(')');
                lines.Append('\n');
            }
            return lines.ToString();
        }
    }

    /// <summary>The logger behind Debug (Debug.unityLogger).</summary>
    public sealed class UnityLogger
    {
        public bool logEnabled { get; set; }
        public LogType filterLogType { get; set; }
        internal UnityLogger() { logEnabled = true; filterLogType = LogType.Log; }
    }

    /// <summary>Writes to the console (Debug.Writer, host-settable; null silences) and raises Application.logMessageReceived.</summary>
    public static class Debug
    {
        private static readonly UnityLogger s_Logger = new UnityLogger();

        /// <summary>Where log lines go; warnings and errors are prefixed with their type.</summary>
        public static TextWriter Writer = Console.Out;

        public static UnityLogger unityLogger { get { return s_Logger; } }
        public static bool isDebugBuild { get; set; }

        private static void Write(LogType type, string message, string stack)
        {
            // Only logEnabled is checked; Unity's logger also drops messages below filterLogType,
            // which this stub keeps but never reads.
            if (!s_Logger.logEnabled) return;
            var w = Writer;
            if (w != null)
            {
                string prefix;
                switch (type)
                {
                    case LogType.Warning: prefix = "[Warning] "; break;
                    case LogType.Error: prefix = "[Error] "; break;
                    case LogType.Assert: prefix = "[Assert] "; break;
                    case LogType.Exception: prefix = "[Exception] "; break;
                    default: prefix = ""; break;
                }
                lock (w) w.WriteLine(prefix + message);
            }
            Application.RaiseLog(message, stack ?? "", type);
        }

        private static string Str(object message) { return message == null ? "Null" : message.ToString(); }

        public static void Log(object message) { Write(LogType.Log, Str(message), null); }
        public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogFormat(Object context, string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, Str(message), null); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, Str(message), null); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
        public static void LogException(Exception exception) { LogException(exception, null); }
        public static void LogException(Exception exception, Object context)
        {
            // the engine's reflection frames say nothing about the game: left out
            var text = string.Join(Environment.NewLine, exception.ToString().Split('\n')
                .Select(l => l.TrimEnd('\r')).Where(l => !l.TrimStart().StartsWith("at System.Reflection.")));
            // Unlike Unity, the text written and passed as the condition leaves out
            // System.Reflection frame lines; the handlers still get the unfiltered
            // exception.StackTrace.
            Write(LogType.Exception, text, exception.StackTrace);
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5 }

    /// <summary>The screen; a 16:9 phone in landscape by default, host-settable.</summary>
    public static class Screen
    {
        public static int width { get; set; }
        public static int height { get; set; }
        public static float dpi { get; set; }
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; }
        public static ScreenOrientation orientation { get; set; }

        /// <summary>
        /// Unity reports the real display and its width and height are read-only there; here these
        /// are defaults the host may overwrite.
        /// </summary>
        static Screen() { width = 1920; height = 1080; dpi = 420f; fullScreen = true; orientation = ScreenOrientation.LandscapeLeft; }
    }

    /// <summary>Device answers, host-settable.</summary>
    public static class SystemInfo
    {
        public static string deviceModel { get; set; }
        public static string deviceName { get; set; }
        public static string deviceUniqueIdentifier { get; set; }
        public static string operatingSystem { get; set; }
        public static int systemMemorySize { get; set; }
        public static int graphicsMemorySize { get; set; }
        public static int processorFrequency { get; set; }
        public static int processorCount { get; set; }
        public static string processorType { get; set; }
        public static bool supportsImageEffects { get; set; }
        public static string graphicsDeviceName { get; set; }

        static SystemInfo()
        {
            // Fixed answers rather than the machine's; each value, the unique identifier included,
            // is the same on every run unless the host sets it.
            deviceModel = "Stand-in Device";
            deviceName = "stand-in";
            deviceUniqueIdentifier = "00000000-0000-0000-0000-000000000001";
            operatingSystem = "Android OS 9 / API-28";
            systemMemorySize = 4096;
            graphicsMemorySize = 1024;
            processorFrequency = 2000;
            processorCount = 8;
            processorType = "ARM64";
            supportsImageEffects = true;
            graphicsDeviceName = "Stand-in GPU";
        }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    /// <summary>Key/value settings kept in &lt;Application.persistentDataPath&gt;/PlayerPrefs.json (written by Save and at Quit).</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> values;
        private static string loadedFrom;

        private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        private static Dictionary<string, object> Values
        {
            get
            {
                var file = FilePath;
                // Unlike Unity's store, this one follows Application.persistentDataPath: when the
                // path changes, values not yet saved are dropped and the new folder's file is
                // read.
                if (values == null || loadedFrom != file)
                {
                    loadedFrom = file;
                    values = new Dictionary<string, object>();
                    if (File.Exists(file))
                    {
                        var read = JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(file));
                        if (read != null)
                            foreach (var kv in read)
                                values[kv.Key] = kv.Value is long ? (object)(int)(long)kv.Value
                                    : kv.Value is double ? (object)(float)(double)kv.Value : kv.Value;
                    }
                }
                return values;
            }
        }

        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteAll() { Values.Clear(); }

        public static void Save()
        {
            var file = FilePath;
            // Unity writes to a platform store such as the registry or a preferences file; here
            // the whole set is written as indented JSON, replacing the file.
            File.WriteAllText(file, JsonConvert.SerializeObject(Values, Formatting.Indented));
        }

        /// <summary>Host/test API: forgets the values held in memory (the next read loads the file again).</summary>
        public static void ReloadFromDisk() { values = null; }
    }
}
