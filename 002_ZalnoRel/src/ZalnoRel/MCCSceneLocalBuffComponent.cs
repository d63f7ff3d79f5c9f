/*
 * Applies buffs from the buff table to an entity locally and schedules their later removal.
 * LocalApplyBuff reads each buff row and fires a buff event on the host entity. For a buff with a
 * single time-based destroy timing, it also adds a pooled DeleteLocalBuffInfo to the caller's
 * list, and the caller then calls SetDeleteTimeToken on each entry to start its timer. When a
 * timer fires, the info asks the host's MBuffComponent to remove that buff. ClearLocalBuffs kills
 * the timers still pending and fires one stop event for their buffs, after which the caller
 * releases the infos to the pool.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 场景中的本地Buff
    /// </summary>
    public class DeleteLocalBuffInfo : IActionObjectPool
    {
        public ulong hosterUuid;

        public ulong buffUuid;
        
        public float time;

        /// <summary>
        /// Nonzero only while a removal timer is pending; ClearLocalBuffs uses this to pick the
        /// buffs that still need a stop event.
        /// </summary>
        public uint timeToken;

        /// <summary>
        /// Built once in the constructor and reused by every SetDeleteTimeToken call.
        /// </summary>
        readonly MTimerMgr.TimerEventHandler _onBuffTimeEnd;

        public DeleteLocalBuffInfo()
        {
            _onBuffTimeEnd = onBuffTimeEnd;
            Reset();
        }

        public void Reset()
        {
            hosterUuid = 0;
            buffUuid = 0;
            time = 0;
            timeToken = 0;
        }

        public void Destory()
        {
            Reset();
        }

        public void Get()
        {
        }

        public void Release()
        {
            Reset();
        }

        /// <summary>
        /// Needs time, hosterUuid and buffUuid filled in first; the returned token is kept so
        /// ClearLocalBuffs can kill the timer before it fires.
        /// </summary>
        public void SetDeleteTimeToken()
        {
            timeToken = MSingleton<MTimerMgr>.singleton.SetTimer(time, _onBuffTimeEnd);
        }

        private void onBuffTimeEnd(uint token, object[] args)
        {
            // Cleared first so a later ClearLocalBuffs skips this entry, because its buff is
            // removed right here.
            timeToken = 0;

            // If the host entity is gone or has no MBuffComponent, the null-conditional calls make
            // this a no-op.
            var entity = MSingleton<MEntityMgr>.singleton.GetEntity(hosterUuid, true);
            entity?.GetMComponent<MBuffComponent>()?.OnBuffRemove(buffUuid, false);
        }
    }

    internal class MLocalBuffComponent : MComponent
    {
        public override uint ID
        {
            get { return MUUID<MLocalBuffComponent>.UUID; }
        }

        /// <summary>
        /// Each read increments the counter, so ids start at 1 within one attachment and reading
        /// the property twice yields two different ids.
        /// </summary>
        public ulong GetLocalBuffUuid => ++_localBuffUuidGenerate;

        ulong _localBuffUuidGenerate = 0;

        public override void OnDetachFromHost()
        {
            // Restarts the id sequence for the next host.
            _localBuffUuidGenerate = 0;
            base.OnDetachFromHost();
        }

        public void LocalApplyBuff(int[] buffs, List<DeleteLocalBuffInfo> timeEndBuffs)
        {
            if (buffs == null)
            {
                return;
            }

            for (int i = 0; i < buffs.Length; ++i)
            {
                var buffID = buffs[i];
                BuffTable.RowData buffCfg = BuffTable.singleton.GetById(buffID);
                if (null == buffCfg)
                {
                    MDebug.singleton.AddErrorLog(string.Format("buffId=[{0}] can't find in BuffTable", buffID));
                    continue;
                }

                MBuffInfoEventArgs e = MEventPool<MBuffInfoEventArgs>.GetEvent();
                e.uid = GetLocalBuffUuid;
                e.buffTableID = buffID;
                e.replaceUID = 0;
                e.playBeginFx = true;
                e.appendCount = 1;

                // With no destroy timing the buff is permanent (time -1) and gets no removal
                // entry; with one entry it must be the time type; any other count is logged and
                // the buff is skipped without firing its event.
                if (buffCfg.DestroyTiming.Count == 0)
                {
                    e.leftTime = e.totalTime = -1f;
                }
                else if (buffCfg.DestroyTiming.Count == 1)
                {
                    if ((int)buffCfg.DestroyTiming[0, 0] != (int)ROGameLibs.BuffDestroyTimingType.kBuffDTT_Time)
                    {
                        MDebug.singleton.AddErrorLog(
                            string.Format("Local NPC Buff [DestroyTiming] type[{0}] is INVALID, @DesignerA", buffCfg.DestroyTiming[0, 0]));
                        continue;
                    }

                    // The second column is the duration: a value of 5 gives leftTime = totalTime =
                    // 5, and info.time = 5 becomes the delay passed to SetTimer.
                    e.leftTime = e.totalTime = (float)buffCfg.DestroyTiming[0, 1];
                    //有生命周期的buff
                    var info = MActionObjectPool<DeleteLocalBuffInfo>.Get();
                    info.buffUuid = e.uid;
                    info.time = e.totalTime;
                    info.hosterUuid = this.Entity.UID;
                    // With a null list the buff is still fired, but no removal timer is ever set
                    // for it.
                    timeEndBuffs?.Add(info);
                }
                else
                {
                    MDebug.singleton.AddErrorLog(string.Format("Local NPC Buff [DestroyTiming] Count[{0}], @DesignerA", buffCfg.DestroyTiming.Count));
                    continue;
                }

                e.firerUID = Entity.UID;
                Entity.EventDispatcher.FireEvent(MEventType.MEvent_BUFF, e);
            }
        }

        public void ClearLocalBuffs(List<DeleteLocalBuffInfo> deleteLocalBuffs)
        {
            if (deleteLocalBuffs == null)
            {
                return;
            }

            var removeBuffIDList = new List<ulong>();
            foreach (var info in deleteLocalBuffs)
            {
                // Entries whose timer already fired were removed by onBuffTimeEnd and need no
                // stop.
                if (info.timeToken != 0)
                {
                    MSingleton<MTimerMgr>.singleton.KillTimer(info.timeToken);
                    removeBuffIDList.Add(info.buffUuid);
                }
            }

            if (removeBuffIDList.Count > 0)
            {
                var descEvent = MEventPool<MBuffRemoveEventArgs>.GetEvent();
                // All still-timed buffs are stopped through a single event carrying their uids.
                descEvent.uids = removeBuffIDList;

                Entity.EventDispatcher.FireEvent(MEventType.MEvent_BUFF_STOP, descEvent);
            }
        }
    }
}
