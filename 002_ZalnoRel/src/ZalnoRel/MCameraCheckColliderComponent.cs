/*
 * Picks how far the camera may sit from its target so that it does not end up behind tagged walls
 * or terrain. Both Update and LateUpdate are throttled to one pass every 0.2 s of real time.
 * Update refreshes the scene's 3D-view box colliders between the target model and the camera.
 * LateUpdate casts from the look point toward the camera and fires MEvent_CamTargetDis with the
 * resulting distance. Only LateUpdate stamps the time, so once the interval has passed, Update and
 * LateUpdate both run in the same frame and the next one is 0.2 s later.
 */
using MoonSerializable;
using UnityEngine;
using MoonCommonLib;
using Debug = UnityEngine.Debug;

namespace ZalnoRel
{
    public class MCameraCheckColliderComponent : MCameraBaseComponent
    {
        private const float RAYCAST_INTERVAL = 0.2f;// seconds
        /// <summary>
        /// Gap left between a wall hit and the camera. For example, a hit 5 m out gives a distance
        /// of 4.8 m.
        /// </summary>
        private const float CAMERA_OFFSET_DIS = 0.2f;// meters
        /// <summary>
        /// A wall hit shortens the distance only when the hit object has this tag. Any other hit
        /// falls through to the terrain check.
        /// </summary>
        const string CHECK_WALL_TAG = "changeview";

        /// <summary>
        /// Set only at the end of LateUpdate. canRaycast compares it against RAYCAST_INTERVAL.
        /// </summary>
        private float _lastRaycastTime = 0;
        public override uint ID
        {
            get
            {
                return MUUID<MCameraCheckColliderComponent>.UUID;
            }
        }


        /// <summary>
        /// Passes the target model position and the camera position so the space manager can work
        /// out which box colliders lie between them.
        /// </summary>
        public override void Update(float fDeltaT)
        {
            if (!canRaycast())
                return;

            var spaceMgr = MSingleton<MSceneSpaceMgr>.singleton;
            spaceMgr.UpdateBoxCollidersUseIn3DView(_hostCam.Target.Model.Position, _hostCam.TransCam.position);
        }

        public override void LateUpdate(float fDeltaT)
        {
            if (!canRaycast())
                return;

            Vector3 raycastPos;
            var camFollowComp = _hostCam.GetMComponent<MCameraFollowPointComponent>();
            if (camFollowComp != null && camFollowComp.Enabled)
            {
                // When the follow component is active, the cast starts from its smoothed point
                // rather than the raw target position, which keeps the distance consistent with
                // what the camera actually looks at.
                raycastPos = _hostCam.FollowPoint + _hostCam.TargetOffset + _hostCam.ShakeOffset;
            }
            else
            {
                raycastPos = _hostCam.Target.Position + _hostCam.TargetOffset + _hostCam.ShakeOffset;
            }
            
            MCameraTargetDisEventArgs disEvt = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
            RaycastHit hit;
            //默认Dis
            float desDis = MSingleton<MPlayerSetting>.singleton.GetCamDefaultCachedDis();

            //指定了layer
            Vector3 desPos = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.RotY, desDis, raycastPos);
            Vector3 dir = desPos - raycastPos;
            // The cast reaches only as far as the default distance. Hits beyond that, and untagged
            // hits, leave desDis unchanged at this step.
            if (Physics.Raycast(raycastPos, dir, out hit, MSingleton<MPlayerSetting>.singleton.GetCamDefaultCachedDis(), MLayer.MASK_AIR_WALL | MLayer.MASK_REAL_WALL)
                && hit.transform.tag == CHECK_WALL_TAG)
            {
                desDis = hit.distance - CAMERA_OFFSET_DIS;
            }
            else
            {
                float dis = 0;
                // The terrain probe uses StableRotY instead of RotY for its end point, while
                // keeping the same rotX and default distance.
                Vector3 terrainDesPos = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.StableRotY, desDis, raycastPos);
                if (checkTerriCollider(raycastPos, terrainDesPos, out dis))
                {
                    desDis = dis;
                }
            }

            disEvt.dis = desDis;
            // Marks this distance as coming from collider avoidance for the event's listeners.
            disEvt.avoidColliderAdjust = true;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTargetDis, _hostCam, disEvt);

            _lastRaycastTime = Time.realtimeSinceStartup;
        }

        /// <summary>
        /// Returns false when the camera transform or target is missing, when the target is not
        /// loaded, or when less than RAYCAST_INTERVAL has passed since the last LateUpdate pass.
        /// </summary>
        private bool canRaycast()
        {
            if (_hostCam?.TransCam == null || _hostCam.Target == null || !_hostCam.Target.IsLoaded)
                return false;

            if (Time.realtimeSinceStartup - _lastRaycastTime < RAYCAST_INTERVAL)
                return false;

            return true;
        }

        /// <summary>
        /// On a terrain hit, dis is the straight-line length from sourcePos to the hit point and
        /// the method returns true. Otherwise dis stays 0 and it returns false.
        /// </summary>
        private bool checkTerriCollider(Vector3 sourcePos, Vector3 targetPos, out float dis)
        {
            Vector3 hitPos = Vector3.zero;
            dis = 0;
            if (MSingleton<MNavigationMgr>.singleton.TryRaycastTerrain(sourcePos, targetPos, out hitPos))
            {
                dis = (sourcePos - hitPos).magnitude;
                return true;
            }
            return false;
        }
    }
}
