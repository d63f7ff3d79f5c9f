/*
 * On an MVP kill, this plays a sound once. Then, for each uid in the MVP team list, it plays the
 * MVP's final-kill effect on that member's entity for two seconds. A member is skipped when the
 * MVP row, its effect path or the member's entity is missing.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_MVPDeadNotify
    {
        static public void Process(PtcG2C_MVPDeadNotify roPtc)
        {
            MAudioMgr.singleton.Play(23);
            int mvpId = roPtc.Data.MvpId;
            foreach (var objUid in roPtc.Data.MvpTeamUids)
            {
                ulong uid = objUid.Value;
                // The row depends only on mvpId. A missing row or an empty effect path therefore
                // skips every member.
                MvpTable.RowData rowData = MvpTable.singleton.GetByID(mvpId);
                if (rowData == null)
                {
                    continue;
                }
                string strEffectPath = rowData.FinallyKillEffect;
                if (string.IsNullOrEmpty(strEffectPath))
                {
                    continue;
                }
                MEntity target = MEntityMgr.singleton.GetEntity(uid, true);
                if (null == target)
                {
                    continue;
                }
                string fxPath = string.Format("Effects/Prefabs/Creature/Common/{0}", strEffectPath);
                // The pooled fx data gets its play time before CreateFx and is handed back to the
                // pool right after.
                MFxMgr.OriginData oriData = MFxMgr.singleton.GetDataFromPool();
                oriData.playTime = 2.0f;
                target.VehicleOrModel.CreateFx(fxPath, EModelBone.Default, oriData);
                MFxMgr.singleton.ReturnDataToPool(oriData);
            }
        }


    }
}
