using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// GameObject and component helpers.
    /// </summary>
    public static class ComponentEx
    {
        public static T GetOrCreateComponent<T>(this GameObject go) where T : Component
        {
            var com = go.GetComponent<T>();
            return com != null ? com : go.AddComponent<T>();
        }

        public static T GetOrCreateComponent<T>(this Component owner) where T : Component
        {
            return owner.gameObject.GetOrCreateComponent<T>();
        }

        /// <summary>True for null and for an object the engine has destroyed.</summary>
        public static bool IsNullOrDestroyed(this Object obj)
        {
            return obj == null;
        }
    }
}
