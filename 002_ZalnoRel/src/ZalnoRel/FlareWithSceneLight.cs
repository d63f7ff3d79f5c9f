/*
 * Positions this object along a light direction read from a global shader vector, re-expressed in
 * the main camera's local space every frame. The last instance to run Awake becomes Instance.
 * SunDir is refreshed only on enable or through UpdateDir.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class FlareWithSceneLight : MonoBehaviour
    {
        public static FlareWithSceneLight Instance { get; set; }

        Transform m_Transform;
        Camera m_Camera;
        Transform m_CamTransform;

        public Vector3 SunDir { get; set; }

        void Awake()
        {
            Instance = this;
        }

        private void OnEnable()
        {
            m_Transform = transform;
            m_Camera = Camera.main;
            if (m_Camera)
            {
                m_CamTransform = m_Camera.transform;
            }

            UpdateDir();
        }

        public void UpdateDir()
        {
            // The Vector4 becomes a Vector3, so w is dropped.
            SunDir = Shader.GetGlobalVector("_ROCLightDir1");
        }

        void Update()
        {
            if (m_CamTransform)
            {
                m_Transform.localPosition = m_CamTransform.InverseTransformDirection(SunDir);
            }
        }

        private void OnDestroy()
        {
            // Cleared only if this object still holds Instance, so destroying an older copy leaves
            // a newer one registered.
            if (Instance == this)
                Instance = null;
        }
    }
}
