/*
 * Implements IZalnoRelBridge by forwarding each member to a singleton or static helper. The
 * members cover camera and player lookups, post effects and environment settings, FX animation and
 * render-texture FX, audio, a network upload, Lua binding and media player events. The only state
 * it keeps is the Deprecated flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using LuaInterface;
using MoonCommonLib;
using Google.Protobuf;

namespace ZalnoRel
{
    public class ZalnoRelBridge : IZalnoRelBridge
    {
        /// <summary>The bridge attached to the interface manager, or null before one is attached.</summary>
        public static IZalnoRelBridge Bridge { get { return MSingleton<MInterfaceMgr>.singleton.GetInterface<IZalnoRelBridge>("ZalnoRelBridge"); } }
        public bool Deprecated { get; set; }
        public Camera GameCamera
        {
            get
            {
                // 在编辑器模式下，低相机的Transform设置可能有错误的设置，因此编辑器模式下永远用current作为渲染相机
                if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                    return Camera.current;

                return MSingleton<MScene>.singleton.GameCamera.UCam;
            }
        }

        public Transform SkillEditorPlayerTrans
        {
            get
            {
                // Null when no skill editor player exists.
                return MSingleton<MEntityMgr>.singleton.SkillEditorPlayer?.Model.Trans;
            }
        }

        public bool CommandBufferOutlineAvaliable
        {
            get
            {
                // True only when an uber post effect instance exists and is enabled.
                return MPostEffectMgr.UberInstance && MPostEffectMgr.UberInstance.enabled;
            }
        }

        public IMPostUber GetPostUber()
        {
            return MPostEffectMgr.UberInstance;
        }

        public IMOutline GetOutline()
        {
            return MPostEffectMgr.OutlineInstance;
        }

        public IMPostGrabRT GetPostGrabRT()
        {
            return MPostEffectMgr.GrabInstance;
        }

        public bool MEnvorimentSettingAvaliable { get => MEnvorimentSetting.Available; }

        public IMEnvorimentSetting GetEnvorimentSetting()
        {
            return MEnvorimentSetting.Instance;
        }

        /// <summary>
        /// The dictionaries are passed by ref, so the helper may replace the caller's instances.
        /// </summary>
        public void FxAnimationInit(IFxHelperData[] helpers, ref Dictionary<UnityEngine.Object, StateShot> stateShotDict, ref Dictionary<Renderer, MaterialPropertyBlock> rendererBlockDict)
        {
            MFXAnimationHelper.Init(helpers, ref stateShotDict, ref rendererBlockDict);
        }

        public void FxAnimationRelease(IFxHelperData[] helpers, ref Dictionary<UnityEngine.Object, StateShot> stateShotDict, ref Dictionary<Renderer, MaterialPropertyBlock> rendererBlockDict)
        {
            MFXAnimationHelper.Release(helpers, ref stateShotDict, ref rendererBlockDict);
        }

        public void FxAnimationPlayAll(IFxHelperData[] helpers, Dictionary<UnityEngine.Object, StateShot> stateShotDict, ref bool isStateReset)
        {
            MFXAnimationHelper.PlayAll(helpers, stateShotDict, ref isStateReset);
        }
        public void FxAnimationStopAll(IFxHelperData[] helpers, Dictionary<UnityEngine.Object, StateShot> stateShotDict, ref bool isStateReset)
        {
            MFXAnimationHelper.StopAll(helpers, stateShotDict, ref isStateReset);
        }

        public void FxAnimationSetSpeed(IFxHelperData[] helpers, float speed)
        {
            MFXAnimationHelper.SetSpeed(helpers, speed);
        }

        /// <summary>
        /// Wraps the caller's callbacks in handlers that ignore the FX id and user data, then
        /// creates the FX for the raw image. The pooled data object goes back to the pool as soon
        /// as CreateFxForRT returns. A rawImage that is not a RawImage becomes null through the as
        /// cast.
        /// </summary>
        public int FxCreateStaticRTRawImage(object rawImage, string fxPath, Action<GameObject> loadCallBack, Action destroyCallBack)
        {
            var data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            data.rawImage = rawImage as RawImage;
            data.loadedCallback = delegate (GameObject gameobject, int id, object userData)
            {
                loadCallBack.Invoke(gameobject);
            };
            data.destroyHandler = delegate (bool isFxEnd, int id, object userData)
            {
                destroyCallBack.Invoke();
            };
            var fxId = MSingleton<MFxMgr>.singleton.CreateFxForRT(fxPath, data);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
            // This id is what FxReplayStaticRTRawImage and FxDestroyStaticRTRawImage take.
            return fxId;
        }

        public void FxReplayStaticRTRawImage(int fxId)
        {
            MSingleton<MFxMgr>.singleton.Replay(fxId);
        }

        public void FxDestroyStaticRTRawImage(int fxId)
        {
            MSingleton<MFxMgr>.singleton.DestroyFx(fxId);
        }

        public bool HasPlayer { get => MSingleton<MEntityMgr>.singleton.PlayerEntity != null; }

        public Transform PlayerTransform { get => MSingleton<MEntityMgr>.singleton.PlayerEntity?.Model.Trans; }

        public bool IsCutSceneRes { get => MCutSceneHelper.IsRes; }

        /// <summary>
        /// The current instance is passed to PlayAudio, and its return value replaces it both
        /// through the ref and as the result.
        /// </summary>
        public IMFModEventInstance PlayAudioCommon(string path, ref IMFModEventInstance result)
        {
            result = MSingleton<MAudioMgr>.singleton.PlayAudio(path, result);
            return result;
        }
        public void StopAudioCommon(ref IMFModEventInstance result)
        {
            MSingleton<MAudioMgr>.singleton.StopFModInstance(result);
            // Cleared so that the caller no longer holds the stopped instance.
            result = null;
        }
        public IMFModRunTimeManager GetMFModRunTimeManager()
        {
            return MSingleton<MAudioMgr>.singleton.RunTimeManager;
        }

        public bool IsAudioPaused => MSingleton<MAudioMgr>.singleton.IsPaused;
        public void TssRpc(MBuffer<byte> buffer, uint length)
        {
            var msg = PtcC2M_TssSdkAntiDataUpload.GetInstance();
            // Copies only the first length bytes; ByteString.CopyFrom copies them, so the buffer
            // can be reused once this returns.
            msg.Data.Data = ByteString.CopyFrom(buffer.Buffer, 0, (int)length);
            msg.Data.Len = (int)length;
            MSingleton<MNetClient>.singleton.Send(msg);
        }
        public void BindLua(LuaState luaState)
        {
            // Registers the generated bindings first, then the UI bind helpers, on the same Lua
            // state.
            LuaBinderOfZalnoRel.Bind(luaState);
            MUIBindHelper.Register(luaState);
        }

        public void DelegateFactoryInit()
        {
            DelegateFactoryOfZalnoRel.Init();
        }

        public void OnMediaPlayerEvent(EEventType et, EErrorCode errorCode)
        {
            // The event argument comes from a pool and is fired as a global media player event.
            MMediaPlayerEventArg data = MEventPool<MMediaPlayerEventArg>.GetEvent();
            data.ErrorCode = errorCode;
            data.EventType = et;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_MediaPlayerEvent, data);
        }
    }
}
