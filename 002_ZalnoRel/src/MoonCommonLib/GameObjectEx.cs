using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>GameObject helpers.</summary>
    public static class GameObjectEx
    {
        /// <summary>The first child of parent named name, searching depth first below the children when recursive; null when none.</summary>
        public static GameObject FindObjectInChild(this GameObject parent, string name, bool recursive = true)
        {
            if (parent == null)
                return null;
            Transform trans = parent.transform;
            for (int i = 0; i < trans.childCount; i++)
            {
                Transform child = trans.GetChild(i);
                if (child.name == name)
                    return child.gameObject;
                if (recursive)
                {
                    GameObject found = FindObjectInChild(child.gameObject, name, true);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        /// <summary>Whether go is missing or destroyed.</summary>
        public static bool IsNull(this GameObject go)
        {
            return go == null;
        }
    }
}
