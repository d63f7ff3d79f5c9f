/*
 * Only logs the BGM index and duration from the server's scene music notification; nothing else is
 * done with the packet.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    internal class Process_PtcG2C_SwichSceneBGMNTF
    {

        public static void Process(PtcG2C_SwichSceneBGMNTF roPtc)
        {
            MSingleton<MDebug>.singleton.AddErrorLogF("BGM ID = {0} TIME = {1}", roPtc.Data.BgmIndex, roPtc.Data.Duration);
        }
    }
}
