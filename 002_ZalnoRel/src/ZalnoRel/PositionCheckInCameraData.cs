/*
 * Pairs an Int32 scene id with a Unity Vector3 position in a value type.
 */
using System;

namespace ZalnoRel
{
    public struct PositionCheckInCameraData
    {
        public Int32 SceneId;
        public UnityEngine.Vector3 Position;
    }
}
