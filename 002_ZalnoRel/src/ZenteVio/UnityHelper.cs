using UnityEngine;

namespace ZenteVio
{
    /// <summary>
    /// GameObject and Transform helpers that do nothing on a destroyed or missing object.
    /// </summary>
    public static class UnityHelper
    {
        /// <summary>Sets the component's GameObject active, only when the state changes.</summary>
        public static void SafeSetActive(Component component, bool active)
        {
            if (component && component.gameObject.activeSelf != active)
                component.gameObject.SetActive(active);
        }

        public static T GetOrAddComponent<T>(this GameObject go) where T : Component
        {
            T comp = go.GetComponent<T>();
            return comp != null ? comp : go.AddComponent<T>();
        }

        /// <summary>True for a missing or destroyed object.</summary>
        public static bool IsNull(this GameObject go)
        {
            return go == null;
        }

        /// <summary>Parents trans under parent, keeping its local position, rotation and scale.</summary>
        public static void SafeSetParent(this Transform trans, Transform parent)
        {
            if (trans && trans != parent)
                trans.SetParent(parent, false);
        }
    }
}
