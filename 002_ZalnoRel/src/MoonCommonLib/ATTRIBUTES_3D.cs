using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>Where a sound is in 3D: position, velocity and orientation.</summary>
    public struct ATTRIBUTES_3D
    {
        public Vector3 position;
        public Vector3 velocity;
        public Vector3 forward;
        public Vector3 up;
    }
}
