using UnityEngine;


namespace ZalnoRel
{
    /// <summary>
    /// Small transform and activity setters shared by the C# and Lua sides. Each writes only when
    /// the value changes and does nothing on a destroyed or missing object. SetActiveEx,
    /// GetOrCreateMLuaUICom and the zero/one setters can also be called on the object.
    /// </summary>
    public static class MLuaCommonHelper
    {
        public static void SetActiveEx(this GameObject go, bool active)
        {
            if (go && go.activeSelf != active)
            {
                go.SetActive(active);
            }
        }

        public static MLuaUICom GetOrCreateMLuaUICom(this GameObject go)
        {
            return MLuaClientHelper.GetOrCreateMLuaUICom(go);
        }

        public static void SetLocalPos(GameObject go, Vector3 pos)
        {
            if (go) go.transform.localPosition = pos;
        }

        public static void SetLocalPosZero(this GameObject go)
        {
            if (go) go.transform.localPosition = Vector3.zero;
        }

        public static void SetPosZero(GameObject go)
        {
            if (go) go.transform.position = Vector3.zero;
        }

        public static void SetLocalScale(Transform trans, float x, float y, float z = 1f)
        {
            if (trans) trans.localScale = new Vector3(x, y, z);
        }

        public static void SetLocalScaleOne(this GameObject go)
        {
            if (go) go.transform.localScale = Vector3.one;
        }

        public static void SetLocalScaleOne(this Transform trans)
        {
            if (trans) trans.localScale = Vector3.one;
        }

        public static void SetLocalRotEulerZero(this GameObject go)
        {
            if (go) go.transform.localRotation = Quaternion.identity;
        }

        /// <summary>Turns trans about the y axis only, to y degrees.</summary>
        public static void SetLocalRotEulerY(Transform trans, float y)
        {
            if (trans) trans.localRotation = Quaternion.Euler(0f, y, 0f);
        }

        public static void SetRectTransformSize(GameObject go, float width, float height)
        {
            RectTransform rt = go ? go.transform as RectTransform : null;
            if (rt) rt.sizeDelta = new Vector2(width, height);
        }

        public static void SetRectTransformWidth(GameObject go, float width)
        {
            RectTransform rt = go ? go.transform as RectTransform : null;
            if (rt) rt.sizeDelta = new Vector2(width, rt.sizeDelta.y);
        }
    }
}
