// Stand-in for Unity's engine: Application (paths on data/, scenes by name, platform), Time, Screen, SystemInfo, PlayerPrefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        OSXWebPlayer = 3,
        OSXDashboardPlayer = 4,
        WindowsWebPlayer = 5,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2,
    }

    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        ChineseSimplified = 40,
        ChineseTraditional = 41,
        Unknown = 42,
    }

    public static class Application
    {
        static string s_DataDir;
        static string s_PersistentDir;

        /// <summary>data/ (what Unity has as StreamingAssets): $GAME_DATA_DIR, or the first folder up from the
        /// current directory or the program's folder that holds a data/ folder.</summary>
        public static string dataPath
        {
            get
            {
                if (s_DataDir == null)
                    s_DataDir = FindDataDir();
                return s_DataDir;
            }
        }

        static string FindDataDir()
        {
            string env = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
            if (!string.IsNullOrEmpty(env))
                return Path.GetFullPath(env).Replace('\\', '/').TrimEnd('/');
            foreach (string start in new string[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string candidate = Path.Combine(d.FullName, "data");
                    if (Directory.Exists(candidate))
                        return candidate.Replace('\\', '/');
                }
            }
            return Path.Combine(Directory.GetCurrentDirectory(), "data").Replace('\\', '/');
        }

        /// <summary>
        /// This is the same folder as dataPath here, whereas in Unity the StreamingAssets folder
        /// sits inside dataPath.
        /// </summary>
        public static string streamingAssetsPath
        {
            get { return dataPath; }
        }

        /// <summary>A writable folder: $GAME_PERSISTENT_DIR, or a folder under the system's temp folder, one for each
        /// data/ folder (so that two checkouts on one machine do not share it).</summary>
        public static string persistentDataPath
        {
            get
            {
                if (s_PersistentDir == null)
                {
                    string env = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DIR");
                    s_PersistentDir = !string.IsNullOrEmpty(env) ? Path.GetFullPath(env)
                        : Path.Combine(Path.GetTempPath(), "unity-standin-persistent", DataDirKey());
                    s_PersistentDir = s_PersistentDir.Replace('\\', '/').TrimEnd('/');
                    Directory.CreateDirectory(s_PersistentDir);
                }
                return s_PersistentDir;
            }
        }

        static string DataDirKey()
        {
            uint h = 2166136261;
            foreach (char c in dataPath)
                h = (h ^ c) * 16777619;
            return h.ToString("x8");
        }

        /// <summary>
        /// Here this is a cache folder inside persistentDataPath, created again on each read,
        /// whereas Unity gives a separate cache location.
        /// </summary>
        public static string temporaryCachePath
        {
            get
            {
                string p = persistentDataPath + "/cache";
                Directory.CreateDirectory(p);
                return p;
            }
        }

        static RuntimePlatform? s_Platform;

        /// <summary>WindowsPlayer, or $GAME_PLATFORM (a RuntimePlatform name).</summary>
        public static RuntimePlatform platform
        {
            get
            {
                if (s_Platform == null)
                {
                    RuntimePlatform p;
                    string env = Environment.GetEnvironmentVariable("GAME_PLATFORM");
                    s_Platform = !string.IsNullOrEmpty(env) && Enum.TryParse(env, out p) ? p : RuntimePlatform.WindowsPlayer;
                }
                return s_Platform.Value;
            }
            // Unity's platform is read-only. Here it can be set, and the value set then takes the
            // place of $GAME_PLATFORM and the default for the rest of the run.
            set { s_Platform = value; }
        }

        public static bool isEditor
        {
            get { return platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.OSXEditor || platform == RuntimePlatform.LinuxEditor; }
        }

        public static bool isMobilePlatform
        {
            get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; }
        }

        /// <summary>
        /// This is always true here, whereas Unity gives false in the editor outside play mode.
        /// </summary>
        public static bool isPlaying
        {
            get { return true; }
        }

        public static bool isLoadingLevel;

        public static bool runInBackground;

        public static int targetFrameRate = -1;

        /// <summary>
        /// This is a fixed string here, whereas Unity reports the engine that is actually running.
        /// </summary>
        public static string unityVersion
        {
            get { return "4.6.0f3"; }
        }

        /// <summary>
        /// This is fixed here, whereas Unity gives the version set in the player settings.
        /// </summary>
        public static string version
        {
            get { return "1.0"; }
        }

        /// <summary>
        /// This is fixed whatever the machine's language is, whereas Unity reports the operating
        /// system's language.
        /// </summary>
        public static SystemLanguage systemLanguage
        {
            get { return SystemLanguage.ChineseSimplified; }
        }

        /// <summary>
        /// The network is never checked here, whereas Unity reports the device's current
        /// connection.
        /// </summary>
        public static NetworkReachability internetReachability
        {
            get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
        }

        public static string loadedLevelName
        {
            get { return EngineLoop.LoadedSceneName; }
        }

        public static int loadedLevel
        {
            get { return EngineLoop.LoadedSceneIndex; }
        }

        public static void LoadLevel(string name)
        {
            EngineLoop.RequestScene(name);
        }

        public static void LoadLevel(int index)
        {
            EngineLoop.RequestScene(EngineLoop.SceneName(index));
        }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            return EngineLoop.RequestScene(name);
        }

        public static AsyncOperation LoadLevelAsync(int index)
        {
            return EngineLoop.RequestScene(EngineLoop.SceneName(index));
        }

        public static bool CanStreamedLevelBeLoaded(string levelName)
        {
            return EngineLoop.HasScene(levelName);
        }

        public static bool CanStreamedLevelBeLoaded(int levelIndex)
        {
            return EngineLoop.SceneName(levelIndex) != null;
        }

        /// <summary>Nothing is opened: the URL is logged.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("[engine] OpenURL " + url);
        }

        /// <summary>Asks the host to stop after this frame.</summary>
        public static void Quit()
        {
            Debug.Log("[engine] Application.Quit");
            QuitRequested = true;
        }

        public static bool QuitRequested { get; private set; }

        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static void RegisterLogCallback(LogCallback handler)
        {
            s_LegacyHandler = handler;
        }

        static LogCallback s_LegacyHandler;

        [ThreadStatic]
        static bool s_InLogCallback;

        internal static void CallLogCallback(string message, string stack, LogType type)
        {
            if (s_InLogCallback)
                return;
            s_InLogCallback = true;
            try
            {
                if (s_LegacyHandler != null)
                    s_LegacyHandler(message, stack, type);
                if (logMessageReceived != null)
                    logMessageReceived(message, stack, type);
            }
            finally
            {
                s_InLogCallback = false;
            }
        }
    }

    public static class Time
    {
        /// <summary>
        /// Here time, unscaledTime, timeSinceLevelLoad, realtimeSinceStartup and fixedTime all read
        /// one clock, and unscaledDeltaTime and smoothDeltaTime equal deltaTime. In Unity the
        /// unscaled values ignore timeScale, timeSinceLevelLoad restarts at each scene load and
        /// smoothDeltaTime is smoothed.
        /// </summary>
        public static float time { get { return EngineLoop.s_Time; } }
        public static float deltaTime { get { return EngineLoop.s_DeltaTime; } }
        public static float unscaledTime { get { return EngineLoop.s_Time; } }
        public static float unscaledDeltaTime { get { return EngineLoop.s_DeltaTime; } }
        public static float timeSinceLevelLoad { get { return EngineLoop.s_Time; } }
        public static float realtimeSinceStartup { get { return EngineLoop.s_Time; } }
        public static float fixedDeltaTime = 0.02f;
        public static float fixedTime { get { return EngineLoop.s_Time; } }
        public static float smoothDeltaTime { get { return EngineLoop.s_DeltaTime; } }
        public static float timeScale = 1f;
        public static int frameCount { get { return EngineLoop.s_FrameCount; } }
        public static int captureFramerate;
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static float dpi = 96f;
        public static int sleepTimeout;
        public static bool fullScreen;
        public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait;
        public static bool autorotateToPortraitUpsideDown;
        public static bool autorotateToLandscapeLeft = true;
        public static bool autorotateToLandscapeRight = true;
        public static bool showCursor = true;

        /// <summary>
        /// Only the fields change here, and no window is resized as in Unity.
        /// </summary>
        public static void SetResolution(int w, int h, bool full)
        {
            width = w;
            height = h;
            fullScreen = full;
        }
    }

    public enum ScreenOrientation
    {
        Unknown = 0,
        Portrait = 1,
        PortraitUpsideDown = 2,
        LandscapeLeft = 3,
        LandscapeRight = 4,
        AutoRotation = 5,
        Landscape = 3,
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    /// <summary>
    /// Apart from deviceName, deviceUniqueIdentifier, operatingSystem and processorCount, which are
    /// taken from .NET's Environment, these values are fixed here, whereas Unity reads them from
    /// the device.
    /// </summary>
    public static class SystemInfo
    {
        public static string deviceModel { get { return "PC"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string deviceUniqueIdentifier { get { return "standin-" + Environment.MachineName; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string processorType { get { return "x86_64"; } }
        public static int systemMemorySize { get { return 4096; } }
        public static int graphicsMemorySize { get { return 512; } }
        public static string graphicsDeviceName { get { return "none"; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsVibration { get { return false; } }
    }

    /// <summary>Kept in PlayerPrefs.txt in persistentDataPath (one "key\ttype\tvalue" a line), written on each change.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_Values;

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (s_Values == null)
                {
                    s_Values = new Dictionary<string, object>();
                    if (File.Exists(FilePath))
                    {
                        foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
                        {
                            string[] p = line.Split('\t');
                            if (p.Length < 3)
                                continue;
                            string key = Unescape(p[0]), val = Unescape(p[2]);
                            if (p[1] == "i")
                                s_Values[key] = int.Parse(val);
                            else if (p[1] == "f")
                                s_Values[key] = float.Parse(val, System.Globalization.CultureInfo.InvariantCulture);
                            else
                                s_Values[key] = val;
                        }
                    }
                }
                return s_Values;
            }
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
                }
                else
                    sb.Append(s[i]);
            }
            return sb.ToString();
        }

        public static void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> kv in Values)
            {
                string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                string val = kv.Value is float ? ((float)kv.Value).ToString("R", System.Globalization.CultureInfo.InvariantCulture) : kv.Value.ToString();
                sb.Append(Escape(kv.Key)).Append('\t').Append(type).Append('\t').Append(Escape(val)).Append('\n');
            }
            File.WriteAllText(FilePath, sb.ToString(), Encoding.UTF8);
        }

        static void Set(string key, object value)
        {
            Values[key] = value;
            Save();
        }

        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
        }

        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static void DeleteKey(string key)
        {
            if (Values.Remove(key))
                Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }
    }
}
