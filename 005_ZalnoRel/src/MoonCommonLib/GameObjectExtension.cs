using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// Component look-ups on GameObjects.
    /// </summary>
    public static class GameObjectExtension
    {
        /// <summary>
        /// The first T on the object or on any child below it, inactive ones included; null when there is none.
        /// </summary>
        public static T GetComponentInChild<T>(this GameObject go) where T : Component
        {
            return go == null ? null : go.GetComponentInChildren<T>(true);
        }
    }
}
