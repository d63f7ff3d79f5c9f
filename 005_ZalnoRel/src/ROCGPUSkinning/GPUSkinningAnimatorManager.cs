using System;
using UnityEngine;

namespace ROCGPUSkinning
{
    /// <summary>
    /// Ticks every active GPUSkinningAnimator once a frame from one hidden driver object.
    /// </summary>
    public static class GPUSkinningAnimatorManager
    {
        public static event Action onUpdateMaterialFrame;

        private static Driver driver;

        /// <summary>
        /// Makes the driver object on first use; true once it exists.
        /// </summary>
        public static bool Prepare()
        {
            if (driver == null)
            {
                GameObject go = new GameObject("GPUSkinningAnimatorManager");
                go.hideFlags = HideFlags.HideAndDontSave;
                UnityEngine.Object.DontDestroyOnLoad(go);
                driver = go.AddComponent<Driver>();
            }
            return driver != null;
        }

        private class Driver : MonoBehaviour
        {
            void Update()
            {
                if (onUpdateMaterialFrame != null)
                {
                    onUpdateMaterialFrame();
                }
            }
        }
    }
}
