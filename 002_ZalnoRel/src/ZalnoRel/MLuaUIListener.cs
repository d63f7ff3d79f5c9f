/*
 * Fetches or removes the MLuaUIListener component on a GameObject through the base class's GetComp
 * and DestroyComp, and yields null or does nothing when the object is null.
 */
namespace ZalnoRel
{
    /// <summary>
    /// Listener for LUA UI
    /// </summary>
    public class MLuaUIListener : MUIListenerBase
    {
        public static MLuaUIListener Get(UnityEngine.GameObject go)
        {
            if (null == go) return null;
            return GetComp<MLuaUIListener>(go);
        }
        public static void Destroy(UnityEngine.GameObject go)
        {
            if (null == go) return;
            DestroyComp<MLuaUIListener>(go);
        }
    }
}
