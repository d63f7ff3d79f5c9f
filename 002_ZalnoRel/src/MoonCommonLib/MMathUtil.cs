using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>Distances.</summary>
    public static class MMathUtil
    {
        public static float GetDistance3D(Vector3 a, Vector3 b)
        {
            return (a - b).magnitude;
        }

        /// <summary>The distance on the horizontal plane, height left out.</summary>
        public static float GetDistance2D(Vector3 a, Vector3 b)
        {
            float dx = a.x - b.x, dz = a.z - b.z;
            return Mathf.Sqrt(dx * dx + dz * dz);
        }
    }
}
