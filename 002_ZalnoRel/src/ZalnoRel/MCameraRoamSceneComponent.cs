/*
 * A camera mode that glides the camera's look point to a destination while keeping the current
 * rotation and distance. The init event fixes the rotation and starting look point and clears the
 * follow target. The start event computes the motion and switches to Move. Each Update moves the
 * look point at constant speed, then brakes it to a stop on the destination and fires the global
 * roam-arrived event, and in every state it places the camera around the look point again.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 小地图传送之后，移动一段距离
    /// </summary>
    public class MCameraRoamSceneComponent : MCameraModeBaseComponent
    {     
        public override MCameraState CameraModeType
        {
            get
            {
                return MCameraState.RoamScene;
            }
        }
        public override bool IsOpenSky
        {
            get
            {
                return false;
            }
        }

        public override uint ID
        {
            get
            {
                return MUUID<MCameraRoamSceneComponent>.UUID;
            }
        }
        private enum Process
        {
            Stay = 0,
            Move = 1,
            Arrive = 2
        }

        Process _nowProcess;
        float _constantSpeed;
        float _acDis;
        float _constantTime;
        float _acTime;
        float _acSpeed;
        /// <summary>
        /// _nowDis is the distance still left between the look point and the destination along
        /// _dirMove.
        /// </summary>
        float _nowDis;
        Vector3 _desPos;
        Vector3 _dirMove;
        Vector3 _lookPos;

        MEventHandler _onCamInit;
        MEventHandler _onCamStart;

        public MCameraRoamSceneComponent()
        {
            _onCamInit = new MEventHandler(onCamInit);
            _onCamStart = new MEventHandler(onCamStart);
        }
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_CameraRoamInit, _onCamInit);
            RegisterEvent(MEventType.MEvent_CameraRoamStart, _onCamStart);
        }
        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CameraRoamInit, _onCamInit);
            RemoveEventListener(MEventType.MEvent_CameraRoamStart, _onCamStart);
        }

        private void onCamInit(IEventArg e)
        {
            _nowProcess = Process.Stay;
            MCameraRoamInitEventArgs args = e as MCameraRoamInitEventArgs;
            _hostCam.RotX = args.rotX;
            _hostCam.RotY = args.rotY;
            _lookPos = args.targetPos + _hostCam.TargetOffset;
            _hostCam.Target = null;
        }

        private void onCamStart(IEventArg e)
        {
            MCameraRoamStartEventArgs args = e as MCameraRoamStartEventArgs;
            _acDis = args.acDis;
            _constantSpeed = args.constantSpeed;
            _desPos = args.desPos + _hostCam.TargetOffset;
            _dirMove = _desPos - _lookPos;

            // The deceleration v²/(2d) brings constantSpeed to zero over acDis, and braking takes
            // 2d/v. For speed 10, acDis 5 and a distance of 25, the deceleration is 10, and the
            // move is 2 s at constant speed over the first 20 and then 1 s of braking.
            _acSpeed = _constantSpeed * _constantSpeed / (2f * _acDis);
            if (_dirMove.magnitude > _acDis)
            {
                _constantTime = (_dirMove.magnitude - _acDis) / _constantSpeed;
                _acTime = 2 * _acDis / _constantSpeed;
            }
            else
            {
                // A trip no longer than acDis skips the constant phase and joins the braking curve
                // partway, at a speed below constantSpeed. A distance of 3 with deceleration 10
                // brakes for sqrt(0.6), about 0.77 s.
                _constantTime = 0;
                _acTime = Mathf.Sqrt(2f * _dirMove.magnitude / _acSpeed);
            }
            _nowDis = _dirMove.magnitude;
            _nowProcess = Process.Move;
        }
        private void applyData()
        {
            _hostCam.TransCam.position = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.RotY, _hostCam.Dis, _lookPos);
            _hostCam.TransCam.LookAt(_lookPos);
        }
        public override void Update(float fDeltaT)
        {
            if (_nowProcess == Process.Move)
            {
                //匀速
                if (_constantTime > 0)
                {
                    // When less time remains than this frame, the look point snaps to the start of
                    // the braking zone, and the leftover frame time is not carried into braking.
                    if (_constantTime < fDeltaT)
                    {
                        _constantTime = 0;
                        _nowDis = _acDis;
                        _lookPos = _desPos - _acDis * _dirMove.normalized;
                    }
                    else
                    {
                        _nowDis -= fDeltaT * _constantSpeed;
                        _lookPos = _desPos - _nowDis * _dirMove.normalized;
                        _constantTime -= fDeltaT;
                    }
                }
                //减速
                else if (_acTime > 0)
                {
                    if (_acTime < fDeltaT)
                    {
                        _nowDis = 0;
                        _acTime = 0;
                        _lookPos = _desPos;
                        _nowProcess = Process.Arrive;
                        MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_CameraRoamArrived, null);
                    }
                    else
                    {
                        _acTime -= fDeltaT;
                        // The remaining distance is derived from the remaining time as 0.5·a·t².
                        // With a = 10 and 1 s left it is 5, which equals acDis where the constant
                        // phase ended.
                        _nowDis = 0.5f * _acSpeed * _acTime * _acTime;
                        _lookPos = _desPos - _nowDis * _dirMove.normalized;
                    }
                }
            }
            // This runs in every state, so in Stay and Arrive the camera is held on the last look
            // point.
            applyData();
        }
    }
}
