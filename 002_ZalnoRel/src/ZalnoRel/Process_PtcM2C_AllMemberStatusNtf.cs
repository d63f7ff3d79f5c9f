/*
 * Refreshes team member state from the server. First it stores the status info and positions. Next
 * it copies each incoming member's line id and scene uid onto local team entries with the same
 * role id. Last it rebuilds the team map info, so the map sees every updated line and scene.
 */
using TALNEVEX;
using MoonCommonLib;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    class Process_PtcM2C_AllMemberStatusNtf
    {
        static public void Process(PtcM2C_AllMemberStatusNtf roPtc)
        {
            RepeatedField<TALNEVEX.MemberStatusInfo> members = roPtc.Data.Members;
            MPlayerInfo.singleton.UpdateTeamMembersStatusInfo(roPtc.Data);
            MPlayerInfo.singleton.UpdateTeamMembersPos(roPtc.Data.TeamId, members);
            for (int x = 0; x < members.Count; x++)
            {
                ulong roleId = members[x].RoleId;                
                // If the local list is null, a warning is logged once per incoming member and
                // nothing is copied.
                if(MPlayerInfo.singleton.TeamInfo.teamMemberInfo!=null)
                {
                    // The inner loop does not stop at the first match, so every local entry with
                    // this role id is updated.
                    for (int z = 0; z < MPlayerInfo.singleton.TeamInfo.teamMemberInfo.Count; z++)
                    {
                        ulong roleId1 = MPlayerInfo.singleton.TeamInfo.teamMemberInfo[z].roleId;
                        if (roleId1 == roleId)
                        {
                            // The entry is read, changed and written back by index. If
                            // TeamMemberInfo is a value type, the change would be lost without the
                            // write-back.
                            TeamMemberInfo info = MPlayerInfo.singleton.TeamInfo.teamMemberInfo[z];
                            info.lineId = members[x].LineId;
                            info.sceneuId = members[x].SceneUid;
                            MPlayerInfo.singleton.TeamInfo.teamMemberInfo[z] = info;
                        }
                    }
                }
                else
                {
                    MDebug.singleton.AddWarningLog("MPlayerInfo.singleton.TeamInfo.teamMemberInfo == null");
                }
            }
            MPlayerInfo.singleton.UpdateTeamMapInfo();
        }
    }
}
