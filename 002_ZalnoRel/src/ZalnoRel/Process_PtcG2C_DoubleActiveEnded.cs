/*
 * When the other side cancels a double action, this looks up the localized cancel message and
 * shows it through Lua as a normal tip.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_DoubleActiveEnded
    {
        static public void Process(PtcG2C_DoubleActiveEnded roPtc)
        {
            string txt = MSingleton<Localization>.singleton.Get("OTHER_SIDE_CANCEL_DOUBLE_ACTION");
            MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", txt);
        }
    }
}
