/*
 * Shows the find-elf result as a normal tip. The result code's name is looked up in the error
 * table, and nothing is shown when the entry or its value is missing. The Lua interface is fetched
 * from the interface manager by its hashed name. A timeout does nothing.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_FindElf
    {
        public static void OnReply(FindElfArg oArg, FindElfRes oRes)
        {
            MoonCommonLib.IMLua lua = MSingleton<MInterfaceMgr>.singleton.GetInterface<MoonCommonLib.IMLua>((uint)MCommonFunctions.GetHash("MLua"));
            string resultStr = ErrorTable.singleton.GetById(oRes.Res.ToString())?.Value;
            if (resultStr != null)
            {
                lua.SendMessageToLua<string>("ENUM_UI_SHOW_NORMAL_TIPS", resultStr);
            }
        }
        public static void OnTimeout(FindElfArg oArg)
        {
        }
    }
}
