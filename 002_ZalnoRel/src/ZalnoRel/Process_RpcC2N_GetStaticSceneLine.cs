/*
 * Handles the static scene line list. On success, the lines are stored and Lua gets the
 * ChooseSceneLine event, but only if the reply's scene is still the current scene. A reply for a
 * scene already left is therefore dropped. A failure shows its code name as a tip.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2N_GetStaticSceneLine
    {
        public static void OnReply(StaticSceneLineArg oArg, StaticSceneLineRes oRes)
        {
            if (oRes.Result == ErrorCode.ErrSuccess)
            {
                if(oRes.SceneId == MScene.singleton.SceneID)
               {
                    MScene.singleton.UpdateSceneLineData(oRes.Lines);
                    MGame.singleton.LuaEngine.SendEventToLua<bool>("ChooseSceneLine", true);
               }
            }
            else
            {
               MTipsUtils.ShowErrorCode(oRes.Result.ToString());
            }
        }
        public static void OnTimeout(StaticSceneLineArg oArg)
        {
        }
    }
}
