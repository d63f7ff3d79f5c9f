/*
 * Handles the easy-navigate reply. On success it stores the destination face, range, type and a
 * clone of the request on the transfer manager, then tells Lua the result was true. On failure it
 * either shows a tip or changes following, unless error output was switched off. It then resets
 * that switch and tells Lua the result was false. A timeout does nothing, so Lua gets no result in
 * that case.
 */
using System;
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_EasyNavigate
    {
        /// <summary>
        /// One-shot switch. Setting it to false hides the error handling for the next failed reply
        /// only, because every failure sets it back to true. A success leaves it unchanged.
        /// </summary>
        public static bool OutPutError = true;
        public static void OnReply(EasyNavigateArg oArg, EasyNavigateRes oRes)
        {
            if (oRes.Result == ErrorCode.ErrSuccess)
            {
                MTransferMgr.singleton.DesFace = oArg.DestFace;
                MTransferMgr.singleton.Range = oArg.Range;
                MTransferMgr.singleton.DestType = oArg.DestType;
                // The request is cloned so later changes to the argument object cannot alter the
                // stored navigation.
                MTransferMgr.singleton.NowEasyNavArg = oArg.Clone();
                MGame.singleton.LuaEngine.SendMessageToLua<bool>("ENUM_UI_GET_NAVIGATE_RESULT", true);
            }
            else
            {
                if (OutPutError)
                {
                    // While following, a big-type error turns following off and shows the
                    // cannot-follow tip. A forbidden-dynamic-scene error ends auto follow without
                    // a tip. Any other error, or any error when not following, shows the generic
                    // error-code tip.
                    if(oRes.Result==ErrorCode.ErrEasynavBigtype && MPlayerInfo.singleton.IsFollowing)
                    {
                        MGame.singleton.LuaEngine.CallFunc<bool>("ModuleMgr.TeamMgr.FollowSet", false);
                        MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", ErrorTable.singleton.GetById("ErrTargetSceneCannotFollow").Value);

                    }
                    else if(oRes.Result == ErrorCode.ErrEasynavForbidDynamicScene && MPlayerInfo.singleton.IsFollowing)
                    {
                        MGame.singleton.LuaEngine.CallFunc("ModuleMgr.TeamMgr.SetEndAutoFollow");
                        
                    }
                    else
                    {
                        MGame.singleton.LuaEngine.CallFunc<int>("ModuleMgr.TipsMgr.ShowErrorCodeTips", (int)oRes.Result);
                    }
                }
                OutPutError = true;
                MGame.singleton.LuaEngine.SendMessageToLua<bool>("ENUM_UI_GET_NAVIGATE_RESULT", false);
            }
        }
        public static void OnTimeout(EasyNavigateArg oArg)
        {
        }
    }
}
