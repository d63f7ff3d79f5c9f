/*
 * Marks the new member's uid in the player info with a white name color.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_NewTeamMemberNtf
    {
        static public void Process(PtcM2C_NewTeamMemberNtf roPtc)
        {
            MPlayerInfo.singleton.UpdateTeamTxtInfo(roPtc.Data.Uid, ENameColorEnum.white);
        }
    }
}
