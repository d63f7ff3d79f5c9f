/*
 * Makes this object track a parent transform without being parented to it. Init records the
 * world-space position offset and the Euler-angle difference at the moment of the call, and
 * LateUpdate reapplies them each frame for whichever of position, rotation and scale the follow
 * settings enable. UnInit clears the target and disables the component.
 */
using UnityEngine;

namespace ZalnoRel
{
    internal class FollowTarget : MonoBehaviour
    {
        private Transform _parent;
        private bool _position;
        private MFx.FollowType _rotation;
        private bool _scale;


        private Vector3 _position_offset;
        private Vector3 _eurl_offeset;
        Vector3 forward;
        
        public void Init(Transform parent , MFx.FxFollow follow)
        {
            _parent = parent;
            _position = follow.followPostion;
            _rotation = follow.followRotation;
            _scale = follow.followScale;
            enabled = true;
            _position_offset = transform.position - parent.position;
            _eurl_offeset = transform.eulerAngles - parent.eulerAngles;
            // Only a facing direction is kept. An Euler offset of (0, 90, 0) turns forward into
            // (1, 0, 0), and rotations are rebuilt from it with LookRotation, so any roll is lost.
            forward = Quaternion.Euler(_eurl_offeset) * Vector3.forward;

            // FollowOnlyStart aligns the object once here, while LateUpdate rotates it only for
            // AlwaysFollow.
            if (_rotation == MFx.FollowType.FollowOnlyStart)
            {
                transform.rotation = Quaternion.LookRotation(_parent.rotation * forward);
            }
        }

        public void UnInit()
        {
            _parent = null;
            _position = false;
            _rotation = MFx.FollowType.NeverFollow;
            _scale = false;
            enabled = false;
        }
        
        void LateUpdate()
        {
            if (_parent != null)
            {
                // The offset is in world space, so turning the parent does not swing this object
                // around it.
                if (_position)
                    transform.position = _parent.position + _position_offset;
                if (_rotation == MFx.FollowType.AlwaysFollow)
                    transform.rotation = Quaternion.LookRotation(_parent.rotation * forward);
                if (_scale)
                    transform.localScale = _parent.lossyScale;
            }
        }
    }
}
