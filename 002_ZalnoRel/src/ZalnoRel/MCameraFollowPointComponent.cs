/*
 * Keeps a lagging follow point that chases the host camera's target and writes it to FollowPoint
 * every LateUpdate. How far the point trails the target decides how it moves: beyond RunSpeed it
 * snaps, beyond a tenth of RunSpeed it is pulled to just inside that radius, and closer in it
 * eases at a speed that grows with distance. MEvent_SetCameraOnlySlowFollow switches on a
 * slow-only mode that skips the snap and pull and eases at a configured speed. Other components
 * read FollowPoint only while Enabled is true.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCameraFollowPointComponent : MCameraBaseComponent
    {
        Vector3 _pointPos = Vector3.zero;
        MEventHandler _onlySlowMoveEvent;
        bool _onlySlowMove = false;
        float _spectatorFollowSpeed = 1.5f;
        public override uint ID
        {
            get
            {
                return MUUID<MCameraFollowPointComponent>.UUID;
            }
        }

        /// <summary>
        /// Reports false during cutscene play or preparation and during scene switching, whatever
        /// the stored flag is. The setter only stores the flag.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                if (MSingleton<MCutSceneMgr>.singleton.IsPlaying || MSingleton<MCutSceneMgr>.singleton.IsPreparing
                    || MSingleton<MStageMgr>.singleton.IsSwitchingScene)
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

        public MCameraFollowPointComponent()
        {
            _onlySlowMoveEvent = new MEventHandler(OnOnlySlowMoveEvent);
            // Ease factor for slow-only mode, read from config with 1.5 as the fallback.
            _spectatorFollowSpeed = MSingleton<MGlobalConfig>.singleton.GetFloat("SpectatorCamFollowSpeed", 1.5f);
        }


        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Slow-only mode is reset on both attach and detach, so a previous host's setting
            // never carries over.
            _onlySlowMove = false;
            RegisterEvent(MEventType.MEvent_SetCameraOnlySlowFollow, _onlySlowMoveEvent);
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            _onlySlowMove = false;
            RemoveEventListener(MEventType.MEvent_SetCameraOnlySlowFollow, _onlySlowMoveEvent);
        }

        public override void LateUpdate(float fDeltaT)
        {
            if (_hostCam.Target != null && !_hostCam.Target.Deprecated && _hostCam.Target.IsLoaded)
            {
                Vector3 targetPos = _hostCam.Target.Position;
                Vector3 dir = targetPos - _pointPos;
                float disToTarget = dir.magnitude;
                // Worked example: with RunSpeed 6, the point snaps when more than 6 m away, is
                // pulled to 0.59 m when 0.6–6 m away, and eases otherwise.
                float slowThreshold = _hostCam.Target.RunSpeed * 0.1f;
                if (!_onlySlowMove && disToTarget > _hostCam.Target.RunSpeed)
                {
                    _pointPos = targetPos;
                }
                else if (!_onlySlowMove && disToTarget > slowThreshold)
                {
                    _pointPos = targetPos - dir.normalized * (slowThreshold - 0.01f); //  Move to the edge of the allowed distance
                }
                else if (disToTarget > 0.01f)
                {
                    // In normal mode at 0.5 m, speed is 0.5 × 1.5 + 0.2 = 0.95 m/s, so a 0.02 s
                    // frame moves 0.019 m. Mathf.Min stops the step from overshooting the target.
                    float speed = disToTarget * (_onlySlowMove ? _spectatorFollowSpeed : 1.5f) + 0.2f; //increase speed when distance increasing
                    float moveDis = speed * fDeltaT;
                    _pointPos += Mathf.Min(disToTarget, moveDis) * dir.normalized;
                }

                _hostCam.FollowPoint = _pointPos;
            }
        }

        void OnOnlySlowMoveEvent(IEventArg e)
        {
            MBooleanArgs args = e as MBooleanArgs;
            _onlySlowMove = args.value;
        }
    }
}
