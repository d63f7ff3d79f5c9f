using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>The local placement and active state of an object's GameObject, taken to be put back later.</summary>
    public class StateShot
    {
        private Vector3 _localPosition;
        private Quaternion _localRotation;
        private Vector3 _localScale;
        private bool _active;

        /// <summary>The state of target's GameObject; null when target is neither a GameObject nor a Component.</summary>
        public static StateShot Take(Object target)
        {
            GameObject go = GameObjectOf(target);
            if (go == null)
                return null;
            Transform trans = go.transform;
            return new StateShot { _localPosition = trans.localPosition, _localRotation = trans.localRotation, _localScale = trans.localScale, _active = go.activeSelf };
        }

        public void Restore(Object target)
        {
            GameObject go = GameObjectOf(target);
            if (go == null)
                return;
            Transform trans = go.transform;
            trans.localPosition = _localPosition;
            trans.localRotation = _localRotation;
            trans.localScale = _localScale;
            go.SetActive(_active);
        }

        private static GameObject GameObjectOf(Object target)
        {
            GameObject go = target as GameObject;
            if (go != null)
                return go;
            Component com = target as Component;
            return com != null ? com.gameObject : null;
        }
    }
}
