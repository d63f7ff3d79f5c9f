using UnityEngine;

namespace ZenteVio
{
    /// <summary>
    /// GameObject and component helpers.
    /// </summary>
    public static class UnityHelper
    {
        public static T GetOrAddComponent<T>(this GameObject go) where T : Component
        {
            T com = go.GetComponent<T>();
            return com != null ? com : go.AddComponent<T>();
        }

        /// <summary>Shows or hides the component's GameObject, only when it is there and its state differs.</summary>
        public static void SafeSetActive(Component com, bool active)
        {
            if (com != null && com.gameObject.activeSelf != active)
                com.gameObject.SetActive(active);
        }
    }
}
