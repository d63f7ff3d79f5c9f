using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// The video player (attached as "MMediaPlayer"): opens a video file, plays, seeks and
    /// extracts frames; it reports its state through MGlobalEvent_MediaPlayerEvent. Times are in
    /// milliseconds unless named seconds.
    /// </summary>
    public interface IMMediaPlayer
    {
        bool Loop { get; set; }
        void OpenVideoFromFile(EFileLocation location, string path, bool autoPlay);
        void CloseVideo();
        void Play();
        void Pause();
        void Rewind(bool pause);
        void Stop();
        bool CanPlay();
        bool IsPlaying();
        bool IsSeeking();
        bool IsPaused();
        bool IsFinished();
        bool IsBuffering();
        float GetCurrentTimeMs();
        double GetCurrentDateTimeSecondsSince1970();
        void Seek(float timeMs);
        void SeekFast(float timeMs);
        void SeekWithTolerance(float timeMs, float beforeMs, float afterMs);
        float GetPlaybackRate();
        void SetPlaybackRate(float rate);
        void MuteAudio(bool mute);
        bool IsMuted();
        void SetVolume(float volume);
        void SetBalance(float balance);
        float GetVolume();
        float GetBalance();
        void DebugOverlay(bool open);
        void ExtractFrameAsync(Texture2D target, ProcessExtractedFrame callback, float timeSeconds, bool accurateSeek, int timeoutMs, int timeThresholdMs);
        Texture2D ExtractFrame(Texture2D target, float timeSeconds, bool accurateSeek, int timeoutMs, int timeThresholdMs);
        bool BindMediaPlayer(GameObject go, bool bind);
    }
}
