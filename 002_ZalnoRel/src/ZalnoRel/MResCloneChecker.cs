/*
 * Logs an error with the object's hierarchy path and the current stack trace when this component
 * is destroyed while still enabled, so disabling it beforehand suppresses the message.
 */
using UnityEngine;


namespace ZalnoRel
{
    public class MResCloneChecker : MonoBehaviour
    {
        void OnDestroy()
        {
            if (enabled)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF(
                    "Clone parent is destroyed without clean pool, path=\"{0}\". Please Call MResLoader.singleton.ClearObjPool(GameObject go) before destroyed\n{1}",
                    ZenteVio.FindHelper.GetGameObjectPath(transform, null, true), StackTraceUtility.ExtractStackTrace());
            }
        }
    }
}
