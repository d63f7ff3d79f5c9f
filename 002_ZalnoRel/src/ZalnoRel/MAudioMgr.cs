/*
 * Wraps a sound runtime, fetched lazily from the interface manager, to play one-shot, 3D, voice
 * (CV), background and ambient sounds, set VCA volumes and load banks. Every path or table id
 * first goes through getEventName, which maps ids, adds the "event:/" prefix and remaps some
 * names. TryResolveAlchemistLifeFormEvent then checks that the event exists and may swap in a
 * common fallback. PlayAudio is the shared route for long-lived sounds: it reuses, replaces or
 * creates an instance, and callers keep the result in one of three handle fields. Init subscribes
 * to scene period changes, Uninit removes that subscription, and the pause and mute flags gate new
 * sounds.
 */
using DG.Tweening;
using MoonCommonLib;
using System;


using System.IO;
using UnityEngine;


namespace ZalnoRel
{
    /// <summary>
    /// fmod音频管理器
    /// </summary>
    public class MAudioMgr : MSingleton<MAudioMgr>
    {
        /// <summary>
        /// Names with this prefix get special handling: when such an event is missing, no error is
        /// logged, and names ending in _Attack or _Attack_hit may be redirected to a common event.
        /// </summary>
        private const string AlchemistLifeFormEventPrefix = "event:/Player/Player_Alchemist/Monster_";
        private IMFModRunTimeManager _runtimeManager;
        public IMFModRunTimeManager RunTimeManager
        {
            get
            {
                // The runtime is looked up by the hash of its name on first use and cached; if the
                // lookup yields null, it is retried on the next access.
                if (_runtimeManager == null)
                {
                    _runtimeManager = MInterfaceMgr.singleton.GetInterface<IMFModRunTimeManager>(MCommonFunctions.GetHash("MFModRunTimeManager"));
                }
                return _runtimeManager;
            }
        }
        /// <summary>
        /// The handler is kept in a field so the exact object registered in Init is the one handed
        /// to RemoveGlobalEvent in Uninit.
        /// </summary>
        MEventHandler _onPeriodChange;
        /// <summary>
        /// Each of these three fields holds at most one live instance per channel; Play* replaces
        /// it through PlayAudio, and Stop* stops it, releases it and sets it to null.
        /// </summary>
        private IMFModEventInstance _cvEvent;
        private IMFModEventInstance _bgmEvent;
        private IMFModEventInstance _environmentEvent;

        public override bool Init()
        {
            // Reusing the existing handler on a repeated Init keeps Init and Uninit working on the
            // same object.
            if (_onPeriodChange == null)
            {
                _onPeriodChange = new MEventHandler(onPeriodChange);
            }

            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Scene_Period_Change, _onPeriodChange);

            return base.Init();
        }

