/*
 * Keeps an entity's capsule collider centred under its first child in the horizontal plane. Awake
 * caches the collider, the child and the collider's starting center. About every 0.15 seconds,
 * Update copies the child's local x and z into the center and keeps the original y. OnDestroy puts
 * the original center back.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel.Utility
{
    public class MEntityCapsuleColliderAdapter : MonoBehaviour
    {
        private float _updateTimer = 0;
        private CapsuleCollider _capCollider;
        private Vector3 _capColOriCenter;
        private Transform _relativeTrans;

        void Awake()
        {
            _capCollider = transform.GetComponent<CapsuleCollider>();
            if (null == _capCollider)
            {
                MDebug.singleton.AddErrorLog("MEntityCapsuleColliderAdapter cannot find Collider");
                return;
            }

            // With no child there is nothing to follow; _relativeTrans stays null and Update does
            // nothing.
            if (transform.childCount <= 0)
            {
                MDebug.singleton.AddErrorLog("MEntityCapsuleColliderAdapter cannot find relative transform");
                return;
            }

            _relativeTrans = transform.GetChild(0);
            _capColOriCenter = _capCollider.center;
        }

        void OnDestroy()
        {
            // Restores the center only while the collider still exists, using Unity's object bool
            // check.
            if ((bool)_capCollider)
            {
                _capCollider.center = _capColOriCenter;
            }
        }

        void Update()
        {
            if (null == _capCollider || null == _relativeTrans || !_capCollider.enabled)
                return;

            _updateTimer += Time.deltaTime;
            if (_updateTimer <= 0.15f)
            {
                return;
            }

            _updateTimer = 0;

            // The child's localPosition is in this transform's space, the same space as the
            // collider center, so it is copied without conversion.
            var offset = _relativeTrans.transform.localPosition;


            _capCollider.center = new Vector3(offset.x, _capColOriCenter.y, offset.z);
        }
    }
}
