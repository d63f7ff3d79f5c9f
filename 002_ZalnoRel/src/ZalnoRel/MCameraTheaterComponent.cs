/*
 * Plays theater camera assets taken from MTheaterMgr, each a list of shots played in order. Update
 * moves through shots: it counts `_time`, sets `_timeout` when a shot's duration has passed, and
 * then takes the next shot or the next asset, and calls `MTheaterMgr.Finish` when there is nothing
 * left. On a shot's first frame, Update sets up the start pose, a dolly path, the FOV and the
 * culling layers. LateUpdate then moves the camera by action type, driven by the elapsed fraction
 * from `getEvaluateTime`. The FOV and culling mask saved on entry are restored on exit, and path
 * objects under TheaterRoot are deleted between shots.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using ZalnoRel.Theater;

namespace ZalnoRel
{
    public class MCameraTheaterComponent : MCameraModeBaseComponent
    {
        public override uint ID
        {
            get { return MUUID<MCameraTheaterComponent>.UUID; }
        }

        public override MCameraState CameraModeType
        {
            get { return MCameraState.Theater; }
        }

        public override bool IsOpenSky
        {
            get { return true; }
        }

        /// <summary>
        /// Index of the next shot to take from the current asset, not of the one playing.
        /// </summary>
        private int _index = 0;
        private float _time = 0f;
        /// <summary>
        /// True until the current shot's setup has run in Update; clearState sets it.
        /// </summary>
        private bool _firstAction = false;
        private MTheaterCameraAsset _currentAsset = null;
        private MTheaterCameraShot _currentShot = null;
        /// <summary>
        /// Set once the shot's time is used up; the next Update then advances.
        /// </summary>
        private bool _timeout = false;
        /// <summary>
        /// Camera position after shot setup; the start point for non-dolly translation.
        /// </summary>
        private Vector3 _tmpPos = Vector3.zero;
        /// <summary>
        /// Base focus point and yaw captured by updateFocusParams, used by the push and rotate
        /// motions.
        /// </summary>
        private Vector3 _tmpLookAtPos = Vector3.zero;
        private float _tmpRotX = 0f;
        private bool _useDolly = false;
        private Component _component = null;
        private float _tmpFov = 0f;
        /// <summary>
        /// Culling mask at entry; zero means no restore on exit.
        /// </summary>
        private int _originalMask = 0;
        private IMCinemachine _proxy = null;

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            base.OnCameraStateEnter(lastState);
            // Resets the index and timers and deletes any leftover path objects before playback
            // starts.
            clearState(true);
            clearPathAsset();
            _currentAsset = null;
            _component = null;
            // Saved so that exit can restore what the camera showed before the theater.
            _tmpFov = _hostCam.Fov;
            _originalMask = _hostCam.CullingMask;
            _useDolly = false;
            _proxy = MInterfaceMgr.singleton.GetInterface<IMCinemachine>(MCommonFunctions.GetHash("MCinemachine"));
            // Without the proxy, dolly paths cannot be built or sampled, so playback is finished
            // at once.
            if(_proxy == null)
            {
                MDebug.singleton.AddErrorLog("IMCinemachine proxy is null");
                MTheaterMgr.singleton.Finish();
                return;
            }
            MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_EnviromentSetting_Update);
            MDebug.singleton.AddLog("MCameraTheaterComponent Enter");
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
            base.OnCameraStateExit(nextState);
            // Clears the manager's assets and this component's playback state, then restores the
            // FOV and layers if the host camera is still live.
            MTheaterMgr.singleton.ClearAssets(false);
            clearState(true);
            clearPathAsset();
            _currentAsset = null;
            _component = null;
            _proxy = null;
            MPlayerInfo.singleton.CustomLockTouch = false;
            if (_hostCam != null && !_hostCam.Deprecated)
            {
                //恢复fov
                if (MCommonFunctions.IsGreater(_tmpFov, 0f))
                {
                    // Restores the saved FOV immediately, only when a positive value was saved.
                    var evt = MEventPool<MCameraSetFov>.GetEvent();
                    evt.fov = _tmpFov;
                    evt.token = (int)CameraModeType;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam, evt);
                }
                //恢复层
                if (_originalMask != 0)
                {
                    int cur = _hostCam.CullingMask;
                    // These are layers that were visible at entry but are hidden now. Example:
                    // original 0b1011 with current 0b0001 gives 0b1010 to add back. Layers turned
                    // on during playback are not removed.
                    int ms = ~cur & _originalMask;
                    var evt = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                    evt.mask = ms;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, MScene.singleton.GameCamera, evt);
                }
            }
            _tmpFov = 0f;
            _originalMask = 0;
            MDebug.singleton.AddLog("MCameraTheaterComponent Exit");
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            // 播放下一个动作
            if (_timeout)
            {
                // The finished shot's path object is deleted before the next shot can build its
                // own.
                clearPathAsset();
                // 全部播放完毕，继续播放下一个
                if (_index >= _currentAsset.Shots.Length)
                {
                    // Clearing the asset makes the block below fetch the next asset in this same
                    // frame.
                    _currentAsset = null;
                }
                else
                {
                    // clearState(false) keeps the index but resets time and sets up the first
                    // action for the new shot.
                    _currentShot = _currentAsset.Shots[_index++];
                    clearState(false);
                }
            }

            // Time is added after any advance, so a new shot starts with one frame's delta already
            // counted.
            _time += fDeltaT;
            // 当前没有动作在播放，则检测下一个要播放的动作
            if (_currentAsset == null)
            {
                // With a 3-shot asset, the index goes 1, 2, 3, and when the third shot times out,
                // 3 >= 3 brings in the next asset.
                _currentAsset = MTheaterMgr.singleton.GetNextAsset();
                // 如果所有动作都播放完毕，则结束播放
                if (_currentAsset == null || _currentAsset.Shots.Length == 0)
                {
                    MTheaterMgr.singleton.Finish();
                    return;
                }
                clearPathAsset();
                clearState(true);
                // The index was just reset to 0, so this takes shot 0 and leaves the index at 1.
                _currentShot = _currentAsset.Shots[_index++];
            }
            if (_currentShot == null)
            {
                MTheaterMgr.singleton.Finish();
                return;
            }
            // Setup for a shot runs once, on its first frame.
            if (_firstAction)
            {
                _tmpLookAtPos = Vector3.zero;
                // 平移动作根据配置，初始化选项可选
                if (_currentShot.TheaterActionType == ETheaterActionType.Translation)
                {
                    // A Param4 of 0 or more selects a Cinemachine dolly path; otherwise the
                    // optional initial position and rotation are applied, and the camera later
                    // lerps to Param1..3.
                    _useDolly = MCommonFunctions.IsEqualGreater(_currentShot.Param4, 0f);
                    if (!_useDolly)
                    {
                        updateInitParams(_currentShot.InitParams);
                    }
                    if(_useDolly)
                    {
                        prepareTranslationDolly();
                    }
                }
                // 其他动作必有焦点
                else
                {
                    // Captures the focus point and yaw that the later motion is based on, and
                    // places the camera.
                    updateFocusParams(_currentShot.FocusParams);
                }
                initFov();
                setupLayers();

                // Taken after all setup, so the non-dolly translation starts from the initialised
                // pose.
                _tmpPos = _hostCam.TransCam.position;
                _firstAction = false;
            }
            if (_time >= _currentShot.Time)
            {
                _timeout = true;
                // Time is clamped to the duration, so the final frame of a shot evaluates at
                // fraction 1, before any curve.
                _time = _currentShot.Time;
            }
        }
        
        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            if(_currentShot == null)
                return;
            // Push and Translation keep the focus captured at setup; other types with AlwaysFocus
            // set re-target every frame before their motion runs.
            if(_currentShot.TheaterActionType != ETheaterActionType.Push && _currentShot.TheaterActionType != ETheaterActionType.Translation && _currentShot.FocusParams != null && _currentShot.FocusParams.AlwaysFocus)
            {
                //如果配置了聚集参数并且施行拍摄连续聚焦，则更新焦点
                updateFocusParams(_currentShot.FocusParams);
            }
            switch (_currentShot.TheaterActionType)
            {
                case ETheaterActionType.None:
                    break;
                case ETheaterActionType.Push:
                    updatePushState();
                    break;
                case ETheaterActionType.Translation:
                    updateTranslationState();
                    break;
                case ETheaterActionType.Rotate:
                    updateRotateState();
                    break;
                case ETheaterActionType.Follow:
                    updateFollowState(fDeltaT);
                    break;
            }
        }

        private void prepareTranslationDolly()
        {         
            // Without a theater root there is nowhere to put the path, so no path component is
            // created.
            var root = MTheaterMgr.singleton.TheaterRoot;
            if(root == null)
            {
                MDebug.singleton.AddErrorLog("小剧场节点为空");
                return;
            }
            // The path object sits at the root's origin with no rotation and unit scale, so the
            // configured points are read relative to the root.
            var dollyPathObj = new GameObject("TheaterPath");
            dollyPathObj.transform.parent = root.transform;
            dollyPathObj.SetLocalPosZero();
            dollyPathObj.SetLocalRotEulerZero();
            dollyPathObj.SetLocalScaleOne();
            List<Vector3> pointsPos = MListPool<Vector3>.Get();      //路径点
            List<Vector3> pointsTangent = MListPool<Vector3>.Get();  //切线
            List<float> pointsRoll = MListPool<float>.Get();         //绕z轴旋转
            // When UseCurrent is set, the camera's current position is put first, with zero
            // tangent and roll, so the path starts where the camera is.
            if(_currentShot.Path.UseCurrent)
            {
                pointsPos.Add(_hostCam.TransCam.position);
                pointsTangent.Add(Vector3.zero);
                pointsRoll.Add(0f);
                
            }
            foreach(var point in _currentShot.Path.Points)
            {
                pointsPos.Add(point.Position);
                pointsTangent.Add(point.Tangent);
                pointsRoll.Add(point.Roll);
            }
            // The returned component is kept in _component for sampling in updateTranslationState;
            // the GameObject is deleted by clearPathAsset.
            _component = _proxy.CreateCinemachinePathByConfig(dollyPathObj, pointsPos.ToArray(), pointsTangent.ToArray(), pointsRoll.ToArray(), _currentShot.Path.Resolution);
            // The arrays were copied by ToArray above, so the pooled lists can be returned.
            MListPool<Vector3>.Release(pointsPos);
            MListPool<Vector3>.Release(pointsTangent);
            MListPool<float>.Release(pointsRoll);
        }

        private void updateFollowState(float deltaTime)
        {
            Vector3 focusPos;
            float rotX;
            if (!getLookAtPosByFocusType(_currentShot.FocusParams, out focusPos, out rotX))
            {
                MDebug.singleton.AddErrorLog("查找聚焦点失败");
                return;
            }
            float finalRotX = rotX;
            // 跟随聚焦点旋转
            if (MCommonFunctions.IsGreater(_currentShot.Param1, 0f))
            {
                // Param1 is the turn rate per second; the step is capped at the remaining gap.
                // Example: 90 × 0.02 = 1.8, with a gap of 40 giving a step of 1.8.
                float step = _currentShot.Param1 * deltaTime;
                step = Mathf.Min(step, Mathf.Abs(finalRotX - _tmpRotX));
                finalRotX = MCameraHelper.NormalizeDegree(MCameraHelper.UniformCloseUpAngle(_tmpRotX, finalRotX, step));
                _tmpRotX = finalRotX;
            }
            // 固定旋转角度
            else if(MCommonFunctions.IsEqual(_currentShot.Param1, 0f))
            {
                // A Param1 of exactly zero freezes the yaw at the stored value; a negative Param1
                // uses the target's yaw directly each frame.
                finalRotX = _tmpRotX;
            }

            // The camera orbits the offset focus point, with the configured RotX added to the
            // followed yaw, and then looks at it.
            var lookAtPos = focusPos + new Vector3(_currentShot.FocusParams.Param1, _currentShot.FocusParams.Param2, _currentShot.FocusParams.Param3);
            _hostCam.TransCam.position = MCameraHelper.CntPos(_currentShot.FocusParams.RotX + finalRotX, _currentShot.FocusParams.RotY, _currentShot.FocusParams.InitDistance, lookAtPos);
            _hostCam.TransCam.LookAt(lookAtPos);
        }

        private void updatePushState()
        {
            // The distance moves from InitDistance to Param1 over the shot. Example: 10 to 4 at
            // fraction 0.5 gives 10 + (4 - 10) × 0.5 = 7.
            _hostCam.TransCam.position = MCameraHelper.CntPos(_currentShot.FocusParams.RotX + _tmpRotX, 
                _currentShot.FocusParams.RotY, 
                _currentShot.FocusParams.InitDistance + (_currentShot.Param1 - _currentShot.FocusParams.InitDistance) * getEvaluateTime(),
                _tmpLookAtPos + new Vector3(_currentShot.FocusParams.Param1, _currentShot.FocusParams.Param2, _currentShot.FocusParams.Param3));
        }

        private void updateTranslationState()
        {
            float time = getEvaluateTime();
            if(_useDolly)
            {
                // Samples the dolly path at the current fraction for both position and rotation;
                // on failure the camera is left where it is.
                if(!_proxy.GetCinemachinePathValue(_component, time, out Vector3 pos, out Quaternion rot))
                {
                    MDebug.singleton.AddErrorLog("小剧场更新变换状态失败");
                    return;
                }
                _hostCam.TransCam.position = pos;
                _hostCam.TransCam.rotation = rot;
            }
            else
            {
                // Moves in a straight line from the set-up position to Param1..3; Lerp clamps the
                // fraction to 0..1.
                _hostCam.TransCam.position = Vector3.Lerp(_tmpPos, new Vector3(_currentShot.Param1, _currentShot.Param2, _currentShot.Param3), time);
            }
        }

        private void updateRotateState()
        {
            // Only a vertical offset, FocusParams.Param2, is applied to the orbit centre, and
            // FocusParams.Param1 serves as the radius.
            var lookAtPos = _tmpLookAtPos + new Vector3(0f, _currentShot.FocusParams.Param2, 0f);
            var rotY = _currentShot.FocusParams.Param1;
            // 半径为0会导致近大远小
            if(MCommonFunctions.IsEqualZero(rotY))
            {
                rotY = 0.01f;
            }
            // Param1 is the start yaw offset and Param3 the total sweep. Example: a base of 90, an
            // offset of 0 and a sweep of 180 at fraction 0.5 give 180.
            var rotX = _tmpRotX + _currentShot.Param1 + _currentShot.Param3 * getEvaluateTime();
            var invertY = _currentShot.Param2;
            var newPos = MCameraHelper.CntPos(rotX, invertY, rotY, lookAtPos);
            _hostCam.TransCam.position = newPos;
            var lookAtDir = newPos - lookAtPos;
            // A negative FocusParams.Param3 makes the camera face the centre; otherwise it faces
            // away along the outward direction.
            if (!MCommonFunctions.IsEqualGreater(_currentShot.FocusParams.Param3, 0f))
            {
                lookAtDir = lookAtPos - newPos;
            }
            _hostCam.TransCam.rotation = Quaternion.LookRotation(lookAtDir);
        }

        /// <summary>
        /// Each part is applied only when its flag is set; a null params object leaves the camera
        /// unchanged.
        /// </summary>
        private void updateInitParams(MTheaterInitParams initParams)
        {
            if(initParams == null)
                return;
            if(initParams.InitPosition)
            {
                _hostCam.TransCam.position = initParams.Position;
            }
            if(initParams.InitRotation)
            {
                _hostCam.TransCam.rotation = Quaternion.Euler(initParams.Rotation);
            }
        }

        /// <summary>
        /// Gives the focus point and that object's world yaw. The Position type gives a fixed point
        /// with a yaw of 0. The None type and missing targets give false.
        /// </summary>
        private bool getLookAtPosByFocusType(MTheaterFocusParams focusParams, out Vector3 lookAtPos, out float rotX)
        {
            lookAtPos = Vector3.zero;
            rotX = 0f;
            switch(focusParams.FocusType)
            {
                case ETheaterFocusType.None:
                    return false;
                case ETheaterFocusType.Self:
                {
                    if(MEntityMgr.singleton.PlayerEntity == null)
                    {
                        MDebug.singleton.AddErrorLog("玩家实体不存在");
                        return false;
                    }
                    lookAtPos = MEntityMgr.singleton.PlayerEntity.Position;
                    rotX = MEntityMgr.singleton.PlayerEntity.Rotation.eulerAngles.y;
                    break;
                }
                case ETheaterFocusType.Npc:
                {
                    var targetNpc = MNpcMgr.singleton.FindNpcInViewport(focusParams.FocusId);
                    if(targetNpc == null)
                    {
                        MDebug.singleton.AddErrorLog($"视野中不存在npc:{focusParams.FocusId}");
                        return false;
                    }
                    lookAtPos = targetNpc.Position;
                    rotX = targetNpc.Rotation.eulerAngles.y;
                    break;
                }
                case ETheaterFocusType.SceneObj:
                {
                    if(!MTheaterObject.TheaterObjectDic.TryGetValue(focusParams.FocusId, out var targetObj))
                    {
                        MDebug.singleton.AddErrorLog($"找不到场景物件 UID:{focusParams.FocusId}");
                        return false;
                    }
                    lookAtPos = targetObj.transform.position;
                    rotX = targetObj.transform.eulerAngles.y;
                    break;
                }
                case ETheaterFocusType.Position:
                    lookAtPos = focusParams.FocusPosition;
                    break;
            }
            return true;
        }

        private void updateFocusParams(MTheaterFocusParams focusParams)
        {
            if(focusParams == null)
                return;
            Vector3 lookAtPos;
            float rotX;
            if(!getLookAtPosByFocusType(focusParams, out lookAtPos, out rotX))
            {
                MDebug.singleton.AddErrorLog("查找聚焦点失败");
                return;
            }
            // Stored for later frames, because push and rotate shots work from this snapshot.
            _tmpRotX = rotX;
            _tmpLookAtPos = lookAtPos;
            // The offsets are read from the current shot's FocusParams, which every call in this
            // class also passes as focusParams.
            var lookAtVec = lookAtPos + new Vector3(_currentShot.FocusParams.Param1, _currentShot.FocusParams.Param2, _currentShot.FocusParams.Param3);
            _hostCam.TransCam.position = MCameraHelper.CntPos(_currentShot.FocusParams.RotX + _tmpRotX, _currentShot.FocusParams.RotY,  _currentShot.FocusParams.InitDistance, lookAtVec);
            _hostCam.TransCam.LookAt(lookAtVec);
        }

        private void initFov()
        {
            // A missing FOV setting or one of 0 or less keeps the current FOV.
            if(_currentShot.Fov != null && MCommonFunctions.IsGreater(_currentShot.Fov.Fov, 0f))
            {
                var evt = MEventPool<MCameraSetFov>.GetEvent();
                evt.fov = _currentShot.Fov.Fov;
                evt.token = (int)CameraModeType;
                if(_currentShot.Fov.Immediately)
                {
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam, evt);
                }
                else
                {
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraSetFov, _hostCam, evt);
                }
                
            }
        }

        private void setupLayers()
        {
            // 没动作的时候，需要显示的
            int cur = _hostCam.CullingMask;
            // 本次需要隐藏的层
            int rm = _originalMask & _currentShot.RmLayers;
            // 本次可以显示的层
            int ms = _originalMask & ~cur;
            // The layers hidden since entry are added back before the shot's RmLayers are removed,
            // so a layer in both ends hidden. Example: original 0b0111, current 0b0011 and
            // RmLayers 0b0010 add 0b0100 and remove 0b0010.
            var evt = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            evt.mask = ms;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, _hostCam, evt);
            evt = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            evt.mask = rm;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, _hostCam, evt);
        }

        private void clearState(bool rebuildIndex = false)
        {
            _timeout = false;
            // Makes the next Update run shot setup; the index is kept unless rebuildIndex is true.
            _firstAction = true;
            _useDolly = false;
            _time = 0f;
            if(rebuildIndex)
            {
                _index = 0;
            }
        }

        private void clearPathAsset()
        {
            // Deletes every child of the theater root, including dolly path objects from earlier
            // shots.
            var root = MTheaterMgr.singleton.TheaterRoot;
            if(root == null)
                return;
            root.transform.DeleteAllChild();
        }

        /// <summary>
        /// 获取插值
        /// </summary>
        private float getEvaluateTime()
        {
            // Fraction of the shot elapsed, from 0 to 1 once the time is clamped. Example: 0.5 s
            // of a 2 s shot gives 0.25.
            float value = _time / _currentShot.Time;
            // A curve with keys remaps the linear fraction, for easing; with no curve, or an empty
            // one, the fraction is used as it is.
            if(_currentShot.Curve != null && _currentShot.Curve.length > 0)
            {
                value = _currentShot.Curve.Evaluate(value);
            }
            return value;
        }
    }
}
