/*
 * Computes the camera's field of view from a map of tokens, each holding a target FOV and an added
 * delta. Camera state enter events add a token keyed by the state's int value, and ApplyFovToken
 * hands out further ids above those. Tokens that do not control themselves expire in Update after
 * their recycle time. Set, delta, mode and delete events edit tokens and call UpdateDesFov. That
 * method sets the target to the force token's own values, or to the used token's FOV plus the
 * summed delta. LateUpdate moves the real FOV toward the target using the chosen mode and writes
 * the result, clamped to 5–90, to the Unity camera.
 */
using MoonCommonLib;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace ZalnoRel
{
    #region FovInfo

    public class MCameraFovCtrlComponent : MCameraModeBaseComponent
    {
        public override uint ID { get { return MUUID<MCameraFovCtrlComponent>.UUID; } }
        public override MCameraState CameraModeType { get { return MCameraState.Null; } }
        public override bool IsOpenSky { get { return false; } }

        /// <summary>
        /// _destFov is the target FOV and _realFov the value currently applied, which LateUpdate
        /// moves toward _destFov.
        /// </summary>
        public float DestFov { get { return _destFov; } }
        private float _destFov;
        private float _realFov;
        /// <summary>
        /// Running sum of deltas that currently count toward the target in the non-forced case.
        /// </summary>
        private float _deltaFov;
        /// <summary>
        /// Ids below STATE_COUNT are state tokens. The counter starts at 19 and increments before
        /// returning, so the first ApplyFovToken id is 20.
        /// </summary>
        private const int STATE_COUNT = 19;
        private int _increaseId = STATE_COUNT;
        //强制token ID，当进入某些状态全局使用该token的fov，用于某些客户端状态（打怪/非UX界面/相机锁定模式）
        private int _forceToken = INVALID_FOV_TOKEN;
        /// <summary>
        /// Deltas from other tokens are parked here while a force token is active, and join
        /// _deltaFov when the force ends.
        /// </summary>
        private float _cacheDeltaFov = 0f;
        private CameraFovChangeMode _changeMode = CameraFovChangeMode.CloseUp;
        private float _speed = 1f;

        /// <summary>
        /// _delTokenList is a reused buffer, because entries cannot be removed from _tokenMap while
        /// Update is enumerating it.
        /// </summary>
        private Dictionary<int, CameraFovInfo> _tokenMap = new Dictionary<int, CameraFovInfo>();
        private List<int> _delTokenList = new List<int>();

        private int AutoIncreaseId
        {
            get
            {
                // After int.MaxValue, the counter wraps back to 19, which is then returned.
                if (_increaseId == int.MaxValue)
                {
                    _increaseId = STATE_COUNT;
                }
                else
                {
                    _increaseId++;
                }
                return _increaseId;
            }
        }
        private MEventHandler _onCameraStateEnter, _onCameraStateExit, _onCameraSetFovImmediately, _onCameraSetFov, _onFovChangeModel;
        private MEventHandler _onAddDeltaFov, _onAddDeltaFovImmediately, _onDeleteToken;

        /// <summary>
        /// Token whose desFov is used when no force token is active; chosen again in UpdateDesFov
        /// when invalid.
        /// </summary>
        private int _useToken = INVALID_FOV_TOKEN;

        public MCameraFovCtrlComponent()
        {
            _onCameraStateEnter = new MEventHandler(onCameraStateEnter);
            _onCameraStateExit = new MEventHandler(onCameraStateExit);
            _onCameraSetFovImmediately = new MEventHandler(onCameraSetFovImmediately);
            _onCameraSetFov = new MEventHandler(onCameraSetFov);
            _onFovChangeModel = new MEventHandler(onFovChangeModel);
            _onAddDeltaFov = new MEventHandler(onAddDeltaFov);
            _onAddDeltaFovImmediately = new MEventHandler(onAddDeltaFovImmediately);
            _onDeleteToken = new MEventHandler(onDeleteToken);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Both the real and target FOV start at ORIGIN_FOV, so there is no transition on the
            // first frame.
            _realFov = _destFov = CameraActionData.ORIGIN_FOV;
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            _increaseId = STATE_COUNT;
            _forceToken = INVALID_FOV_TOKEN;
            _cacheDeltaFov = 0f;
            _deltaFov = 0f;
            _changeMode = CameraFovChangeMode.CloseUp;
            _speed = 1f;
            _useToken = INVALID_FOV_TOKEN;
            // Pooled infos are returned to the pool before the map is cleared, so they are not
            // simply dropped.
            foreach (KeyValuePair<int, CameraFovInfo> pair in _tokenMap)
            {
                MCommonObjectPool<CameraFovInfo>.Release(pair.Value);
            }
            _tokenMap.Clear();
            _delTokenList.Clear();
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_CameraStateEnter, _onCameraStateEnter);
            RegisterEvent(MEventType.MEvent_CameraStateExit, _onCameraStateExit);
            RegisterEvent(MEventType.MEvent_CameraSetFovImmediately, _onCameraSetFovImmediately);
            RegisterEvent(MEventType.MEvent_CameraSetFov, _onCameraSetFov);
            RegisterEvent(MEventType.MEvent_CameraFovChangeMode, _onFovChangeModel);
            RegisterEvent(MEventType.MEvent_CameraAddDeltaFov, _onAddDeltaFov);
            RegisterEvent(MEventType.MEvent_CameraAddDeltaFovImmediately, _onAddDeltaFovImmediately);
            RegisterEvent(MEventType.MEvent_CameraFovDeleteToken, _onDeleteToken);
        }
        private void onAddDeltaFov(IEventArg e)
        {
            MCameraAddDeltaFov arg = e as MCameraAddDeltaFov;
            // Unknown tokens, including expired or deleted ones, are ignored silently.
            if (!_tokenMap.ContainsKey(arg.token))
            {
                return;
            }

            ModifyDeltaFov(arg.token, arg.deltaFov);
            UpdateDesFov();
        }
        private void onDeleteToken(IEventArg e)
        {
            MCameraFovDeleteToken arg = e as MCameraFovDeleteToken;
            if (!_tokenMap.ContainsKey(arg.token))
            {
                return;
            }

            // DeleteDeltaFov runs before the info is released and removed, because it reads the
            // info's token and delta.
            DeleteDeltaFov(_tokenMap[arg.token]);
            MCommonObjectPool<CameraFovInfo>.Release(_tokenMap[arg.token]);
            _tokenMap.Remove(arg.token);
            UpdateDesFov();
        }
        private void onAddDeltaFovImmediately(IEventArg e)
        {
            MCameraAddDeltaFov arg = e as MCameraAddDeltaFov;
            if (!_tokenMap.ContainsKey(arg.token))
            {
                return;
            }

            ModifyDeltaFov(arg.token, arg.deltaFov);
            UpdateDesFov();
            // Same as onAddDeltaFov, but the real FOV then jumps to the new target with no
            // transition.
            _realFov = _destFov;
        }
        private void onCameraSetFov(IEventArg e)
        {
            MCameraSetFov arg = e as MCameraSetFov;
            if (!_tokenMap.ContainsKey(arg.token))
            {
                return;
            }

            // Setting a FOV also makes that token the one whose desFov drives the target.
            _useToken = arg.token;
            _tokenMap[arg.token].desFov = arg.fov;
            UpdateDesFov();
        }
        private void onCameraSetFovImmediately(IEventArg e)
        {
            MCameraSetFov arg = e as MCameraSetFov;
            if (!_tokenMap.ContainsKey(arg.token))
            {
                return;
            }

            _useToken = arg.token;
            _tokenMap[arg.token].desFov = arg.fov;
            UpdateDesFov();
            _realFov = _destFov;
        }
        private void onFovChangeModel(IEventArg e)
        {
            MCameraFovChangeMode arg = e as MCameraFovChangeMode;
            if (!_tokenMap.ContainsKey(arg.token))
            {
                return;
            }

            // While a force token is active, only that token may change the speed and the
            // transition mode.
            if (_forceToken != INVALID_FOV_TOKEN)
            {
                if (_forceToken == arg.token)
                {
                    _speed = arg.speed;
                    _changeMode = arg.fovChangeMode;
                }
            }
            else
            {
                _speed = arg.speed;
                _changeMode = arg.fovChangeMode;
            }
        }
        private void onCameraStateExit(IEventArg e)
        {
            MCameraStateExit arg = e as MCameraStateExit;

            // The state's token is removed only if the state registered one on entry.
            if (_tokenMap.ContainsKey((int)arg.exitState))
            {
                DeleteDeltaFov(_tokenMap[(int)arg.exitState]);
                MCommonObjectPool<CameraFovInfo>.Release(_tokenMap[(int)arg.exitState]);
                _tokenMap.Remove((int)arg.exitState);
                // Cleared again here even if the exiting state was not the force token; parked
                // deltas join the running total when that happens.
                if (_forceToken != INVALID_FOV_TOKEN)
                {
                    _deltaFov += _cacheDeltaFov;
                    _cacheDeltaFov = 0f;
                    _forceToken = INVALID_FOV_TOKEN;
                }
                UpdateDesFov();
            }
        }
        private void onCameraStateEnter(IEventArg e)
        {
            MCameraStateEnter arg = e as MCameraStateEnter;
            // selfCtrl set to true keeps state tokens out of the recycle-time expiry in Update.
            CameraFovInfo info = MCommonObjectPool<CameraFovInfo>.Get();
            info.reset();
            info.selfCtrl = true;
            info.token = (int)arg.enterState;
            info.desFov = CameraActionData.ORIGIN_FOV;

            // The real FOV snaps to the current target, so a newly entered state starts without a
            // running transition.
            _realFov = _destFov;
            _tokenMap[(int)arg.enterState] = info;
            // _stateForce is indexed by the state value, so enterState must be below STATE_COUNT.
            // A true entry makes this state the force token.
            if(_stateForce[(int)arg.enterState])
            {
                _forceToken = (int)arg.enterState;
            }
        }

        /// <summary>
        /// One flag per state value from 0 to 18, read only by onCameraStateEnter.
        /// </summary>
        private static readonly bool[] _stateForce = new bool[STATE_COUNT] {
        false,
        false,
        false,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        true,
        };

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CameraStateEnter, _onCameraStateEnter);
            RemoveEventListener(MEventType.MEvent_CameraStateExit, _onCameraStateExit);
            RemoveEventListener(MEventType.MEvent_CameraSetFovImmediately, _onCameraSetFovImmediately);
            RemoveEventListener(MEventType.MEvent_CameraSetFov, _onCameraSetFov);
            RemoveEventListener(MEventType.MEvent_CameraFovChangeMode, _onFovChangeModel);
            RemoveEventListener(MEventType.MEvent_CameraAddDeltaFovImmediately, _onAddDeltaFovImmediately);
            RemoveEventListener(MEventType.MEvent_CameraAddDeltaFov, _onAddDeltaFov);
        }
        /// <summary>
        /// The delta always accumulates on the token itself. For example, with force token 5
        /// active, a +4 from token 20 goes to _cacheDeltaFov, while a +4 from token 5 goes to
        /// _deltaFov.
        /// </summary>
        private void ModifyDeltaFov(int token, float deltafov)
        {
            if (_forceToken != INVALID_FOV_TOKEN)
            {
                if (token == _forceToken)
                {
                    _deltaFov += deltafov;
                }
                else
                {
                    _cacheDeltaFov += deltafov;
                }
            }
            else
            {
                _deltaFov += deltafov;
            }
            _tokenMap[token].deltaFov += deltafov;

        }
        /// <summary>
        /// For example, if the force token has a delta of 5, _deltaFov is 8 and the cache holds 2,
        /// deleting the force token gives 8 − 5 + 2 = 5 and ends the force.
        /// </summary>
        private void DeleteDeltaFov(CameraFovInfo info)
        {
            if (info.token == _useToken)
                _useToken = INVALID_FOV_TOKEN;

            if (_forceToken != INVALID_FOV_TOKEN)
            {
                if (info.token == _forceToken)
                {
                    _deltaFov = _deltaFov - info.deltaFov + _cacheDeltaFov;
                    _cacheDeltaFov = 0f;
                    _forceToken = INVALID_FOV_TOKEN;
                }
                else
                {
                    _cacheDeltaFov -= info.deltaFov;
                }
            }
            else
            {
                _deltaFov -= info.deltaFov;
            }
        }
        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            // Only tokens without self-control count down. For example, a token with recycleTime 3
            // is collected on the frame where the summed fDeltaT reaches 3.
            foreach (KeyValuePair<int, CameraFovInfo> pair in _tokenMap)
            {
                if (!pair.Value.selfCtrl)
                {
                    pair.Value.recycleTime -= fDeltaT;
                    if (pair.Value.recycleTime <= 0f)
                    {
                        _delTokenList.Add(pair.Key);
                    }
                }
            }
            if (_delTokenList.Count > 0)
            {
                // Removal happens after enumeration ends, and UpdateDesFov runs once for the whole
                // batch.
                foreach (int key in _delTokenList)
                {
                    DeleteDeltaFov(_tokenMap[key]);
                    MCommonObjectPool<CameraFovInfo>.Release(_tokenMap[key]);
                    _tokenMap.Remove(key);
                }
                UpdateDesFov();
                _delTokenList.Clear();
            }
        }
        public override void LateUpdate(float fDeltaT)
        {
            // IsEqual prevents endless tiny steps once the real FOV is at the target.
            if (!MCommonFunctions.IsEqual(_realFov, _destFov))
            {
                switch (_changeMode)
                {
                    case CameraFovChangeMode.CloseUp:
                        _realFov = MCameraHelper.CloseUp(_realFov, _destFov, fDeltaT * _speed);
                        break;
                    case CameraFovChangeMode.Uniform:
                        // In Uniform mode, the FOV moves at _speed degrees per second and is
                        // clamped so it never passes the target. For example, real 60, target 70,
                        // speed 20 and fDeltaT 0.1 give 62.
                        float result = _destFov;
                        if (_realFov < _destFov)
                        {
                            result = _realFov + _speed * fDeltaT;
                            result = Mathf.Clamp(result, _realFov, _destFov);
                        }
                        else
                        {
                            result = _realFov - _speed * fDeltaT;
                            result = Mathf.Clamp(result, _destFov, _realFov);
                        }
                        _realFov = result;
                        break;
                    default:
                        break;
                }
            }

            // The clamp applies only to what the camera shows, so _realFov and _destFov can lie
            // outside 5–90.
            _hostCam.UCam.fieldOfView = Mathf.Clamp(_realFov, MIN_FOV, MAX_FOV);

        }

        public const int INVALID_FOV_TOKEN = -1;
        public const float MIN_FOV = 5f;
        public const float MAX_FOV = 90f;

        /// <summary>
        /// With ctrlmode true, the token never expires. With false, Update removes it after
        /// recycleTime seconds, which is 3 by default. The returned id is needed for later events
        /// to address the token.
        /// </summary>
        public int ApplyFovToken(bool ctrlmode, float recycleTime = 3f)
        {
            int id = AutoIncreaseId;
            CameraFovInfo info = MCommonObjectPool<CameraFovInfo>.Get();
            info.reset();
            info.token = id;
            info.selfCtrl = ctrlmode;
            info.recycleTime = recycleTime;
            _tokenMap[id] = info;

            return id;
        }
        private void UpdateDesFov()
        {
            if (_tokenMap.Count > 0)
            {
                if (_forceToken != INVALID_FOV_TOKEN)
                {
                    // The force path uses only the force token's own delta, so deltas in _deltaFov
                    // and the cache are left out while the force lasts.
                    _destFov = _tokenMap[_forceToken].desFov + _tokenMap[_forceToken].deltaFov;
                }
                else
                {
                    if (_useToken == INVALID_FOV_TOKEN)
                    {
                        // The fallback takes the last key in the dictionary's enumeration order
                        // and, if that is a state token, the first key instead. For example, keys
                        // {3, 25} select 25, and keys {25, 3} also select 25.
                        _useToken = _tokenMap.Keys.Last();
                        if (_useToken < STATE_COUNT)
                            _useToken = _tokenMap.Keys.First();
                    }
                    // For example, a used token with desFov 60 and _deltaFov +5 gives a target of
                    // 65.
                    _destFov = _tokenMap[_useToken].desFov + _deltaFov;
                }
            }
            else
            {
                // With no tokens left, the target returns to ORIGIN_FOV.
                _destFov = CameraActionData.ORIGIN_FOV;
            }
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
        }
    }

    #endregion
}
