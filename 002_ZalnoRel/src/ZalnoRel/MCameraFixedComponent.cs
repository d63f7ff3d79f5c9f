/*
 * Holds the camera at a pose given by a fixed-action event and slides it sideways so the player
 * stays within the middle of the screen. While this mode is active, the action and follow
 * components are switched off, and their earlier enabled flags are restored on exit. LateUpdate
 * grows a world-X offset when the player's screen position passes an edge band and eases it back
 * once the player returns. Each frame it adds that offset to the stored center.
 */
using DG.Tweening;
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public class MCameraFixedComponent : MCameraModeBaseComponent
    {
        /// <summary>
        /// Each edge sits one eighth of the safe-area width in from its side and is computed once,
        /// when the class is first used. For a safe area starting at 0 and 1600 wide, the edges are
        /// 200 and 1400.
        /// </summary>
        private static readonly float LEFT_EDGE = Screen.safeArea.min.x + Screen.safeArea.width / 8;
        private static readonly float RIGHT_EDGE = Screen.safeArea.max.x - Screen.safeArea.width / 8;

        public override MCameraState CameraModeType { get; } = MCameraState.Fixed;

        public override uint ID
        {
            get { return MUUID<MCameraFixedComponent>.UUID; }
        }

        public override bool IsOpenSky
        {
            get { return false; }
        }

        private Vector3 _centerCamPos = Vector3.zero;
        private Vector3 _camerOffset = Vector3.zero;
        /// <summary>
        /// Enabled states are saved on state enter so that exit puts both components back as they
        /// were.
        /// </summary>
        private bool _followCompEnabled;
        private bool _actionCompEnabled;
        private MEventHandler _onFixedAction;


        public MCameraFixedComponent()
        {
            _onFixedAction = new MEventHandler(onFixedAction);
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            MCameraActionComponent actionComp = Host.GetMComponent<MCameraActionComponent>();
            _actionCompEnabled = actionComp.Enabled;
            actionComp.Enabled = false;
            MCameraFollowPointComponent followComp = Host.GetMComponent<MCameraFollowPointComponent>();
            _followCompEnabled = followComp.Enabled;
            followComp.Enabled = false;
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
            Host.GetMComponent<MCameraFollowPointComponent>().Enabled = _followCompEnabled;
            Host.GetMComponent<MCameraActionComponent>().Enabled = _actionCompEnabled;
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_CamFixedAction, _onFixedAction);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CamFixedAction, _onFixedAction);
            base.EventUnsubscribe();
        }

        private void onFixedAction(IEventArg e)
        {
            var info = e as MCamFixAngleEventArgs;
            _centerCamPos = info.position;
            _hostCam.TransCam.position = _centerCamPos;
            _hostCam.TransCam.rotation = info.rotation;
            var setFovEvent = MEventPool<MCameraSetFov>.GetEvent();
            setFovEvent.token = (int)CameraModeType;
            setFovEvent.fov = info.fov;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam, setFovEvent);

            // Distance and yaw are set to match the fixed pose, so code reading Dis and RotX sees
            // consistent values. RotX is the signed angle about the up axis from world back to the
            // flattened forward vector.
            _hostCam.Dis = MaxDistance;
            var forward = _hostCam.TransCam.forward;
            forward.y = 0;
            _hostCam.RotX = Vector3.SignedAngle(Vector3.back, forward, Vector3.up);

        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            // Components keep updating in other modes, so the offset logic runs only when this
            // mode is the current one.
            if (_hostCam.CurrentModeComponent != this)
            {
                return;
            }

            if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null && _hostCam.UCam)
            {
                MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                Vector3 playerPos = player.Position;
                Vector3 screenPos = _hostCam.UCam.WorldToScreenPoint(playerPos);
                // Each frame shifts the offset by 1% of the pixel gap, without scaling by fDeltaT.
                // For example, a player at x 150 with the left edge at 200 moves the offset by
                // -0.5.
                if (screenPos.x < LEFT_EDGE)
                {
                    _camerOffset.x -= ((LEFT_EDGE - screenPos.x) * 0.01f);
                }
                else if (_camerOffset.x < 0)
                {
                    _camerOffset.x += ((screenPos.x - LEFT_EDGE) * 0.01f);
                    // The offset returns only toward zero, never past it, so the camera settles
                    // back on the center.
                    _camerOffset.x = Math.Min(_camerOffset.x, 0);
                }

                if (screenPos.x > RIGHT_EDGE)
                {
                    _camerOffset.x += (screenPos.x - RIGHT_EDGE) * 0.01f;
                }
                else if (_camerOffset.x > 0)
                {
                    _camerOffset.x -= (RIGHT_EDGE - screenPos.x) * 0.01f;
                    _camerOffset.x = Math.Max(_camerOffset.x, 0);
                }

                _hostCam.TransCam.position = _centerCamPos + _camerOffset;
            }
        }
    }
}
