/*
 * On a failed scene-line change, the result code name is shown as an error tip. A success takes no
 * action, whether or not the scene id matches the current scene, and a timeout is ignored.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2N_ChangeSceneLine
    {
        public static void OnReply(ChangeSceneLineArg oArg, ChangeSceneLineRes oRes)
        {
            if (oRes.Result == ErrorCode.ErrSuccess)
            {
                if (MScene.singleton.SceneID == oArg.SceneId)
                {
                }
            }
            else
            {
                MTipsUtils.ShowErrorCode(oRes.Result.ToString());
            }
        }

        public static void OnTimeout(ChangeSceneLineArg oArg)
        {
        }
    }
}
