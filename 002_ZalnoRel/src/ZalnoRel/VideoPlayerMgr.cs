/*
 * Singleton front for a media player interface that is looked up by name, exposing playback
 * control and turning global media-player events into one-shot callbacks supplied when a video is
 * prepared. Init must run first: it puts the player root prefab under this object, fetches the
 * proxy and registers onMediaPlayerEvent. Prepare resolves a logical location to a URL (hot-update
 * cache, unzipped package folder, or streaming assets under Movie), and PrepareByUrl then stores
 * the callbacks and opens the video. READY or SEEK_COMPLETED fires the prepare callback, STARTED
 * pauses game audio and fires the play callback, FINISHED fires the end callback, and errors clear
 * all state and resume game audio.
 */
using System;
using System.IO;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 视频播放管理器
    /// 接管UIVideoPlayer原有功能
    /// </summary>
    public class VideoPlayerMgr : MonoSingleton<VideoPlayerMgr>
    {
        /// <summary>
        /// Null until Init finds the interface. Most wrappers below use ?. or return a default
        /// value, but BindMediaPlayer calls it directly.
        /// </summary>
        private IMMediaPlayer _mediaProxy;
        /// <summary>
        /// Each callback is consumed once: its handler copies it to a local, nulls the field, then
        /// invokes the local. A callback that starts a new Prepare therefore keeps the callbacks it
        /// just set.
        /// </summary>
        private Action _onPlayFinishCallback;
        private Action _onPlayCallback;
        private Action _onPrepareComplete;
        private Action _onPlayError;
        private MEventHandler _mediaPlayerEventHandler;
        /// <summary>
        /// Set true by PrepareByUrl and false by clear; only onPlay reads it, to ignore STARTED
        /// events that arrive after a stop or an error.
        /// </summary>
        private bool _isVideoActive;

        /// <summary>
        /// 初始化逻辑
        /// </summary>
        public override bool Init()
        {
            // The prefab comes from the resource pool and is parented under this singleton's
            // transform, so it lives and dies with the manager.
            GameObject _videoPlayerObj = MSingleton<MResLoader>.singleton.CreateObjFromPool(@"UI/Prefabs/VideoPlayerRoot");
            _videoPlayerObj.transform.SetParent(transform);

            // Looked up by string key; if nothing is registered under it, _mediaProxy stays null
            // and Prepare later logs "not init yet".
            _mediaProxy = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMMediaPlayer>("MMediaPlayer");

            // 注册播放状态事件
            if (_mediaPlayerEventHandler == null)
            {
                // The handler is created once and kept, so Uninit can pass the same instance to
                // RemoveGlobalEvent.
                _mediaPlayerEventHandler = new MEventHandler(new EventCallbackHandler(onMediaPlayerEvent));
            }
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_MediaPlayerEvent,
                _mediaPlayerEventHandler);

            return base.Init();
        }

        /// <summary>
        /// 反初始化逻辑
        /// </summary>
        public override void Uninit()
        {
            // Only the event registration is removed here; the proxy, the callbacks and any
            // playing video are left untouched.
            base.Uninit();

            if (_mediaPlayerEventHandler != null)
            {
                MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_MediaPlayerEvent,
                    _mediaPlayerEventHandler);
            }
        }

        /// <summary>
        /// 设置循环播放
        /// </summary>
        /// <param name="isLooping"></param>
        public void SetLooping(bool isLooping)
        {
            if (_mediaProxy != null)
            {
                _mediaProxy.Loop = isLooping;
            }
        }

        /// <summary>
        /// 判断是否循环播放
        /// </summary>
        public bool IsLooping()
        {
            if (_mediaProxy != null)
            {
                return _mediaProxy.Loop;
            }

            return false;
        }

        /// <summary>
        /// 准备播放，并不处理播放的同时状态管理
        /// </summary>
        /// <returns>成功返回True</returns>
        public bool PrepareByUrl(string url, bool autoPlay, Action onPrepare = null, Action onPlay = null,
            Action onEnd = null, Action onError = null, EFileLocation location = EFileLocation.StreamingAssets)
        {
            // Returns before storing any callbacks, so a failed call leaves the previous
            // preparation's callbacks in place.
            if (_mediaProxy == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("[VideoPlayerMgr] Play error, not init yet");
                return false;
            }

            MSingleton<MDebug>.singleton.AddLog($"[VideoPlayerMgr] PrepareByUrl:{url}");

            // These replace any callbacks from an earlier preparation without invoking them, so
            // the earlier caller's end or error callback will not fire.
            _onPrepareComplete = onPrepare;
            _onPlayCallback = onPlay;
            _onPlayFinishCallback = onEnd;
            _onPlayError = onError;
            _isVideoActive = true;
            // The location tells the player how to interpret url. When playback begins, the
            // player's STARTED event reaches onPlay through onMediaPlayerEvent.
            _mediaProxy.OpenVideoFromFile(location, url, autoPlay);
            return true;
        }

        public bool Prepare(string location, bool autoPlay, Action onPrepare = null, Action onPlay = null,
            Action onEnd = null, Action onError = null,
            EFileLocation fileLocation = EFileLocation.StreamingAssets)
        {
            if (_mediaProxy == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("[VideoPlayerMgr] Play error, not init yet");
                return false;
            }

            // GetVideoUrl may change fileLocation to FullPath when it finds a local file, which is
            // why it is passed by ref and then handed on to PrepareByUrl.
            var url = GetVideoUrl(location, ref fileLocation);
            // A null result means the video was not found in any searched place; nothing is stored
            // and no callbacks run.
            if (string.IsNullOrEmpty(url))
            {
                MSingleton<MDebug>.singleton.AddErrorLog("[VideoPlayerMgr] Play error, location:" + location + " url:" + url);
                return false;
            }

            return PrepareByUrl(url, autoPlay, onPrepare, onPlay, onEnd, onError, fileLocation);
        }

        // 准备播放成功
        private void onPrepare()
        {
            Action onPrepare = _onPrepareComplete;
            _onPrepareComplete = null;
            onPrepare?.Invoke();
        }

        // 开始播放
        private void onPlay()
        {
            // After clear has run (stop or error), a late STARTED event returns here without
            // firing callbacks or pausing game audio.
            if (!_isVideoActive)
                return;

            // 标记状态
            Action onPlay = _onPlayCallback;
            _onPlayCallback = null;
            onPlay?.Invoke();

            // 游戏音频暂停
            MSingleton<MAudioMgr>.singleton.IsPaused = true;

            // 视频音频恢复
            MSingleton<MAudioMgr>.singleton.GetMasterVolume(out var v1, out var v2);
            // The video volume is set to the second value from GetMasterVolume; v1 is not used.
            _mediaProxy?.SetVolume(v2);
        }

        // 播放结束
        private void onPlayFinish()
        {
            // This does not call clear, so after a natural FINISHED event game audio stays paused
            // and the video stays open until Stop or an error calls clear.
            Action onPlayFinish = _onPlayFinishCallback;
            _onPlayFinishCallback = null;
            onPlayFinish?.Invoke();
        }

        // 播放异常
        private void onPlayError()
        {
            // The error callback is taken before clear wipes the field; clear resumes game audio
            // and closes the video before the callback runs.
            Action onPlayError = _onPlayError;
            _onPlayError = null;
            clear();
            onPlayError?.Invoke();
        }

        /// <summary>
        /// Shared teardown for Stop and onPlayError: drops every pending callback, marks the video
        /// inactive, unpauses game audio and closes the player.
        /// </summary>
        private void clear()
        {
            _onPlayError = null;
            _onPlayFinishCallback = null;
            _onPlayCallback = null;
            _onPrepareComplete = null;
            _isVideoActive = false;

            // 游戏音频恢复
            MSingleton<MAudioMgr>.singleton.IsPaused = false;

            // 关闭播放器
            _mediaProxy?.CloseVideo();
        }

        /// <summary>
        /// 开始播放
        /// </summary>
        public void Play()
        {
            // Play and Resume both call the proxy's Play; the two methods differ only in name.
            _mediaProxy?.Play();
        }

        /// <summary>
        /// 暂停播放
        /// </summary>
        public void Pause()
        {
            _mediaProxy?.Pause();
        }

        /// <summary>
        /// 恢复
        /// </summary>
        public void Resume()
        {
            _mediaProxy?.Play();
        }

        /// <summary>
        /// 回退到视频开头
        /// </summary>
        public void Rewind(bool pause)
        {
            _mediaProxy?.Rewind(pause);
        }

        /// <summary>
        /// 停止播放
        /// </summary>
        public void Stop()
        {
            // Clearing onPlay first drops the start callback; clear marks the video inactive so a
            // late STARTED event does not pause game audio again after the stop.
            _onPlayCallback = null;
            _mediaProxy?.Stop();
            // The end callback fires here even for a manual stop, and it must run before clear,
            // because clear nulls the field.
            onPlayFinish();
            clear();
        }

        /// <summary>
        /// 判断是否可以播放
        /// </summary>
        public bool CanPlay()
        {
            // This and the query methods below return false or 0 when Init has not set the proxy,
            // so a missing player looks the same as a real false or zero.
            if (_mediaProxy == null)
                return false;
            return _mediaProxy.CanPlay();
        }

        /// <summary>
        /// 判断是否正在播放
        /// </summary>
        public bool IsPlaying()
        {
            if (_mediaProxy == null)
                return false;
            return _mediaProxy.IsPlaying();
        }

        /// <summary>
        /// 判断Seek是否完成
        /// </summary>
        public bool IsSeeking()
        {
            if (_mediaProxy == null)
                return false;
            return _mediaProxy.IsSeeking();
        }

        /// <summary>
        /// 判断是否已暂停
        /// </summary>
        public bool IsPaused()
        {
            if (_mediaProxy == null)
                return false;
            return _mediaProxy.IsPaused();
        }

        /// <summary>
        /// 判断是否已完成
        /// </summary>
        public bool IsFinished()
        {
            if (_mediaProxy == null)
                return false;
            return _mediaProxy.IsFinished();
        }

        /// <summary>
        /// 判断是否正在加载
        /// </summary>
        public bool IsBuffering()
        {
            if (_mediaProxy == null)
                return false;
            return _mediaProxy.IsBuffering();
        }

        /// <summary>
        /// 获取当前播放位置
        /// </summary>
        public float GetCurrentTimeMs()
        {
            if (_mediaProxy == null)
                return 0;
            return _mediaProxy.GetCurrentTimeMs();
        }

        /// <summary>
        /// 获取当前播放的时间戳
        /// </summary>
        public double GetCurrentDateTimeSecondsSince1970()
        {
            if (_mediaProxy == null)
                return 0;
            return _mediaProxy.GetCurrentDateTimeSecondsSince1970();
        }

        /// <summary>
        /// 跳转到指定位置
        /// </summary>
        public void Seek(float timeMs)
        {
            _mediaProxy?.Seek(timeMs);
        }

        /// <summary>
        /// 快速调整播放位置
        /// </summary>
        public void SeekFast(float timeMs)
        {
            _mediaProxy?.SeekFast(timeMs);
        }

        /// <summary>
        /// seek到视频中的特定时间戳
        /// </summary>
        public void SeekWithTolerance(float timeMs, float beforeMs, float afterMs)
        {
            _mediaProxy?.SeekWithTolerance(timeMs, beforeMs, afterMs);
        }

        /// <summary>
        /// 获取当前播放速度
        /// </summary>
        public float GetPlaybackRate()
        {
            if (_mediaProxy == null)
                return 0f;
            return _mediaProxy.GetPlaybackRate();
        }

        /// <summary>
        /// 设置速度
        /// </summary>
        public void SetPlaybackRate(float rate)
        {
            _mediaProxy?.SetPlaybackRate(rate);
        }

        /// <summary>
        /// 设置静音(预留)
        /// </summary>
        public void MuteAudio(bool bMute)
        {
            _mediaProxy?.MuteAudio(bMute);
        }

        /// <summary>
        /// 判断当前是否静音(预留)
        /// </summary>
        public bool IsMuted()
        {
            if (_mediaProxy == null)
                return false;
            return _mediaProxy.IsMuted();
        }

        /// <summary>
        /// 设置声音
        /// </summary>
        public void SetVolume(float volume)
        {
            _mediaProxy?.SetVolume(volume);
        }

        /// <summary>
        /// 设置左右声道平衡，声音越大平衡性越差(未实现)
        /// </summary>
        public void SetBalance(float balance)
        {
            _mediaProxy?.SetBalance(balance);
        }

        /// <summary>
        /// 获取当前声音
        /// </summary>
        public float GetVolume()
        {
            if (_mediaProxy == null)
                return 0f;
            return _mediaProxy.GetVolume();
        }

        /// <summary>
        /// 获取左右声道平衡值(未实现)
        /// </summary>
        public float GetBalance()
        {
            if (_mediaProxy == null)
                return 0f;
            return _mediaProxy.GetBalance();
        }

        /// <summary>
        /// 开启调试模式(预留)
        /// </summary>
        public void DebugOverlay(bool open)
        {
            _mediaProxy?.DebugOverlay(open);
        }

        /// <summary>
        /// 异步获取视频某一帧
        /// </summary>
        /// <param name="target">目标的Texture2D</param>
        /// <param name="timeSeconds">目标获取时间帧,不写没一帧拿一帧</param>
        /// <param name="accurateSeek">精确查找</param>
        /// <param name="timeoutMs">超时时间(毫秒)</param>
        /// <param name="timeThresholdMs">接受时间误差(毫秒)</param>
        public void ExtractFrameAsync(Texture2D target, ProcessExtractedFrame callback, float timeSeconds = -1f,
            bool accurateSeek = true, int timeoutMs = 1000, int timeThresholdMs = 100)
        {
            // No callback is invoked when the proxy is null, so a caller waiting on callback never
            // hears back before Init.
            _mediaProxy?.ExtractFrameAsync(target, callback, timeSeconds, accurateSeek, timeoutMs, timeThresholdMs);
        }

        /// <summary>
        /// 获取视频某一帧
        /// </summary>
        /// <param name="target">目标的Texture2D</param>
        /// <param name="timeSeconds">目标获取时间帧,不写没一帧拿一帧</param>
        /// <param name="accurateSeek">精确查找</param>
        /// <param name="timeoutMs">超时时间(毫秒)</param>
        /// <param name="timeThresholdMs">接受时间误差(毫秒)</param>
        public Texture2D ExtractFrame(Texture2D target, float timeSeconds = -1f, bool accurateSeek = true,
            int timeoutMs = 1000, int timeThresholdMs = 100)
        {
            // Returns null when the proxy is null.
            return _mediaProxy?.ExtractFrame(target, timeSeconds, accurateSeek, timeoutMs, timeThresholdMs);
        }

        public bool BindMediaPlayer(GameObject go, bool bind = true)
        {
            // No null check: calling this before Init throws NullReferenceException.
            return _mediaProxy.BindMediaPlayer(go, bind);
        }

        // 停止当前播放
        public static void Release()
        {
            // Does nothing when no singleton instance exists; otherwise it runs the full Stop
            // sequence, including the end callback.
            _Instance?.Stop();
        }

        // 视频文件存不存在
        public static bool IsMovieExist(string location)
        {
            // 判断完整链接,根据路径判断(不判断文件)
            if (location.Contains("://"))
            {
                // Any string containing "://" counts as existing, with no request made to check
                // it.
                return true;
            }

            // 根据路径判断是否存在对应视频文件
            var location2 = EFileLocation.StreamingAssets;
            // Starting from StreamingAssets rather than WebPath skips the URL shortcut in
            // GetVideoUrl. The updated file location is thrown away, and a missing file is logged
            // by GetVideoUrl.
            var movUrl = GetVideoUrl(location, ref location2);
            if (string.IsNullOrEmpty(movUrl))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Search order: a WebPath URL as given; then, in publish builds only, the hot-update
        /// folder by bare file name and the unzipped package folder by full relative path; and
        /// finally Movie combined with location inside streaming assets. For example, "Intro/a.mp4"
        /// in a publish build checks the hot-update path plus "a.mp4", then the unzipped path plus
        /// "Intro/a.mp4", then "Movie" plus "Intro/a.mp4".
        /// </summary>
        public static string GetVideoUrl(string location, ref EFileLocation fileLocation)
        {
            // WebPath without "://" falls through to the local lookups, and a "://" string with
            // any other location also falls through.
            if (fileLocation == EFileLocation.WebPath && location.Contains("://"))
            {
                return location;
            }

            // 如果是正式发布模式
            if (MSingleton<MGameContext>.singleton.IsPublish)
            {
                // 判断本地视频资源
                var bfile = Path.GetFileName(location);
                // GetFileName drops the directories, so hot-update copies are matched by file name
                // alone; two videos with the same name in different folders map to the same cached
                // file.
                var cachePath = DirectoryEx.Combine(PathEx.GetHotUpdatePath(), bfile);
                if (File.Exists(cachePath))
                {
                    // FullPath tells the player to treat the returned string as an absolute file
                    // path instead of a streaming-assets relative path.
                    fileLocation = EFileLocation.FullPath;
                    return cachePath;
                }

                // 判断包内资源
                if (MSingleton<MGameContext>.singleton.IsObb)
                {
                    var cachePath2 = DirectoryEx.Combine(PathEx.GetUnzippedPath(), location);
                    if (File.Exists(cachePath2))
                    {
                        fileLocation = EFileLocation.FullPath;
                        return cachePath2;
                    }
                }
            }

            // 补全完整路径
            location = DirectoryEx.Combine("Movie", location);

            // 判断文件存不存在
            var bexist = FileEx.StreamingAssetExist(location);
            // This path stays relative to streaming assets, and fileLocation keeps the caller's
            // value. Non-publish builds always end up here unless they passed a WebPath URL.
            if (!bexist)
            {
                MSingleton<MDebug>.singleton.AddRedLog($"此文件不存在，路径：{location}");
                return null;
            }

            return location;
        }

        // 播放状态(开始、暂停、停止)监听器
        // 由事件管理器统一回调过来
        private void onMediaPlayerEvent(IEventArg e)
        {
            // Any argument that is not an MMediaPlayerEventArg goes down the error path, which
            // clears playback and resumes game audio.
            var arg = e as MMediaPlayerEventArg;
            if (arg == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("[VideoPlayerMgr] onMediaPlayerEvent error, arg is null");
                onPlayError();
                return;
            }

            // Any non-None error code is handled as an error, whatever the event type.
            if (arg.ErrorCode != EErrorCode.None)
            {
                MSingleton<MDebug>.singleton.AddErrorLog($"[VideoPlayerMgr] onMediaPlayerEvent errorcode:{arg.ErrorCode}");
                onPlayError();
                return;
            }

            MSingleton<MDebug>.singleton.AddLog($"[VideoPlayerMgr] onMediaPlayerEvent:{arg.EventType}");
            // Event types other than these four are only logged.
            switch (arg.EventType)
            {
                case EEventType.ERROR:
                    onPlayError();
                    break;
                case EEventType.FINISHED:
                    onPlayFinish();
                    break;
                case EEventType.READY:
                // Because onPrepare nulls its field, only the first READY or SEEK_COMPLETED after
                // a Prepare invokes the prepare callback; later seeks find it empty.
                case EEventType.SEEK_COMPLETED:
                    onPrepare();
                    break;
                case EEventType.STARTED:
                    onPlay();
                    break;
            }
        }
    }
}
