/*
 * Keeps the host camera's Unity cullingMask equal to a quality-grade mask with a set of
 * dynamically hidden layers removed. The quality mask is picked from a per-grade table when the
 * global quality level changes. The hide mask has bits set or cleared by camera mask events and by
 * photo, cutscene and flying checks. Every change ends in UpdateCameraCullingMask, which writes
 * qualityMask AND NOT hideMask to the camera. Attaching to a host resets the hide mask and
 * computes both parts before any event arrives.
 */
using UnityEngine;
using MoonCommonLib;
using MoonSerializable;
namespace ZalnoRel
{
    /// <summary>
    /// 负责摄像机cullingMask的更新
    /// </summary>
    public class MCameraCullingMaskComponent: MCameraBaseComponent
    {
        public override uint ID { get { return MUUID<MCameraCullingMaskComponent>.UUID; } }
        /// <summary>
        /// Layers excluded at every quality grade; each table entry below is the complement of this
        /// set, sometimes widened.
        /// </summary>
        private static readonly int NOT_RENDER_CULLING_MASK = MLayer.MASK_UI | MLayer.MASK_AIR_WALL
                                                            | MLayer.MASK_REAL_WALL | MLayer.MASK_SCENE_EVENT
                                                            | MLayer.MASK_RTFACTOR | MLayer.MASK_POST_PROCESS
                                                            | MLayer.MASK_HEAD_PORTRAIT | MLayer.MASK_INVISIBLE;
        /// <summary>
        /// Indexed by the integer value of the current quality grade, so entry order must match
        /// that enum. PreLow also drops small scene objects and scene effects, Low drops only small
        /// objects, and the three higher grades render the same layers.
        /// </summary>
        private static readonly int[] Quality_Grade_Culling_Mask = new int[]
                                                                  {
                                                                      //PreLow
                                                                      ~(NOT_RENDER_CULLING_MASK | MLayer.MASK_SCENE_SMALL_OBJECT | MLayer.MASK_SCENE_FX),
                                                                      //Low
                                                                      ~(NOT_RENDER_CULLING_MASK | MLayer.MASK_SCENE_SMALL_OBJECT),
                                                                      //Middle
                                                                      ~NOT_RENDER_CULLING_MASK,
                                                                      //High
                                                                      ~NOT_RENDER_CULLING_MASK,
                                                                      //Very High
                                                                      ~NOT_RENDER_CULLING_MASK,
                                                                  };
        /// <summary>
        /// -1 has every bit set, so no layer is culled by quality until a grade is applied. That
        /// never happens in game editor mode, where onQualityChange returns early.
        /// </summary>
        private int _qualityMask = -1;          // 画质层mask
        /// <summary>
        /// Bits set here are culled at any quality. Each bit is a plain flag with no counting:
        /// hiding a layer twice and showing it once leaves it shown.
        /// </summary>
        private int _dynamicHideCullingMask;    // 动态层mask
        private MEventHandler _onRefreshCullingMaskSkyPhoto;
        private MEventHandler _onAddMask;
        private MEventHandler _onRemoveMask;
        private MEventHandler _onQualityChange;
        public MCameraCullingMaskComponent()
        {
            _onRefreshCullingMaskSkyPhoto = onRefreshCullingMaskSkyPhoto;
            _onAddMask = onAddMask;
            _onRemoveMask = onRemoveMask;
            _onQualityChange = onQualityChange;
        }
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Clears hides left over from any previous host before the photo and flying layers are
            // recomputed.
            _dynamicHideCullingMask = 0;
            onRefreshCullingMaskSkyPhoto(null);
            // Runs after the hide mask is set, so the final write combines both parts.
            onQualityChange(null);
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Camera_Refresh_Sky_Photo, _onRefreshCullingMaskSkyPhoto);
            RegisterEvent(MEventType.MEvent_Camera_Culling_Mask_Add, _onAddMask);
            RegisterEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, _onRemoveMask);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CutScene_Stop, _onRefreshCullingMaskSkyPhoto);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CutScene_Start, _onRefreshCullingMaskSkyPhoto);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Camera_Culling_Mask_Add, _onAddMask);
            RemoveEventListener(MEventType.MEvent_Camera_Culling_Mask_Remove, _onRemoveMask);
            RemoveEventListener(MEventType.MEvent_Camera_Refresh_Sky_Photo, _onRefreshCullingMaskSkyPhoto);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CutScene_Stop, _onRefreshCullingMaskSkyPhoto);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CutScene_Start, _onRefreshCullingMaskSkyPhoto);
        }

        #region Culling层内部处理
        /// <summary>
        /// isShow true clears the layer bits from the hide mask and false sets them. For example,
        /// hide mask 0b0100 with layerMask 0b0110 becomes 0b0000 when shown and 0b0110 when hidden.
        /// The camera itself is not touched.
        /// </summary>
        private void UpdateHideCullingMask(int layerMask, bool isShow)
        {
            if (isShow)
            {
                _dynamicHideCullingMask &= ~layerMask;
            }
            else
            {
                _dynamicHideCullingMask |= layerMask;
            }
        }

        /// <summary>
        /// The photo and flying layers are reevaluated only here: on attach, on the sky-photo
        /// refresh event and on cutscene start or stop. A change in camera state or flying status
        /// takes effect only after one of these runs.
        /// </summary>
        private void onRefreshCullingMaskSkyPhoto(IEventArg arg)
        {
            UpdateHideCullingMask(MLayer.MASK_PHOTO, IsShowPhotoLayer());
            UpdateHideCullingMask(MLayer.MASK_FLYING, IsShowFlyingLayer());
            UpdateCameraCullingMask();
        }

        private bool IsShowPhotoLayer()
        {
            if (_hostCam.CameraState == MCameraState.ARPhoto ||
                _hostCam.CameraState == MCameraState.Photo ||
                _hostCam.CameraState == MCameraState.VR360Photo ||
                _hostCam.CameraState == MCameraState.SelfPhoto ||
                MSingleton<MCutSceneMgr>.singleton.IsPlaying)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// False when there is no player entity; true when the player flies or its vehicle
        /// component reports falling.
        /// </summary>
        private bool IsFlyingPlayer()
        {
            MPlayer playerEntity = MEntityMgr.singleton.PlayerEntity;
            if (playerEntity == null)
                return false;

            if (playerEntity.IsFly)
                return true;
            
            if (playerEntity.VehicleComp.IsFalling)
                return true;
            
            return false;
        }
        
        private bool IsShowFlyingLayer()
        {
            if (_hostCam.CameraState == MCameraState.ARPhoto ||
                _hostCam.CameraState == MCameraState.Photo ||
                _hostCam.CameraState == MCameraState.VR360Photo ||
                _hostCam.CameraState == MCameraState.SelfPhoto ||
                MSingleton<MCutSceneMgr>.singleton.IsPlaying ||
                IsFlyingPlayer())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void onAddMask(IEventArg arg)
        {
            var info = arg as MCameraLayerMaskChangeEventArgs;
            AddMask(info.mask);
        }

        private void onRemoveMask(IEventArg arg)
        {
            var info = arg as MCameraLayerMaskChangeEventArgs;
            RemoveMask(info.mask);
        }

        /// <summary>
        /// This shows the given layers by removing them from the hide mask; RemoveMask below hides
        /// them.
        /// </summary>
        private void AddMask(int mask)
        {
            UpdateHideCullingMask(mask, true);
            UpdateCameraCullingMask();
        }

        private void RemoveMask(int mask)
        {
            UpdateHideCullingMask(mask, false);
            UpdateCameraCullingMask();
        }

        private void onQualityChange(IEventArg arg)
        {
            if (MGameContext.singleton.IsGameEditorMode)
            {
                return;
            }
            var qualityLevel = MEnum2Int<QualityGradeType>.ToInt(MQualityGradeSetting.GetCurGradeType());
            if (qualityLevel < 0 || qualityLevel >= Quality_Grade_Culling_Mask.Length)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("index out of array Quality_Grade_Culling_Mask qualityLevel:{0}", qualityLevel);
                // Out-of-range grades are logged and clamped instead of throwing; -1 becomes the
                // PreLow entry and 7 the Very High entry.
                qualityLevel = Mathf.Clamp(qualityLevel, 0, Quality_Grade_Culling_Mask.Length - 1);
            }
            _qualityMask = Quality_Grade_Culling_Mask[qualityLevel];
            UpdateCameraCullingMask();
        }

        void UpdateCameraCullingMask()
        {
            // The Unity object check skips the write when the camera is absent or destroyed, but
            // the stored masks are already updated and apply on the next write.
            if (_hostCam.UCam)
            {
                // For example, at Low with only the photo layer hidden, the camera renders every
                // layer except the never-rendered set, small scene objects and photo.
                _hostCam.UCam.cullingMask = _qualityMask & ~_dynamicHideCullingMask;
            }
        }
#endregion
    }
}
