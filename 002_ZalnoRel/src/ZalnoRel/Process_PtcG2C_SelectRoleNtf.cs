/*
 * Applies the selected role's data on the client, then asks the server for count info and
 * server-level bonus info.
 */
using ZalnoRel;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_SelectRoleNtf
    {
        public static void Process(PtcG2C_SelectRoleNtf roPtc)
        {
            // CommonData is applied first, then each of the four extra common-data lists in order;
            // a null extra list is skipped.
            if (roPtc != null && roPtc.Data != null && roPtc.Data.RoleData != null)
            {
                var roleData = roPtc.Data.RoleData;
                MAlchemistLifeFormCompat.ApplyServerData(roleData.CommonData);
                if (roleData.Commondata0 != null) MAlchemistLifeFormCompat.ApplyServerData(roleData.Commondata0.CommondataList);
                if (roleData.Commondata1 != null) MAlchemistLifeFormCompat.ApplyServerData(roleData.Commondata1.CommondataList);
                if (roleData.Commondata2 != null) MAlchemistLifeFormCompat.ApplyServerData(roleData.Commondata2.CommondataList);
                if (roleData.Commondata3 != null) MAlchemistLifeFormCompat.ApplyServerData(roleData.Commondata3.CommondataList);
            }
            // Life-skill entries refresh the player info one at a time, in list order.
            if (roPtc != null && roPtc.Data != null && roPtc.Data.RoleData != null && roPtc.Data.RoleData.Lifeskill != null)
            {
                int infoCount = roPtc.Data.RoleData.Lifeskill.Info.Count;
                for (int i = 0; i < infoCount; i++)
                {
                    TALNEVEX.LifeSkillInfo item = roPtc.Data.RoleData.Lifeskill.Info[i];
                    MSingleton<MPlayerInfo>.singleton.RefreshLifeSkillInfo(item);
                }
            }

            // Both requests are sent even when the packet or its role data is null, since they sit
            // outside the checks above.
            RpcC2G_GetCountInfo rpcC2G_GetCountInfo = RpcC2G_GetCountInfo.GetInstance();
            MSingleton<MNetClient>.singleton.Send(rpcC2G_GetCountInfo);

            RpcC2G_GetServerLevelBonusInfo getBonus=RpcC2G_GetServerLevelBonusInfo.GetInstance();
            MSingleton<MNetClient>.singleton.Send(getBonus);
        }
    }
}
