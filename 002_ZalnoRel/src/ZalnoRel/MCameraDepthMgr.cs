/*
 * Decides whether the game camera renders a depth texture by combining two feature flags with a
 * count of water users. Every change re-applies the result: Depth when any of them is active, and
 * None otherwise.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MCameraDepthMgr : MSingleton<MCameraDepthMgr>
    {
        // 系统标记 
        private bool _depthDecalFlag = false;
        private bool _dofFlag = false;
        /// <summary>
        /// Kept as a count rather than a flag so several water users can hold depth on at once;
        /// each RetainWaterRef needs a matching ReleaseWaterRef.
        /// </summary>
        private int _waterRefCount = 0;


        public bool DepthDecalFlag
        {
            get { return _depthDecalFlag; }
            set
            {
                _depthDecalFlag = value;
                UpdateDepthCamera();
            }
        }

        public bool DofFlag
        {
            get { return _dofFlag; }
            set
            {
                _dofFlag = value;
                UpdateDepthCamera();
            }
        }

        public void RetainWaterRef()
        {
            _waterRefCount++;
            UpdateDepthCamera();
        }

        public void ReleaseWaterRef()
        {
            _waterRefCount--;
            UpdateDepthCamera();
        }

        private void UpdateDepthCamera()
        {
            // With no game camera, or no bound Unity camera, nothing is applied; the stored flags
            // take effect on the next change made through these members.
            if (MScene.singleton.GameCamera != null)
            {
                if (MScene.singleton.GameCamera.UCam)
                {
                    MScene.singleton.GameCamera.UCam.depthTextureMode = (_depthDecalFlag || _dofFlag || _waterRefCount > 0) ? DepthTextureMode.Depth : DepthTextureMode.None;
                }
            }
        }
    }
}
