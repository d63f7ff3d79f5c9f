/*
 * Shared base for camera components hosted on an MCamera. MCameraBaseComponent caches the host as
 * an MCamera on attach. It offers distance and rotation limits that come from the host's
 * CameraConfig when one exists and from CameraActionData constants otherwise.
 * MCameraModeBaseComponent adds the contract for camera modes: a state type, event subscription
 * tied to changes of Enabled, state enter and exit hooks, and a yaw clamp that subclasses call
 * before easing.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public abstract class MCameraBaseComponent : MComponent
    {
        public virtual float MaxDistance
        {
            get
            {
                // The ?. operator makes both a missing host and a missing config fall back to the
                // constant.
                if (_hostCam?.CameraConfig != null)
                {
                    return _hostCam.CameraConfig.MaxCameraDis;
                }
                else
                {
                    return CameraActionData.MAX_TARGET_DIS;
                }
            }
        }
        public virtual float MinDistance
        {
            get
            {
                if (_hostCam?.CameraConfig != null)
                {
                    // When a config exists, the minimum is read from the camera's MinCameraDis
                    // rather than from CameraConfig.
                    return _hostCam.MinCameraDis;
                }
                else
                {
                    return CameraActionData.MIN_TARGET_DIS;
                }
            }
        }
        public virtual float DefaultDistance
        {
            get
            {
                if (_hostCam?.CameraConfig != null)
                {
                    return _hostCam.CameraConfig.OrgCameraDis;
                }
                else
                {
                    return CameraActionData.ORIGIN_TARGET_DIS;
                }
            }
        }
        public virtual float MaxRotY
        {
            get
            {
                // There is no null check here, unlike the distance limits, so the component must
                // be attached to an MCamera before this is read.
                return _hostCam.GetMaxCameraRot();
            }
        }
        public virtual float MinRotY
        {
            get
            {
                return _hostCam.GetMinCameraRot();
            }
        }
        public virtual float DefaultDotY
        {
            get
            {
                if (_hostCam?.CameraConfig != null)
                {
                    return _hostCam.CameraConfig.OrgCameraRot;
                }
                else
                {
                    return CameraActionData.ORG_ROT_Y;
                }
            }
        }

        protected MCamera _hostCam = null;
        public override void OnAttachToHost(MObject hostObj)
        {
            // The as cast leaves _hostCam null when the host is not an MCamera. The ?. checks
            // above then return the constants.
            _hostCam = hostObj as MCamera;
            base.OnAttachToHost(hostObj);
        }
        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            _hostCam = null;
        }
        public bool IsPhotoState(MCameraState state)
        {
            // True for the four photo states; every other state gives false.
            return state == MCameraState.ARPhoto
                || state == MCameraState.Photo
                || state == MCameraState.VR360Photo
                || state == MCameraState.SelfPhoto;
        }
    }

    public abstract class MCameraModeBaseComponent : MCameraBaseComponent
    {
        public abstract MCameraState CameraModeType { get; }
        public abstract bool IsOpenSky { get; }

        public override bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                // Handlers are subscribed or unsubscribed only when the value actually changes, so
                // setting the same value twice never registers them twice.
                if (base.Enabled != value)
                {
                    base.Enabled = value;
                    if (value)
                    {
                        EventSubscribe();
                    }
                    else
                    {
                        EventUnsubscribe();
                    }
                }
            }
        }
        /// <summary>
        /// 开场动画状态下，x轴上一帧和当前帧先相差较大时，强行调整，减少晕眩
        /// </summary>
        protected void BeforeSlowAdjustRotX(float maxRot = 30)
        {
            if (_hostCam == null)
                return;
            // Keeps RotX within maxRot degrees of DesRotX. With the default of 30, DesRotX 100 and
            // RotX 20 (a gap of 80) sets RotX to 70. The gap is a plain difference and is not
            // wrapped at 360.
            if (_hostCam.DesRotX - _hostCam.RotX > maxRot)
            {
                _hostCam.RotX = _hostCam.DesRotX - maxRot;
            }
            else if (_hostCam.RotX - _hostCam.DesRotX > maxRot)
            {
                _hostCam.RotX = _hostCam.DesRotX + maxRot;
            }
        }

        //状态进入
        public virtual void OnCameraStateEnter(MCameraState lastState) { }
        //状态退出
        public virtual void OnCameraStateExit(MCameraState nextState) { }
    }
}
