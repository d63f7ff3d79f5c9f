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

        /// <summary>Puts trans under parent keeping its local position, rotation and scale; nothing when trans is missing.</summary>
        public static void SafeSetParent(this Transform trans, Transform parent)
        {
            if (trans != null)
                trans.SetParent(parent, false);
        }

        public static void SetLayerRecursive(this Transform trans, int layer)
        {
            MCommonFunctions.SetLayerRecursive(trans, layer);
        }

        /// <summary>Destroys every child of trans.</summary>
        public static void DeleteAllChild(this Transform trans)
        {
            for (int i = trans.childCount - 1; i >= 0; i--)
                Object.Destroy(trans.GetChild(i).gameObject);
        }

        /// <summary>Calls action on each direct child of trans, and first on trans itself when includeSelf.</summary>
        public static void DoToAllChildren(this Transform trans, System.Action<Transform> action, bool includeSelf)
        {
            if (includeSelf)
                action(trans);
            for (int i = 0; i < trans.childCount; i++)
                action(trans.GetChild(i));
        }
    }
}
