using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>Transform and direction helpers.</summary>
    public static class TransformEx
    {
        /// <summary>
        /// The angle in degrees, in (-180, 180], that turns from on the screen plane (x, y) onto
        /// dir; clockwise is positive.
        /// </summary>
        public static float EulerRotateTo2D(Vector3 dir, Vector3 from)
        {
            float angle = (Mathf.Atan2(dir.x, dir.y) - Mathf.Atan2(from.x, from.y)) * Mathf.Rad2Deg;
            if (angle > 180f)
                angle -= 360f;
            else if (angle <= -180f)
                angle += 360f;
            return angle;
        }
    }
}
