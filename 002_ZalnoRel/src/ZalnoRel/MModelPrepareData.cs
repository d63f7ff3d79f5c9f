/*
 * Holds per-model settings that are set in the Unity inspector and exposed through plain get/set
 * properties. These are the skinned mesh renderers, a projection box given by size, center offset
 * and near/far range, an anchor transform, and a flag about that anchor. No logic runs here; the
 * values are only stored for whatever code reads the component.
 */
using UnityEngine;


namespace ZalnoRel
{
    public class MModelPrepareData : MonoBehaviour
    {
        [SerializeField]
        private SkinnedMeshRenderer[] _skinnedMeshRenderers;
        public SkinnedMeshRenderer[] SkinnedMeshRenderers
        {
            get => _skinnedMeshRenderers;
            set => _skinnedMeshRenderers = value;
        }

        /// <summary>
        /// Defaults to a unit-sized box with no center offset.
        /// </summary>
        [SerializeField]
        private Vector3 _projectSize = Vector3.one;
        /// <summary>
        /// 投影的大小
        /// </summary>
        public Vector3 ProjectSize
        {
            get => _projectSize;
            set => _projectSize = value;
        }

        [SerializeField]
        private Vector3 _projectCenter = Vector3.zero;
        /// <summary>
        /// 投影的位置偏移
        /// </summary>
        public Vector3 ProjectCenter
        {
            get => _projectCenter;
            set => _projectCenter = value;
        }
        /// <summary>
        /// Starts at (0, 0) unless set in the inspector.
        /// </summary>
        [SerializeField]
        private Vector2 _boundRange;
        /// <summary>
        /// 投影的 近裁面和远裁面
        /// </summary>
        public Vector2 BoundRange
        {
            get => _boundRange;
            set => _boundRange = value;
        }

        [SerializeField]
        private Transform _shadowPoint;
        /// <summary>
        /// 投影的锚点
        /// </summary>
        public Transform ShadowPoint
        {
            get => _shadowPoint;
            set => _shadowPoint = value;
        }

        [SerializeField]
        private bool _ignoreShadow;
        /// <summary>
        /// ignore ShadowPoint
        /// </summary>
        public bool IgnoreShadow
        {
            get => _ignoreShadow;
            set => _ignoreShadow = value;
        }

    }
}