        public override void Uninit()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Scene_Period_Change,_onPeriodChange);

            base.Uninit();
        }

        private bool _isPaused = false;
        public bool IsPaused
        {
            get { return _isPaused; }
            set
            {
                // Assigning the current value again does nothing, so the runtime is called only on
                // a real change.
                if (_isPaused != value)
                {
                    _isPaused = value;

                    // Before the updater has moved past its UI step, the flag is only stored and
                    // the runtime is not called.
                    if (MSingleton<MUpdater>.singleton.UpdateStep > UpdateStep.UI)
                    {
                        RunTimeManager.PauseAllEvents(_isPaused);
                    }
                }
            }
        }

        private bool _isMuted = false;
        public bool IsMuted
        {
            get { return _isMuted; }
            set
            {
                if (_isMuted != value)
                {
                    _isMuted = value;

                    // As with IsPaused, mute is only forwarded to the runtime once the updater has
                    // moved past its UI step.
                    if (MSingleton<MUpdater>.singleton.UpdateStep > UpdateStep.UI)
                    {
                        RunTimeManager.MuteAllEvents(_isMuted);
                    }
                }
            }
        }
        /// <summary>
        /// 播放一次性音频
        /// </summary>
        /// <param name="path"></param>
        public void Play(string path)
        {
            // Only pause blocks this path; mute is not checked here, whereas Play3D checks both.
            if (IsPaused) return;
            string eventName = getEventName(path);
            if (string.IsNullOrEmpty(eventName))
            {
                return;
            }
            // On failure, names with the alchemist prefix are dropped silently and any other name
            // logs an error; for example, a missing
            // "event:/Player/Player_Alchemist/Monster_X_Attack" plays "event:/Common/Attack_sword"
            // instead, if that event exists.
            if (!TryResolveAlchemistLifeFormEvent(ref eventName))
            {
                if (!IsAlchemistLifeFormEvent(eventName)) MDebug.singleton.AddErrorLog($"Fmod event: {eventName} not exist!");
                return;
            }
            // default(Vector3) is the origin, so a one-shot played here has no meaningful
            // position.
            RunTimeManager.PlayOneShot(eventName, default(Vector3));
        }

        /// <summary>
        /// 播放一次性音频
        /// </summary>
        /// <param name="id"></param>
        public void Play(int id)
        {
            if (IsPaused) return;
            // An id of 0 gives null, and Play(string) turns that into an empty name and returns
            // without logging; an id missing from the table is logged inside getEventName and then
            // also ends quietly.
            string eventName = getEventName(id);
            Play(eventName);
        }

        /// <summary>
        /// 3D音效，有attenuation属性
        /// </summary>
        /// <param name="path"></param>
        /// <param name="position"></param>
        public void Play3D(string path, Vector3 position)
        {
            if (IsPaused || IsMuted) return;
            // The parameter is overwritten with the normalized name, which is then used for the
            // existence check and for playback.
            path = getEventName(path);

            if (string.IsNullOrEmpty(path)) return;
            if (!TryResolveAlchemistLifeFormEvent(ref path))
            {
                if (!IsAlchemistLifeFormEvent(path)) MDebug.singleton.AddErrorLog($"Fmod event: {path} not exist!");
                return;
            }
            RunTimeManager.PlayOneShot(path, position);
        }

        /// <summary>
        /// 3D音效，有attenuation属性 by id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="position"></param>
        public void Play3D(int id, Vector3 position)
        {
            if (IsPaused || IsMuted) return;
            string path = getEventName(id);
            Play3D(path, position);
        }

        /// <summary>
        /// 播放CV音频
        /// </summary>
        public IMFModEventInstance PlayCV(int cvId)
        {
            // 主播模式下不播放CV
            if (MGameContext.singleton.IsMainChannel)
            {
                return null;
            }
            
            // cvId为0，代表没有cv音频
            if (cvId == 0)
            {
                return null;
            }

            // PlayCV checks neither IsPaused nor IsMuted; it is gated only by the main-channel
            // flag and the id.
            var tableData = AudioStoryTable.singleton.GetById(cvId);
            if (tableData == null)
            {
                MDebug.singleton.AddErrorLog($"不存在CV音效：Id为{cvId}");
                return null;
            }

            string audioBank = tableData.StoryAudioBank;
            string audioName = tableData.StoryAudioName;
            // For example, bank "Story" and name "Line01" give "event:/Story/Line01", which
            // getEventName leaves unchanged because the prefix is already present.
            string path = $"event:/{audioBank}/{audioName}";

            // Passing the current CV handle lets PlayAudio keep it if it already plays the same
            // event; otherwise the old instance is stopped and released.
            _cvEvent = PlayAudio(path, _cvEvent);
            return _cvEvent;
        }
    
        /// <summary>
        /// 停止CV
        /// </summary>
        public void StopCV()
        {
            // StopFModInstance accepts null, so StopCV can be called when no CV is playing.
            StopFModInstance(_cvEvent);
            _cvEvent = null;
        }

        /// <summary>
        /// 播放BGM
        /// </summary>
        public IMFModEventInstance PlayBGM(string path)
        {
            // Because StopBGM clears the field first, PlayAudio always receives null here and
            // creates a fresh instance, even when the same path is already playing.
            StopBGM();
            _bgmEvent = PlayAudio(path, _bgmEvent);
            if(_bgmEvent != null && MScene.singleton.EnvironmentMgr != null)
            {
                // The period enum is cast through int to float to set the parameter. BGM gets the
                // period only here at start, because onPeriodChange updates just the ambient
                // instance.
                _bgmEvent?.setParameterValue("period", (float)(int)MScene.singleton.EnvironmentMgr.CurPeriodType);
            }
            return _bgmEvent;
        }

        public void SetPauseBGM(bool pause)
        {
            // This pauses only the current BGM instance and is independent of the IsPaused flag.
            _bgmEvent?.setPaused(pause);
        }
        /// <summary>
        /// 停止BGM
        /// </summary>
        public void StopBGM()
        {
            StopFModInstance(_bgmEvent);
            _bgmEvent = null;
        }
        public IMFModEventInstance GetBGMInstance()
        {
            return _bgmEvent;
        }

        /// <summary>
        /// 环境音效 (带时段音效)
        /// </summary>
        /// <returns></returns>
        public IMFModEventInstance PlayEnvironment(string path,int period)
        {
            // path must not be null, because StartsWith runs before any check.
            if(!path.StartsWith("event:/"))
            {
                path = "event:/" + path;
            }

            // When the same ambient event is already playing, PlayAudio only applies this period
            // parameter to it and does not restart it.
            AudioParam param = default(AudioParam);
            param.paramName = "period";
            param.paramValue = period;

            _environmentEvent = PlayAudio(path, _environmentEvent, param);
            return _environmentEvent;
        }

        public void StopEnvironment()
        {
            StopFModInstance(_environmentEvent);
            _environmentEvent = null;
        }
        private void onPeriodChange(IEventArg args)
        {
            // The args are expected to be MPeriodChangeEventArgs; the value is applied to the live
            // ambient instance, if there is one.
            var myArgs = args as MPeriodChangeEventArgs;
            _environmentEvent?.setParameterValue("period", myArgs.periodValue);
        }

        /// <summary>
        /// 设置BGM的VCA音量 (0-1)
        /// </summary>
        /// <param name="volume"></param>
        public void SetBGMVolume(float volume)
        {
            // If the VCA lookup returns null, the null-conditional call makes this a no-op.
            RunTimeManager.GetVCA("vca:/BGM")?.setVolume(volume);
        }

        /// <summary>
        /// 获取BGM的vca音量
        /// </summary>
        /// <param name="volume"></param>
        /// <param name="finalVolume"></param>
        public void GetBGMVolume(out float volume,out float finalVolume)
        {
            // These defaults of 1 are what the caller receives when the VCA cannot be found.
            volume = 1f;
            finalVolume = 1f;
            RunTimeManager.GetVCA("vca:/BGM")?.getVolume(ref volume,ref finalVolume);
        }

        /// <summary>
        /// 设置SE的VCA音量(0-1)
        /// </summary>
        /// <param name="volume"></param>
        public void SetSEVolume(float volume)
        {
            RunTimeManager.GetVCA("vca:/SFX")?.setVolume(volume);
        }

        /// <summary>
        /// 获取SE的vca音量
        /// </summary>
        /// <param name="volume"></param>
        /// <param name="finalVolume"></param>
        public void GetSEVolume(out float volume, out float finalVolume)
        {
            volume = 1f;
            finalVolume = 1f;
            RunTimeManager.GetVCA("vca:/SFX")?.getVolume(ref volume, ref finalVolume);
        }

        /// <summary>
        /// 设置总音量的VCA值(0-1)
        /// </summary>
        /// <param name="volume"></param>
        public void SetMasterVolume(float volume)
        {
            RunTimeManager.GetVCA("vca:/Master")?.setVolume(volume);
        }

        /// <summary>
        /// 获取总音量的VCA值
        /// </summary>
        /// <param name="volume"></param>
        /// <param name="finalVolume"></param>
        public void GetMasterVolume(out float volume, out float finalVolume)
        {
            volume = 1f;
            finalVolume = 1f;
            RunTimeManager.GetVCA("vca:/Master")?.getVolume(ref volume, ref finalVolume);
        }

        /// <summary>
        /// 加载bank文件
        /// </summary>
        /// <param name="bankName"></param>
        public void LoadBank(string bankName)
        {
            // 先卸载之前的bank
            UnloadBank(bankName);

            // Unloading the same name first means that loading an already loaded bank replaces it.
            RunTimeManager.LoadBank(bankName, false);
        }

        /// <summary>
        /// 卸载bank文件
        /// </summary>
        public void UnloadBank(string bankName)
        {
            RunTimeManager.UnloadBank(bankName);
        }

        /// <summary>
        /// 重新加载热更目录下的所有bank
        /// </summary>
        public void ReloadAll()
        {
            // Every .bank file under the hot-update folder is found, including files in
            // subfolders.
            string[] bankPaths = DirectoryEx.GetFilePathsSafely(PathEx.GetHotUpdatePath(), "*.bank", SearchOption.AllDirectories);
            foreach (var bankPath in bankPaths)
            {
                // This is a substring test, so any path containing "PB.bank", such as "XPB.bank",
                // is skipped as well.
                if (bankPath.Contains("PB.bank"))
                {
                    continue;
                }
                // Banks are loaded by file name only, so two files with the same name in different
                // folders resolve to the same bank, and the later one replaces the earlier.
                LoadBank(Path.GetFileNameWithoutExtension(bankPath));
            }
        }

        #region 核心外部调用逻辑
        /// <summary>
        /// This takes the caller's current handle and returns the handle the caller should store:
        /// the same instance, a new started instance, or null on failure.
        /// </summary>
        public IMFModEventInstance PlayAudio(string path, IMFModEventInstance result, params AudioParam[] args)
        {
            string eventName = getEventName(path);
            if (string.IsNullOrEmpty(eventName))
            {
                return null;
            }
            if (!TryResolveAlchemistLifeFormEvent(ref eventName))
            {
                if (!IsAlchemistLifeFormEvent(eventName)) MDebug.singleton.AddErrorLog($"Fmod event: {eventName} not exist!");
                // On failure, the passed-in instance is also stopped and released, so the caller's
                // field must be overwritten with the returned null.
                StopFModInstance(result);
                return null;
            }
            if (result != null)
            {
                // If the existing instance already plays the same normalized event, only the
                // parameters are refreshed and playback continues without a restart.
                if (result.getPath() == eventName)
                {
                    if (args != null && args.Length > 0)
                    {
                        foreach (var v in args)
                        {
                            result.setParameterValue(v.paramName, v.paramValue);
                        }
                    }
                    return result;
                }
                else
                {
                    // A different event ends the old instance before the new one is created, so
                    // the channel never holds two instances.
                    result.stop(false);
                    result.release();
                }
            }

            // GetEventInstance normalizes and resolves the name again. A name already resolved
            // here, including a fallback, exists, so it passes straight through.
            result = GetEventInstance(eventName);
            if (result != null)
            {
                if (args != null && args.Length > 0)
                {
                    foreach (var v in args)
                    {
                        // Parameters are set before start so that the event begins with these
                        // values.
                        result.setParameterValue(v.paramName, v.paramValue);
                    }
                }
                result.start();
            }

            return result;
        }

        public IMFModEventInstance GetEventInstance(int tableID)
        {
            // The name is taken from the id, then run through the path version again, so prefixing
            // and remapping apply to it twice without further change.
            string eventName = getEventName(tableID);
            return GetEventInstance(eventName);
        }

        /// <summary>
        /// by path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public IMFModEventInstance GetEventInstance(string path)
        {
            string eventName = getEventName(path);
            if (string.IsNullOrEmpty(eventName))
            {
                return null;
            }
            if (!TryResolveAlchemistLifeFormEvent(ref eventName))
            {
                if (!IsAlchemistLifeFormEvent(eventName)) MDebug.singleton.AddErrorLog($"Fmod event: {eventName} not exist!");
                return null;
            }
            // The instance returned here has not been started; the caller starts it and later ends
            // it through StopFModInstance.
            return RunTimeManager.CreateInstance(eventName);
        }

        private static bool IsAlchemistLifeFormEvent(string eventName)
        {
            return !string.IsNullOrEmpty(eventName) &&
                   eventName.StartsWith(AlchemistLifeFormEventPrefix, StringComparison.Ordinal);
        }

        private bool TryResolveAlchemistLifeFormEvent(ref string eventName)
        {
            // Any event that exists passes unchanged, including one with the alchemist prefix.
            if (RunTimeManager.EventExist(eventName))
            {
                return true;
            }

            if (!IsAlchemistLifeFormEvent(eventName))
            {
                return false;
            }

            string fallbackEventName = null;
            // For example, "…Monster_Slime_Attack_hit" falls back to the hit event, and
            // "…Monster_Slime_Attack" falls back to the sword event.
            if (eventName.EndsWith("_Attack_hit", StringComparison.Ordinal))
            {
                fallbackEventName = "event:/Common/Hit_normal";
            }
            else if (eventName.EndsWith("_Attack", StringComparison.Ordinal))
            {
                fallbackEventName = "event:/Common/Attack_sword";
            }

            // A fallback is used only if it exists itself; otherwise the method returns false and
            // eventName is left as it was.
            if (!string.IsNullOrEmpty(fallbackEventName) && RunTimeManager.EventExist(fallbackEventName))
            {
                eventName = fallbackEventName;
                return true;
            }

            return false;
        }

        #endregion

        #region 拓展出来的fmod控制逻辑
        /// <summary>
        /// 启动fmod实例 by path
        /// </summary>
        /// <param name="path"></param>
        public IMFModEventInstance StartFModInstance(string path)
        {
            // Unlike the Play* channels, instances started here are not tracked, so the caller
            // holds the only handle and must stop it.
            IMFModEventInstance evt = GetEventInstance(path);
            if (evt != null)
            {
                evt.start();
            }
            return evt;
        }

        /// <summary>
        /// 启动fmod实例，有attenuation属性 by path
        /// </summary>
        /// <param name="path"></param>
        /// <param name="pos"></param>
        public IMFModEventInstance StartFModInstance(string path, Vector3 pos)
        {
            IMFModEventInstance evt = GetEventInstance(path);
            if (evt != null)
            {
                // 3D attributes are set before start, with a fixed forward and up and zero
                // velocity; only the position varies.
                evt.set3DAttributes(new ATTRIBUTES_3D()
                {
                    forward = Vector3.forward,
                    position = pos,
                    up = Vector3.up,
                    velocity = Vector3.zero
                });
                evt.start();
            }
            return evt;
        }

        /// <summary>
        /// 启动fmod实例 by id
        /// </summary>
        /// <param name="tableID"></param>
        public IMFModEventInstance StartFModInstance(int tableID)
        {
            IMFModEventInstance evt = GetEventInstance(tableID);
            if (evt != null)
            {
                evt.start();
            }
            return evt;
        }

        /// <summary>
        /// 启动fmod实例，有attenuation属性 by id
        /// </summary>
        /// <param name="tableID"></param>
        /// <param name="pos"></param>
        public IMFModEventInstance StartFModInstance(int tableID, Vector3 pos)
        {
            IMFModEventInstance evt = GetEventInstance(tableID);
            if (evt != null)
            {
                evt.set3DAttributes(new ATTRIBUTES_3D()
                {
                    forward = Vector3.forward,
                    position = pos,
                    up = Vector3.up,
                    velocity = Vector3.zero
                });
                evt.start();
            }
            return evt;
        }

        /// <summary>
        /// 停止fmod实例
        /// </summary>
        /// <param name="eventInstance"></param>
        public void StopFModInstance(IMFModEventInstance eventInstance)
        {
            if (eventInstance != null)
            {
                // The instance is stopped and then released, and every caller in this class clears
                // its field right afterwards.
                eventInstance.stop(false);
                eventInstance.release();
            }
        }

        #endregion

        #region 特殊路径转换
        private string getEventName(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                // An empty result is how callers recognise "no sound": they return without
                // logging.
                return string.Empty;
            }

            //战斗音乐
            switch (path)
            {
                // These braced ids are returned exactly as given, with no prefix and no remapping.
                // They include every string that getEventName(int) returns for 7001 to 7008, so
                // those ids pass through unchanged.
                case "{d4a0e42d-4e8d-48b6-aca8-982be009f58e}":
                case "{95e50e77-d385-4c99-955c-8db4a10049db}":
                case "{f03f85da-413b-4b11-ace6-267c6190e711}":
                case "{2a53a2e9-8eff-419e-bc10-bec9261985a2}":
                case "{38ca56f3-5fdc-476b-acb8-4c1e2bf953d0}":
                case "{237a7a4c-df89-4cad-b001-ca66fe248bd5}":
                case "{965c7913-db7f-424e-a087-1b7b2c5c8424}":
                case "{e98bbe04-d2e8-4f1f-be2d-961c91741af4}":
                case "{b9fe38e4-142a-4311-add4-6bac326035b8}":
                case "{d0083985-cf8a-45e3-8983-90f2fa5101b4}":
                case "{6eca0123-63fe-4fb2-8656-184abb058664}":
                case "{4b8cc70f-8b63-4363-b162-62f98bfc2d5c}":
                    return path;
            }

            if (!path.StartsWith("event:/"))
            {
                // The prefix is added before the remap switch, so
                // "Player/Player_RogueStalker/Player_Rogue_XieChi" without a prefix is still
                // remapped.
                path = "event:/" + path;
            }

            switch (path)
            {
                // Exact matches on these RogueStalker events are redirected to Player_Thief
                // events; two of the names share the same target.
                case "event:/Player/Player_RogueStalker/Player_Rogue_QiaoQuAttack":
                    return "event:/Player/Player_Thief/Player_Thief_TouQie";
                case "event:/Player/Player_RogueStalker/Player_Rogue_QianJi":
                    return "event:/Player/Player_Thief/Player_Thief_HeiAnShunJian";
                case "event:/Player/Player_RogueStalker/Player_Rogue_XieChi":
                    return "event:/Player/Player_Thief/Player_Thief_Zhongji";
                case "event:/Player/Player_RogueStalker/Player_Stalker_BaWangHun01":
                    return "event:/Player/Player_Thief/Player_Thief_ShanBiHuDun";
                case "event:/Player/Player_RogueStalker/Player_Stalker_XieChuKaiJia":
                case "event:/Player/Player_RogueStalker/Player_Stalker_XieChuWuQi":
                    return "event:/Player/Player_Thief/Player_Thief_TouQie";
                case "event:/Player/Player_RogueStalker/Player_Stalker_AnYingZhuiZong":
                    return "event:/Player/Player_Thief/Player_Thief_YinNi";
                default:
                    return path;
            }
        }

        private string getEventName(int tableID)
        {
            // Id 0 returns null without logging, and callers treat that as "no sound".
            if (tableID == 0) return null;

            //战斗音乐
            switch (tableID)
            {
                // Ids 7001 to 7008 return fixed strings without a table lookup.
                case  7001:
                    return "{d4a0e42d-4e8d-48b6-aca8-982be009f58e}";
                case 7002:
                    return "{2a53a2e9-8eff-419e-bc10-bec9261985a2}";
                case 7003:
                    return "{95e50e77-d385-4c99-955c-8db4a10049db}";
                case 7004:
                    return "{38ca56f3-5fdc-476b-acb8-4c1e2bf953d0}";
                case 7005:
                    return "{237a7a4c-df89-4cad-b001-ca66fe248bd5}";
                case 7006:
                    return "{b9fe38e4-142a-4311-add4-6bac326035b8}";
                case 7007:
                    return "{965c7913-db7f-424e-a087-1b7b2c5c8424}";
                case 7008:
                    return "{e98bbe04-d2e8-4f1f-be2d-961c91741af4}";
            }

            var table = AudioCommonTable.singleton.GetById(tableID);
            if(table == null)
            {
                MDebug.singleton.AddErrorLog($"AudioCommonTable表格不存在音效的ID: {tableID}");
                return null;
            }
            // The bank and path are joined and sent through the string version. For example, bank
            // "Player/Player_RogueStalker" with path "Player_Rogue_XieChi" becomes
            // "event:/Player/Player_Thief/Player_Thief_Zhongji".
            return getEventName(table.AudioBank + "/" + table.AudioPath);
        }
        #endregion
    }
}
