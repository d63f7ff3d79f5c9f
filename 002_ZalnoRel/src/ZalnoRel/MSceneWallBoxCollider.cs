/*
 * Places a trigger box from box data: it sets the yaw from Face and the position from Position. It
 * records the point on the box's front face and sizes a trigger BoxCollider, reusing one if
 * present, from Scale.
 */
using UnityEngine;
using Common;

namespace ZalnoRel
{
    public class MSceneWallBoxCollider : MonoBehaviour
    {
        MSceneWallTrigger _trigger;
        public int Index { get; set; }

        PbLocal.MSceneBoxData _data;
        Vector3 _forwardPos;
        public Vector3 forwardPos { get { return _forwardPos; } }
        BoxCollider _boxCollider;

        public BoxCollider boxCollider { get { return _boxCollider; } }
        public void Init(MSceneWallTrigger trigger, PbLocal.MSceneBoxData data, int index)
        {
            Index = index;
            _trigger = trigger;
            _data = data;
            transform.rotation = Quaternion.Euler(0f, data.Face, 0f);
            transform.position = new Vector3(_data.Position.X, _data.Position.Y, _data.Position.Z);
            // Centre plus half the depth along the facing: with Face 90 and Scale.Z 4, forward is
            // +X, giving position + (2, 0, 0).
            _forwardPos = transform.position + transform.rotation * Vector3.forward * _data.Scale.Z * 0.5f;
            _boxCollider = gameObject.GetComponent<BoxCollider>();
            if (_boxCollider == null)
                _boxCollider = gameObject.AddComponent<BoxCollider>();
            _boxCollider.size = new Vector3(_data.Scale.X, _data.Scale.Y, _data.Scale.Z);
            _boxCollider.isTrigger = true;
        }
     
    }
}
