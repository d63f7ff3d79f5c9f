/*
 * Hands a damage result to MGamelibNetEventListener.OnReceiveDamageResult. The call gets the firer
 * and target entities looked up from their ids, the damage uuid, the damage type cast from the
 * message, and the result, count, delay, trigger times and skill number.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncSkillResultNotify
    {
        public static void Process(PtcG2C_SyncSkillResultNotify roPtc)
        {
            var data = roPtc.Data;

            ulong targetUid = data.Target;

            var valueHandle = data.DamageUuid;

            var targetEntity = MEntityMgr.singleton.GetEntity(targetUid);
            var firetEntity = MEntityMgr.singleton.GetEntity(data.Firer);
            // Neither lookup is checked, so either entity may be null in this call.
            MGamelibNetEventListener.OnReceiveDamageResult(firetEntity, targetEntity, valueHandle,
                 (ROGameLibs.DAMAGE_TYPE)data.DamageResult.Type,
                 data.DamageResult.Result, data.Count, data.Delay, data.TriggerTimes, data.SkillNum);
        }
    }
}
