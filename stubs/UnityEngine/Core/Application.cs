// Stands in for the Unity engine (UnityEngine.Application): paths point into the data folder given at start; Quit asks the loop to stop.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();

        static string s_Data = Path.GetFullPath(".");
        internal static void SetDataFolder(string folder)
        {
            s_Data = Path.GetFullPath(folder);
            Directory.CreateDirectory(persistentDataPath);
            Directory.CreateDirectory(temporaryCachePath);
        }
        internal static string DataFolder { get { return s_Data; } }

        public static string dataPath { get { return s_Data; } }
        public static string streamingAssetsPath { get { return Path.Combine(s_Data, "StreamingAssets"); } }
        public static string persistentDataPath { get { return Path.Combine(s_Data, "Persistent"); } }
        public static string temporaryCachePath { get { return Path.Combine(s_Data, "Cache"); } }
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isConsolePlatform { get { return false; } }
        public static bool isBatchMode { get { return true; } }
        public static bool isFocused { get { return true; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static string version { get { return "1.0"; } }
        public static string unityVersion { get { return "2018.4.0f1"; } }
        public static string identifier { get { return "com.game.client"; } }
        public static string bundleIdentifier { get { return identifier; } }
        public static string productName { get { return "Game"; } }
        public static string companyName { get { return "Game"; } }
        public static string buildGUID { get { return ""; } }
        public static string cloudProjectId { get { return ""; } }
        public static string absoluteURL { get { return ""; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; } = true;
        public static ThreadPriority backgroundLoadingPriority { get; set; }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static bool genuine { get { return true; } }
        public static bool genuineCheckAvailable { get { return false; } }

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event LowMemoryCallback lowMemory;
        public static event Action quitting;
        public static event Action<bool> focusChanged;

        internal static void RaiseLog(string msg, string stack, LogType type)
        {
            if (logMessageReceived != null) logMessageReceived(msg, stack, type);
            if (logMessageReceivedThreaded != null) logMessageReceivedThreaded(msg, stack, type);
        }

        public static void Quit() { Quit(0); }
        public static void Quit(int exitCode)
        {
            if (quitting != null) quitting();
            PlayerLoopRunner.RequestQuit();
        }
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
        public static bool CanStreamedLevelBeLoaded(string levelName) { return true; }
        public static bool CanStreamedLevelBeLoaded(int levelIndex) { return true; }
        public static bool RequestAdvertisingIdentifierAsync(Action<string, bool, string> cb) { return false; }
        public static StackTraceLogType GetStackTraceLogType(LogType logType) { return StackTraceLogType.ScriptOnly; }
        public static void SetStackTraceLogType(LogType logType, StackTraceLogType stackTraceType) { }
        internal static void RaiseLowMemory() { if (lowMemory != null) lowMemory(); if (focusChanged != null) focusChanged(true); }
    }

    public enum StackTraceLogType { None, ScriptOnly, Full }
}
