/*
 * Drives a camera whose look point is shifted sideways from its target, with the distance chosen
 * through a 0 to 1 slider. CameraOffSetData holds shared static range data. A type event resets
 * it, narrows it from global config keys named after the offset type and reports the starting
 * slider value to that type's Lua manager. Slider events set a desired distance, Update eases the
 * real distance toward it and recomputes the look point, and LateUpdate places the camera.
 * Entering the state aims at the player, while a GuildCook type retargets and culls the player and
 * role layers until exit.
 */
using DG.Tweening;
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public static class CameraOffSetData
    {
        public static float MAX_FOV = 80;
        public static float MIN_FOV = 55;
        public static float ORG_FOV = 60;

        public static float MAX_DIS = 8;
        public static float MIN_DIS = 2;
        public static float ORG_DIS = 8;
        public static Vector3 ORG_OFFSET = new Vector3(0, 1.3f, 0);

        /// <summary>
        /// Restores the defaults above. It runs before config is applied, so ranges narrowed for
        /// one offset type never carry into the next.
        /// </summary>
        public static void ResetData()
        {
            MAX_FOV = 80;
            MIN_FOV = 55;
            ORG_FOV = 60;

            MAX_DIS = 8;
            MIN_DIS = 2;
            ORG_DIS = 8;
            ORG_OFFSET = new Vector3(0, 1.3f, 0);

        }
    }

    public class MCameraOffSetComponent : MCameraModeBaseComponent, IScalableCameraMode
    {
        /// <summary>
        /// Sideways shift of the look point at full distance, along the target's right vector
        /// captured on entry; negative values shift left.
        /// </summary>
        private float _offSet_X = -1.5f;
        private float _offSetScale = 1;
        private CameraOffSetEnum _offsetType = CameraOffSetEnum.Non;

        private Vector3     _targetLookPos;
        /// <summary>
        /// The right vector is captured once, so the shift direction stays fixed even if the target
        /// turns afterwards.
        /// </summary>
        private Vector3     _orgRight;

        private MEventHandler _onOffSetEvent;
        private MEventHandler _onOffSetTypeEvent;

        #region IScalableCameraMode接口实现

        public override MCameraState CameraModeType
        {
            get { return MCameraState.OffSet; }
        }
        public override bool IsOpenSky
        {
            get { return true; }
        }
        public override uint ID
        {
            get { return MUUID<MCameraOffSetComponent>.UUID; }
        }
        public override float MaxDistance
        {
            get { return CameraOffSetData.MAX_FOV; }
        }
        public override float MinDistance
        {
            get { return CameraOffSetData.MIN_FOV; }
        }
        public override float DefaultDistance
        {
            get { return CameraOffSetData.ORG_FOV; }
        }

        public float OffSetScale
        {
            get
            {
                return _offSetScale;
            }
            set
            {
                _offSetScale = value;
            }
        }
        /// <summary>
        /// Reports disabled while a cutscene is playing or preparing or a scene is switching,
        /// whatever the stored flag says.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                if (MSingleton<MCutSceneMgr>.singleton.IsPlaying ||
                    MSingleton<MCutSceneMgr>.singleton.IsPreparing ||
                    MSingleton<MStageMgr>.singleton.IsSwitchingScene)
                {
                    return false;
                }
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }
        #endregion

        public MCameraOffSetComponent() 
        {
            _onOffSetEvent = new MEventHandler(onOffSetEvent);
            _onOffSetTypeEvent = new MEventHandler(onOffSetTypeEvent);
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            _hostCam.Target = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            _offSetScale = 1;

            var setFovEvent = MEventPool<MCameraSetFov>.GetEvent();
            setFovEvent.token = (int)CameraModeType;
            setFovEvent.fov = CameraActionData.ORIGIN_FOV;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam, setFovEvent);

            // Camera yaw starts at the player's facing and pitch at 0. The offset type is cleared
            // so that a new type event is accepted.
            _hostCam.RotX = MSingleton<MEntityMgr>.singleton.PlayerEntity.Model.Trans.eulerAngles.y;
            _hostCam.RotY = 0;
            _offsetType = CameraOffSetEnum.Non;

            _orgRight = _hostCam.Target.Model.Trans.right;
            // Teammate effects are hidden while in this mode and shown again on exit.
            SetTargetFxState(false);
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
            base.OnCameraStateExit(nextState);
            SetTargetFxState(true);

            //退出时，需要添加遮罩（有特效的逻辑）
            if (_offsetType == CameraOffSetEnum.GuildCook)
            {
                var addMask = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                addMask.mask = MLayer.MASK_PLAYER | MLayer.MASK_ROLE;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, _hostCam, addMask);
            }
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_OffSet, _onOffSetEvent);
            RegisterEvent(MEventType.MEvent_OffSetType, _onOffSetTypeEvent);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_OffSet, _onOffSetEvent);
            RemoveEventListener(MEventType.MEvent_OffSetType, _onOffSetTypeEvent);
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (_hostCam?.Target == null || _hostCam.Target.Deprecated || !_hostCam.UCam)
                return;

            // Distance eases toward DesDis with a step of fDeltaT times SLOW_SPEED_DIS and is
            // clamped to CameraPhotoData's range. Differences under 0.0001 are left alone.
            if (Mathf.Abs(_hostCam.Dis - _hostCam.DesDis) >= 0.0001)
            {
                var tempDis = MCameraHelper.CloseUp(_hostCam.Dis, _hostCam.DesDis, fDeltaT * CameraActionData.SLOW_SPEED_DIS);
                _hostCam.Dis = Mathf.Clamp(tempDis, CameraPhotoData.MIN_DIS, CameraPhotoData.MAX_DIS);
            }

            // The shift shrinks with distance. With _offSet_X at -1.5, Dis 4 and MAX_DIS 8, the
            // look point moves 0.75 to the target's left, plus ORG_OFFSET upward.
            float percent = _hostCam.Dis / CameraOffSetData.MAX_DIS;
            _targetLookPos = _hostCam.Target.Position
                + new Vector3(_offSet_X * percent * _orgRight.x, 0, _offSet_X * percent * _orgRight.z)
                + CameraOffSetData.ORG_OFFSET;
        }

        public override void LateUpdate(float fDeltaT)
        {
            if (_hostCam?.Target == null || _hostCam.Target.Deprecated || !_hostCam.UCam || _hostCam.TransCam == null)
                return;

            _hostCam.TransCam.position = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.RotY, _hostCam.Dis, _targetLookPos);
            _hostCam.TransCam.LookAt(_targetLookPos);
        }

        private void onOffSetEvent(IEventArg e)
        {
            var info = e as MCameraOffsetChangeEventArgs;
            OffSetScale = info.offsetScale;
            // Maps the slider linearly into the distance range: scale 0 gives MIN_DIS and 1 gives
            // MAX_DIS. For example, 0.5 with limits 2 and 8 gives 5.
            _hostCam.DesDis = (CameraOffSetData.MAX_DIS - CameraOffSetData.MIN_DIS) * _offSetScale + CameraOffSetData.MIN_DIS;
        }

        private void onOffSetTypeEvent(IEventArg e)
        {
            // Only the first type event after entering the state is used. Later ones are ignored
            // until OnCameraStateEnter clears the type.
            if (_offsetType != CameraOffSetEnum.Non)
                return;
            var info = e as MCameraOffsetTypeChangeEventArgs;

            CameraOffSetData.ResetData();

            _offsetType = info.offsetType;
            _offSet_X = -1.5f;
            if (CameraOffSetEnum.GuildCook == _offsetType)
            {
                _hostCam.Target = info.target;
                _hostCam.RotX = info.target.Model.Trans.eulerAngles.y;
                _orgRight = _hostCam.Target.Model.Trans.right;

                //添加遮罩
                var rmmMask = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                rmmMask.mask = MLayer.MASK_PLAYER | MLayer.MASK_ROLE;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, _hostCam, rmmMask);
            }
            if (CameraOffSetEnum.LetsDressUp == _offsetType)
            {
                // LetsDressUp keeps the look point centered on the target.
                _offSet_X = 0;
            }

            string type = _offsetType.ToString();
            // A config value of 0 means unset. A configured max can only lower MAX_DIS and a min
            // can only raise MIN_DIS. OrgDis is taken only if it lies strictly between them, and
            // OffsetY replaces the vertical look offset.
            float maxDis = MSingleton<MGlobalConfig>.singleton.GetFloat(type + "_MaxDis", 0);
            CameraOffSetData.MAX_DIS = maxDis.IsEqual(0) ? CameraOffSetData.MAX_DIS : Math.Min(maxDis, CameraOffSetData.MAX_DIS);
            float minDis = MSingleton<MGlobalConfig>.singleton.GetFloat(type + "_MinDis", 0);
            CameraOffSetData.MIN_DIS = minDis.IsEqual(0) ? CameraOffSetData.MIN_DIS : Math.Max(minDis, CameraOffSetData.MIN_DIS);
            float orgDis = MSingleton<MGlobalConfig>.singleton.GetFloat(type + "_OrgDis", 0);
            if (!orgDis.IsEqual(0) && orgDis.IsLess(CameraOffSetData.MAX_DIS) && orgDis.IsGreater(CameraOffSetData.MIN_DIS))
            {
                CameraOffSetData.ORG_DIS = orgDis;
            }
            float offsetY = MSingleton<MGlobalConfig>.singleton.GetFloat(type + "_OffsetY", 0);
            if (offsetY.IsEqual(0) == false)
            {
                CameraOffSetData.ORG_OFFSET = new Vector3(0, offsetY, 0);
            }
            // The starting slider value comes from the origin distance. With max 6, min 3 and
            // origin 4, it is (4-3)/(6-3) = 0.333 and Dis becomes 4. DesDis is set equal so Update
            // does not ease away.
            _offSetScale = (CameraOffSetData.ORG_DIS - CameraOffSetData.MIN_DIS) / (CameraOffSetData.MAX_DIS - CameraOffSetData.MIN_DIS);
            _hostCam.Dis = (CameraOffSetData.MAX_DIS - CameraOffSetData.MIN_DIS) * _offSetScale + CameraOffSetData.MIN_DIS;
            _hostCam.DesDis = _hostCam.Dis;

            // The Lua function OnInitSlider on the table named "ModuleMgr." plus the type name
            // plus "Mgr" receives the scale, for example ModuleMgr.GuildCookMgr for GuildCook.
            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<float>("ModuleMgr." + type + "Mgr", "OnInitSlider", _offSetScale);

        }

        private void SetTargetFxState(bool state)
        {
            // Without a player or an MTargetFxComponent, there is nothing to toggle.
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity == null)
                return;
            var comp = MSingleton<MEntityMgr>.singleton.PlayerEntity.FxComp as MTargetFxComponent;
            if (comp == null)
                return;
            comp.FxTeammateState = state;
        }
    }
}
