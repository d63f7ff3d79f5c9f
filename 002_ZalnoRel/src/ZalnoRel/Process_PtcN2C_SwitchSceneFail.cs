/*
 * On a scene-switch failure, this calls the Lua network handler's switch-failed function with no
 * arguments.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    class Process_PtcN2C_SwitchSceneFail
    {
        static public void Process(PtcN2C_SwitchSceneFail roPtc)
        {
            MGame.singleton.LuaEngine.CallFunc("Network.Handler.OnSwitchSceneFailed");
        }
    }
}
