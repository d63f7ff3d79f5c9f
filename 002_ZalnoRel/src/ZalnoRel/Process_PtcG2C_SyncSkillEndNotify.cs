/*
 * Schedules a skill-end event for the firer after a short delay instead of firing it at once. The
 * event carries the skill uuid and the end reason.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncSkillEndNotify
    {
        public static void Process(PtcG2C_SyncSkillEndNotify roPtc)
        {
            TALNEVEX.SkillEndSyncInfo data = roPtc.Data;

            var entity = MEntityMgr.singleton.GetEntity(data.Firer);
            if (entity != null)
            {
                float delayTime;
                // The delay is 0.1 for the player and 0.3 for any other entity, in
                // FireEventDelay's unit.
                if (entity.IsPlayer)
                    delayTime = 0.1f;
                else
                    delayTime = 0.3f;
                var args = MEventPool<MSkillEndEventArgs>.GetEvent();
                args.skillUuid = data.SkillUuid;
                // The cast maps by numeric value, so both enums must keep the same values.
                args.reason = (ROGameLibs.SkillEndReason)data.Reason;
                MEventMgr.singleton.FireEventDelay(MEventType.MEvent_SkillEnd, entity, delayTime, args);
            }
        }
    }
}
