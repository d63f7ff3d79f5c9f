/*
 * Hands the whole world-event packet to the player info, which does all of the handling.
 */
using TALNEVEX;
using MoonCommonLib;
namespace ZalnoRel
{
    class Process_PtcG2C_RoleWorldEventNotify
    {

        static public void Process(PtcG2C_RoleWorldEventNotify roPtc)
        {
            MPlayerInfo.singleton.OnRoleWorldEventNtf(roPtc);
             
        }
    }
}
