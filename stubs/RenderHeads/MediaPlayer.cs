// Stand-in for AVPro Video's MediaPlayer as the maker's copy has it (RenderHeads.Media.AVProVideo): opens files and buffers and keeps its play state; nothing is decoded.
using System;
using System.IO;
using MoonCommonLib;
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    /// <summary>
    /// Declares the types the game names, plus a MediaPlayer that only keeps flags. Every open goes
    /// through Opened, which closes first, then marks the video open and plays if asked. The
    /// chunked path fills a byte buffer between the Start and End calls. The player is a
    /// NullMediaPlayer, so Info, Control and the other views give an object with no members.
    /// </summary>
    public enum Platform { Windows, MacOSX, iOS, tvOS, Android, WindowsPhone, WindowsUWP, WebGL, PS4, Count, Unknown = 100 }
    public enum AlphaPacking { None, TopBottom, LeftRight }
    public enum StereoPacking { None, TopBottom, LeftRight, CustomUV }
    public enum FileFormat { Unknown, HLS, DASH, SmoothStreaming }
    public enum VideoMapping { Unknown, Normal, EquiRectangular360, EquiRectangular180, CubeMap3x2 }

    public interface IMediaInfo { }
    public interface IMediaControl { }
    public interface IMediaPlayer { }
    public interface IMediaProducer { }
    public interface IMediaSubtitles { }

    public abstract class BaseMediaPlayer : IMediaPlayer, IMediaControl, IMediaInfo, IMediaProducer, IMediaSubtitles { }

    // The player of a platform with no video decoder.
    public sealed class NullMediaPlayer : BaseMediaPlayer { }

    public class Resampler
    {
        public enum ResampleMode { POINT, LINEAR }
    }

    public class MediaPlayerEvent { }

    public class MediaPlayer : MonoBehaviour
    {
        public class PlatformOptions { }
        public class OptionsWindows : PlatformOptions { }
        public class OptionsMacOSX : PlatformOptions { }
        public class OptionsIOS : PlatformOptions { }
        public class OptionsTVOS : PlatformOptions { }
        public class OptionsAndroid : PlatformOptions { }
        public class OptionsWindowsPhone : PlatformOptions { }
        public class OptionsWindowsUWP : PlatformOptions { }
        public class OptionsWebGL : PlatformOptions { }
        public class OptionsPS4 : PlatformOptions { }

        public EFileLocation m_VideoLocation = EFileLocation.StreamingAssets;
        public string m_VideoPath;
        public bool m_AutoOpen = true, m_AutoStart = true, m_Loop, m_Muted, m_Resample, m_DisplayDebugStereoColorTint;
        public float m_Volume = 1f, m_PlaybackRate = 1f;
        public Resampler.ResampleMode m_ResampleMode = Resampler.ResampleMode.POINT;
        public int m_ResampleBufferSize = 5, m_AnisoLevel;
        public StereoPacking m_StereoPacking;
        public AlphaPacking m_AlphaPacking;
        public FilterMode m_FilterMode = FilterMode.Bilinear;
        public TextureWrapMode m_WrapMode = TextureWrapMode.Clamp;

        public OptionsWindows PlatformOptionsWindows { get; } = new OptionsWindows();
        public OptionsMacOSX PlatformOptionsMacOSX { get; } = new OptionsMacOSX();
        public OptionsIOS PlatformOptionsIOS { get; } = new OptionsIOS();
        public OptionsTVOS PlatformOptionsTVOS { get; } = new OptionsTVOS();
        public OptionsAndroid PlatformOptionsAndroid { get; } = new OptionsAndroid();
        public OptionsWindowsPhone PlatformOptionsWindowsPhone { get; } = new OptionsWindowsPhone();
        public OptionsWindowsUWP PlatformOptionsWindowsUWP { get; } = new OptionsWindowsUWP();
        public OptionsWebGL PlatformOptionsWebGL { get; } = new OptionsWebGL();
        public OptionsPS4 PlatformOptionsPS4 { get; } = new OptionsPS4();

        private BaseMediaPlayer player;
        private byte[] chunked;
        public Resampler FrameResampler { get; private set; }
        public bool Persistent { get; set; }
        public VideoMapping VideoLayoutMapping { get; set; }
        public IMediaInfo Info { get { return player; } }
        public IMediaControl Control { get { return player; } }
        public IMediaPlayer Player { get { return player; } }
        public IMediaProducer TextureProducer { get { return player; } }
        public IMediaSubtitles Subtitles { get { return player; } }
        public MediaPlayerEvent Events { get; } = new MediaPlayerEvent();
        public bool VideoOpened { get; private set; }
        public bool IsPlaying { get; private set; }
        public bool PauseMediaOnAppPause { get; set; } = true;
        public bool PlayMediaOnAppUnpause { get; set; } = true;
        public FileFormat ForceFileFormat { get; set; }
        public Transform AudioHeadTransform { get; set; }
        public bool AudioFocusEnabled { get; set; }
        public float AudioFocusOffLevelDB { get; set; }
        public float AudioFocusWidthDegrees { get; set; } = 90f;
        public Transform AudioFocusTransform { get; set; }
        public bool SubtitlesEnabled { get; private set; }
        public string SubtitlePath { get; private set; }
        public EFileLocation SubtitleLocation { get; private set; }

        /// <summary>
        /// Always Unknown here, while AVPro reports the platform it runs on.
        /// </summary>
        public static Platform GetPlatform() { return Platform.Unknown; }

        /// <summary>
        /// Null here, while AVPro gives the options of the current platform.
        /// </summary>
        public PlatformOptions GetCurrentPlatformOptions() { return null; }

        public static string GetPath(EFileLocation location)
        {
            return location == EFileLocation.StreamingAssets ? Application.streamingAssetsPath : "";
        }

        public static string GetFilePath(string path, EFileLocation location)
        {
            var root = GetPath(location);
            return string.IsNullOrEmpty(root) ? path : Path.Combine(root, path);
        }

        public BaseMediaPlayer CreatePlatformMediaPlayer() { return new NullMediaPlayer(); }

        bool Opened(bool ok, bool autoPlay)
        {
            CloseVideo();
            if (!ok) return false;
            if (player == null) player = CreatePlatformMediaPlayer();
            VideoOpened = true;
            if (autoPlay) Play();
            return true;
        }

        public bool OpenVideoFromFile(string path) { return OpenVideoFromFile(m_VideoLocation, path, m_AutoStart); }

        // A web path is taken as it is; a file must be there.
        public bool OpenVideoFromFile(EFileLocation location, string path, bool autoPlay = true)
        {
            m_VideoLocation = location;
            m_VideoPath = path;
            return Opened(!string.IsNullOrEmpty(path) && (location == EFileLocation.WebPath || File.Exists(GetFilePath(path, location))), autoPlay);
        }

        public bool OpenVideoFromBuffer(byte[] buffer, bool autoPlay = true) { return Opened(buffer != null && buffer.Length > 0, autoPlay); }

        public bool StartOpenChunkedVideoFromBuffer(ulong length, bool autoPlay = true)
        {
            CloseVideo();
            chunked = length == 0 ? null : new byte[length];
            m_AutoStart = autoPlay;
            return chunked != null;
        }

        public bool AddChunkToVideoBuffer(byte[] chunk, ulong offset, ulong chunkSize)
        {
            if (chunked == null || chunk == null || offset + chunkSize > (ulong)chunked.Length || chunkSize > (ulong)chunk.Length) return false;
            Array.Copy(chunk, 0, chunked, (long)offset, (long)chunkSize);
            return true;
        }

        public bool EndOpenChunkedVideoFromBuffer()
        {
            var ok = chunked != null;
            chunked = null;
            return Opened(ok, m_AutoStart);
        }

        public bool EnableSubtitles(EFileLocation fileLocation, string filePath)
        {
            SubtitleLocation = fileLocation;
            SubtitlePath = filePath;
            SubtitlesEnabled = !string.IsNullOrEmpty(filePath) && File.Exists(GetFilePath(filePath, fileLocation));
            return SubtitlesEnabled;
        }

        public void DisableSubtitles() { SubtitlesEnabled = false; }

        public void CloseVideo() { VideoOpened = false; IsPlaying = false; }

        /// <summary>
        /// Nothing starts playing, unlike AVPro; the flag only follows whether a video is open.
        /// </summary>
        public void Play() { IsPlaying = VideoOpened; }
        public void Pause() { IsPlaying = false; }
        public void Stop() { IsPlaying = false; }
        /// <summary>
        /// There is no seek to the start here, unlike AVPro's Rewind; only the pause is done.
        /// </summary>
        public void Rewind(bool pause) { if (pause) Pause(); }

        // No frame can be decoded here, so there is none to give.
        public Texture2D ExtractFrame(Texture2D target, float timeSeconds = -1f, bool accurateSeek = true, int timeoutMs = 1000, int timeThresholdMs = 100) { return null; }

        public void ExtractFrameAsync(Texture2D target, ProcessExtractedFrame callback, float timeSeconds = -1f, bool accurateSeek = true, int timeoutMs = 1000, int timeThresholdMs = 100)
        {
            // The callback gets null at once, inside this call, where AVPro hands it the extracted
            // frame.
            if (callback != null) callback(null);
        }
    }
}
