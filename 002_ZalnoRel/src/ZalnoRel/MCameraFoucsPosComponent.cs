/*
 * Keeps the depth-map shadow camera at the host camera's ShadowPoint, setting it once on attach
 * and again on every Update, and skips the update while no depth-map shadow instance exists.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCameraFoucsPosComponent : MCameraBaseComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<MCameraFoucsPosComponent>.UUID;
            }
            
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            updateDepthMapCamera();
        }

        private void updateDepthMapCamera()
        {
            if (MPostEffectMgr.DepthMapShadowInstance)
            {
                MPostEffectMgr.DepthMapShadowInstance.SetShadowCamPos(_hostCam.ShadowPoint);
            }
        }

        public override void Update(float fDeltaT)
        {
            updateDepthMapCamera();
        }
    }
}
