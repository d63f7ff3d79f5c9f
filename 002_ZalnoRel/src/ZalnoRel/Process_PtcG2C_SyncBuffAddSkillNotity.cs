/*
 * Raises a skill-add event on the firer for a skill started by a buff. The event carries the cast
 * point, target, skill uuid, effect id, skill id, level, time scale and animation flag.
 */
using Google.Protobuf;
using UnityEngine;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncBuffAddSkillNotity
    {
        public static void Process(PtcG2C_SyncBuffAddSkillNotity roPtc)
        {
            TALNEVEX.BuffAddSkillSyncInfo data = roPtc.Data;
            var entity = MEntityMgr.singleton.GetEntity(data.Firer);
            // There is no null check, so the event fires even when the firer or target lookup
            // finds nothing.
            var args = MEventPool<MBuffAddSkillEventArgs>.GetEvent();
            args.CastPoint = new Vector3(data.CastPoint.X, data.CastPoint.Y, data.CastPoint.Z);
            args.Target = MEntityMgr.singleton.GetEntity(data.Target);
            args.UUID = data.SkillUuid;
            args.Identify = data.SkilleffectId;
            args.SkillId = data.SkillId;
            args.SkillLevel = data.SkillLevel;
            args.TimeScale = data.TimeScale;
            args.Anim = data.UseAnim;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_SkillAdd, entity, args);
        }
    }
}
