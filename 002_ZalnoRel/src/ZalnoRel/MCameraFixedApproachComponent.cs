/*
 * Moves the camera along a timed, eased path from one pose to another when a fixed-approach event
 * arrives while this mode is active. The handler is registered only between state enter and exit.
 * The single running tween is killed before a new one starts and again on exit, so two approaches
 * never drive the camera at once.
 */
using MoonCommonLib;
using DG.Tweening;

namespace ZalnoRel
{
    public class MCameraFixedApproachComponent : MCameraModeBaseComponent,IScalableCameraMode
    {
        public static readonly uint UUID = MCommonFunctions.GetHash("MCameraFixedApproachComponent");
        public override uint ID
        {
            get { return UUID; }
        }

        private MEventHandler _onFixedApproach;

        public override MCameraState CameraModeType
        {
            get { return MCameraState.FixedApproach; }
        }

        public override bool IsOpenSky 
        {
            get { return false; }
        }

        private Tween tween = null;

        public MCameraFixedApproachComponent()
        {
            _onFixedApproach = new MEventHandler(onFixedApproach);
        }

        protected override void EventSubscribe()
        {
        }

        protected override void EventUnsubscribe()
        {
        }
        
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
        }

        private void onFixedApproach(IEventArg e)
        {
            var info = e as CamFixedApproachArgs;
            // Snaps to the start pose first, so the move begins there even if the camera was
            // elsewhere.
            _hostCam.TransCam.position = info.fromPos;
            _hostCam.TransCam.rotation = UnityEngine.Quaternion.Euler(info.fromRot);

            KillTween();
            var fromPos = info.fromPos;
            var toPos = info.toPos;
            var fromRot = info.fromRot;
            var toRot = info.toRot;

            // The tween drives v from 0 to 1 over info.time. Position is lerped per axis, and the
            // Euler angles are lerped as plain numbers, so a yaw going from 350 to 10 passes
            // through 180 on the way.
            tween = DOTween.To(v =>
            {
                UnityEngine.Vector3 newPos = UnityEngine.Vector3.zero;
                newPos.x = fromPos.x + (toPos.x - fromPos.x) * v;
                newPos.y = fromPos.y + (toPos.y - fromPos.y) * v;
                newPos.z = fromPos.z + (toPos.z - fromPos.z) * v;
                UnityEngine.Quaternion newRot = UnityEngine.Quaternion.Euler(fromRot + (toRot - fromRot) * v);
                _hostCam.TransCam.position = newPos;
                _hostCam.TransCam.rotation = newRot;
            }, 0.0f, 1.0f, info.time)
                .SetEase(info.ease)
                .OnComplete(() =>
                {
                });
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            base.OnCameraStateEnter(lastState);

            RegisterEvent(MEventType.MEvent_CamFixedApproach, _onFixedApproach);
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
            base.OnCameraStateExit(nextState);

            RemoveEventListener(MEventType.MEvent_CamFixedApproach, _onFixedApproach);
            KillTween();
        }

        private void KillTween()
        {
            if (tween != null)
            {
                // Kill(false) stops the tween without jumping to the end pose, leaving the camera
                // where the tween left it.
                tween.Kill(false);
                tween = null;
            }
        }
    }
}
