/*
 * Answers questions about how and where the game runs. The platform checks read Application on
 * every call. The mode, channel, language and build flags are settable and start from the
 * constructor's defaults.
 */
using System;
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// What kind of run this is: the game itself (not an editor tool), on the platform the engine
    /// reports, unpublished build, and which channel and language it plays in.
    /// </summary>
    public class MGameContext : MSingleton<MGameContext>
    {
        public static readonly MGameArea MainChannel = MGameArea.Inner;
        public static readonly MGameLanguage MainLanguage = MGameLanguage.zh_CN;

        public MGameContext()
        {
            // A new context assumes the networked game itself in the main channel and language.
            // Editor tools and solo runs have to change these flags afterwards.
            IsGameRunningMode = true;
            IsNetworkRun = true;
            CurrentChannel = MainChannel;
            CurrentLanguage = MainLanguage;
            Version = new MVersion();
            // Channel is the enum's name taken once here ("Inner"). Only the constructor sets it,
            // so a later change to CurrentChannel does not update it.
            Channel = CurrentChannel.ToString();
        }

        // An Android player on a processor other than ARM runs in an emulator.
        public bool IsEmulator { get { return IsAndroid && !SystemInfo.processorType.StartsWith("ARM", StringComparison.OrdinalIgnoreCase); } }
        public bool IsAndroid { get { return Application.platform == RuntimePlatform.Android; } }
        public bool IsIOS { get { return Application.platform == RuntimePlatform.IPhonePlayer; } }
        public bool IsPC
        {
            get
            {
                RuntimePlatform platform = Application.platform;
                // Only desktop players count here, so the editor is reported by IsUnityEditor and
                // not by IsPC.
                return platform == RuntimePlatform.WindowsPlayer || platform == RuntimePlatform.OSXPlayer || platform == RuntimePlatform.LinuxPlayer;
            }
        }
        public bool IsUnityEditor { get { return Application.isEditor; } }
        public bool IsUnityEditorOrPC { get { return IsUnityEditor || IsPC; } }
        /// <summary>
        /// This is true only when the editor is running the game rather than a tool mode.
        /// </summary>
        public bool IsGameRunningInUnityEditor { get { return IsUnityEditor && IsGameRunningMode; } }
        public bool IsGameRunningMode { get; set; }
        public bool IsGameEditorMode { get { return !IsGameRunningMode; } }
        public bool IsPlayerInGameEditorIsRole { get; set; }
        public bool IsSoloMode { get; set; }
        public bool IsNetworkRun { get; set; }
        public int RoleCount { get; set; }
        public string Channel { get; private set; }
        public MVersion Version { get; set; }
        public bool IsPublish { get; set; }
        /// <summary>
        /// IsDebug and IsOpenGM both follow IsPublish, so in a published build both are false.
        /// </summary>
        public bool IsDebug { get { return !IsPublish; } }
        public bool IsOpenGM { get { return IsDebug; } }
        public bool IsTest { get; set; }
        /// <summary>
        /// OBB data is always reported as off, with an empty path.
        /// </summary>
        public bool IsObb { get { return false; } }
        public string ObbPath { get { return string.Empty; } }
        public EMABMode ABPackMode { get; set; }
        public EMZipMode ZipMode { get; set; }
        public MUpdateWay ProgramUpdateType { get; set; }
        public MUpdateWay HotUpdateType { get; set; }
        /// <summary>
        /// These compare the current values with the fixed main ones; for example, setting
        /// CurrentChannel to Japan makes IsMainChannel false.
        /// </summary>
        public bool IsMainChannel { get { return CurrentChannel == MainChannel; } }
        public MGameArea CurrentChannel { get; set; }
        public bool IsMainLanguage { get { return CurrentLanguage == MainLanguage; } }
        public MGameLanguage CurrentLanguage { get; set; }
        public bool EnableTranslateDebug { get; set; }
    }
}
