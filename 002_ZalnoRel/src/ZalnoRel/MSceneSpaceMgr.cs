using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// The enclosed spaces of a scene: box colliders on the real-wall layer tagged "changeview",
    /// which pull the 3D-view camera in (MCameraCheckColliderComponent). A space's box is only
    /// solid while the camera's target is inside it, so walls of other spaces never block the view.
    /// </summary>
    public class MSceneSpaceMgr : MSingleton<MSceneSpaceMgr>
    {
        public const string SPACE_TAG = "changeview";

        private readonly List<BoxCollider> _spaces = new List<BoxCollider>();

        public void InitSpaceInfo()
        {
            _spaces.Clear();
            foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>())
            {
                if (box.gameObject.layer == MLayer.ID_REAL_WALL && box.CompareTag(SPACE_TAG))
                {
                    _spaces.Add(box);
                }
            }
        }

        public void ReleaseSpaceInfo()
        {
            _spaces.Clear();
        }

        public void UpdateBoxCollidersUseIn3DView(Vector3 targetPos, Vector3 cameraPos)
        {
            for (int i = _spaces.Count - 1; i >= 0; i--)
            {
                BoxCollider box = _spaces[i];
                if (!box)
                {
                    _spaces.RemoveAt(i);
                    continue;
                }
                // Tested in the box's own space: a disabled collider reports empty bounds.
                Vector3 local = box.transform.InverseTransformPoint(targetPos) - box.center;
                Vector3 half = box.size * 0.5f;
                bool inside = Mathf.Abs(local.x) <= half.x && Mathf.Abs(local.y) <= half.y && Mathf.Abs(local.z) <= half.z;
                if (box.enabled != inside) box.enabled = inside;
            }
        }
    }
}
