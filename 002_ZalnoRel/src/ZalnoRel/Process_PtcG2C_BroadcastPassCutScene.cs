/*
 * Makes the cut scene manager Jump when this broadcast arrives while the local player IsWatchWar;
 * otherwise the message is ignored.
 */
using TALNEVEX;
namespace ZalnoRel
{
    internal class Process_PtcG2C_BroadcastPassCutScene
    {
        public static void Process(PtcG2C_BroadcastPassCutScene roPtc)
        {
            if (MoonCommonLib.MSingleton<MPlayerInfo>.singleton.IsWatchWar)
            {
                MoonCommonLib.MSingleton<MCutSceneMgr>.singleton.Jump();
            }
        }
    }
}
