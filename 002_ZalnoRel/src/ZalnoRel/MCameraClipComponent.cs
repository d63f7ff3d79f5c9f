/*
 * Sets the camera's far clip plane from its height, yaw value and field of view on concrete
 * stages, and uses the maximum far clip on other stages. Update recomputes the plane only after
 * height, RotY or FOV moves by at least 0.01 since the last computation, and it can be paused for
 * a number of seconds through onDelayCheck.
 */
using MoonCommonLib;
using UnityEngine;
namespace ZalnoRel
{
    public class MCameraClipComponent : MCameraBaseComponent
    {
        public static readonly uint _UUID = MCommonFunctions.GetHash("MCameraClipComponent");
        public override uint ID { get { return _UUID; } }

        /// <summary>
        /// Snapshot taken at the last recomputation and compared against in CheckIsChange.
        /// </summary>
        private float _lastHeight = 0f;
        private float _lastRotY = 0f;
        private float _lastFov = 0f;
        /// <summary>
        /// Real-time deadline before which Update skips checks; -1 or 0 means no delay.
        /// </summary>
        private float _delayCheck = 0f;

        MEventHandler _onDelay = null;
        public MCameraClipComponent() {
            _onDelay = new MEventHandler(onDelayCheck);
        }
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            UpdateCameraClip();
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
        }

        public void ForceResetCull()
        {
            _hostCam.UCam.farClipPlane = CameraActionData.MAX_FAR_CLIP;
        }

        public void UpdateCameraClip()
        {
            _lastHeight = _hostCam.TransCam.position.y;
            _lastRotY = _hostCam.RotY;
            _lastFov = _hostCam.Fov;

            if (!MStageMgr.singleton.IsConcrete)
            {
                _hostCam.UCam.farClipPlane = CameraActionData.MAX_FAR_CLIP;
            }
            else
            {
                float landY = 0;
                // landY is zero, so the height is the camera's world Y.
                float height = _lastHeight - landY;
                float half = _lastFov * 0.5f;
                // Example: RotY 60 and FOV 40 give half 20 and minAngle 50, so far is cos20 ×
                // height / cos50, about 1.46 × height, clamped to the min and max far clip.
                float minAngle = 90 - _lastRotY + half;
                float far = CameraActionData.MAX_FAR_CLIP;
                // At minAngle 80 or more the maximum far clip is kept; for example, RotY 30 and
                // FOV 60 give 90.
                if (minAngle < 80) far = Mathf.Clamp(Mathf.Cos(half * Mathf.Deg2Rad) * height / Mathf.Cos(minAngle * Mathf.Deg2Rad), CameraActionData.MIN_FAR_CLIP, far);
               
                
                _hostCam.UCam.farClipPlane = far;
            }
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            // While the deadline is in the future, no check runs; once it passes, it is cleared to
            // -1.
            if (_delayCheck > Time.realtimeSinceStartup) return;
            if (_delayCheck > 0) _delayCheck = -1f;
            if (CheckIsChange())
            {
                UpdateCameraClip();
            }
        }

        bool CheckIsChange()
        {
            // By De Morgan, this is true when the height, RotY or FOV differs by 0.01 or more from
            // the stored value.
            if(!(!CheckIsOutInterval(_hostCam.TransCam.position.y, _lastHeight) && !CheckIsOutInterval(_hostCam.RotY, _lastRotY)) || CheckIsOutInterval(_hostCam.Fov, _lastFov))
            {
                return true;
            }
            return false;
        }
        
        bool CheckIsOutInterval(float x, float y)
        {
            return Mathf.Abs(x - y) >= 0.01f;
        } 

        void onDelayCheck(IEventArg args)
        {
            MCommonEventArgs<float> evt = args as MCommonEventArgs<float>;
            if (evt != null)
            {
                // Example: an arg1 of 2 received at real time 100 skips checks until 102; any
                // other argument type clears the delay.
                _delayCheck = evt.arg1 + Time.realtimeSinceStartup;
            }
            else
            {
                _delayCheck = -1f;
            }
        }
    }
}
