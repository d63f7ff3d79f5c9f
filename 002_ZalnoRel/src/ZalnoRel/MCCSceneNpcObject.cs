/*
 * Drives the fade-in and fade-out of NPCs together with their appear and disappear buffs and
 * command scripts. MNPCAppearEffectComponent starts once the entity is asynchronously attached.
 * Bit 0 of NeedTransparent makes it fade alpha from 0 to 1 in Update before starting the appear
 * script; otherwise the script starts at once. In both cases it applies the appear buffs through
 * MLocalBuffComponent. MNPCDisappearComponent reacts to the disappear event by first firing the
 * stop event to the appear component, then playing a disappear script or directly applying the
 * disappear buffs, optionally fading out, and deleting the entity when a DisappearTime timer ends.
 * Each component keeps its own list of removal infos and, on reset, passes it to ClearLocalBuffs
 * before releasing the infos to the pool.
 */
using MoonCommonLib;
using ZenteVio;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{

    internal class MNPCAppearEffectComponent : MComponent
    {
        /// <summary>
        /// Filled by LocalApplyBuff with pooled infos for the timed appear buffs; OnReset stops and
        /// releases them.
        /// </summary>
        private List<DeleteLocalBuffInfo> _deleteLocalBuffs = new List<DeleteLocalBuffInfo>();

        public override uint ID
        {
            get { return MUUID<MNPCAppearEffectComponent>.UUID; }
        }

        /// <summary>
        /// Guards OnReset so the stop event followed by detach clears buffs only once; OnTrigger
        /// clears it for the next appearance.
        /// </summary>
        private bool _hasReset = false;
        private float _elapseTime = 0f;

        /// <summary>
        /// 事件处理器
        /// </summary>
        private MEventHandler _stopNpcAppearEffect;
        private CommandSystem.CommandBlock _block = null;

        public MNPCAppearEffectComponent()
        {
            _stopNpcAppearEffect = new MEventHandler(new EventCallbackHandler(StopAppearEffect));
        }

        /// <summary>
        /// Starts disabled; OnTrigger turns it on only when a fade-in is wanted.
        /// </summary>
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            Enabled = false;
        }

        /// <summary>
        /// 事件订阅
        /// </summary>
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_StopLocalNpcAppearEffect, _stopNpcAppearEffect);

            base.EventSubscribe();
        }

        /// <summary>
        /// 事件反订阅
        /// </summary>
        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();

            RemoveEventListener(MEventType.MEvent_StopLocalNpcAppearEffect, _stopNpcAppearEffect);
        }

        private void StopAppearEffect(IEventArg e)
        {
            OnReset();
        }

        public override void OnDetachFromHost()
        {
            OnReset();
            base.OnDetachFromHost();
        }

        private void OnReset()
        {
            // A second call, such as detach after the stop event, returns here.
            if (_hasReset)
                return;

            _hasReset = true;
            Enabled = false;

            // Quits an appear script that may still be running, so it does not outlive the reset.
            _block?.Quit(false);
            _block = null;


            // Restores full opacity in case the reset cuts a fade-in short.
            Entity.ChangeAlpha(1f);

            //清退场景buff
            var localBuffCom = Entity.GetMComponent<MLocalBuffComponent>();
            if (localBuffCom != null)
                localBuffCom.ClearLocalBuffs(_deleteLocalBuffs);
            
            // Release must come after ClearLocalBuffs, which reads timeToken and buffUuid; Release
            // resets both to zero.
            foreach(var info in _deleteLocalBuffs)
            {
                MActionObjectPool<DeleteLocalBuffInfo>.Release(info);
            }
            _deleteLocalBuffs.Clear();
        }

        public override void AsyncAttached()
        {
            base.AsyncAttached();

            OnTrigger();
        }

        void OnTrigger()
        {
            MAttrNPC hostAttr = Entity.GetMComponent<MAttrNPC>();
            if (hostAttr == null || hostAttr.NpcData == null)
            {
                MDebug.singleton.AddErrorLog("can't find [MAttrNPC], or NpcData is null");
                return;
            }

            _hasReset = false;
            _elapseTime = 0f;

            // Bit 0 selects fade-in: a value of 3 sets it, so the NPC starts invisible and the
            // script waits for Update; a value of 2 skips the fade and starts the script now.
            Enabled = MathHelper.BitIsOne(hostAttr.NpcData.NeedTransparent, 0);
            if (Enabled)
                Entity.ChangeAlpha(0f);
            else
                PlayCommandScript();

            //施加buff
            Entity?.GetMComponent<MLocalBuffComponent>()?.LocalApplyBuff(hostAttr.NpcData.AppearBuffs, _deleteLocalBuffs);
            //设置去除buff时间
            foreach (var info in _deleteLocalBuffs)
            {
                // Timers start only once LocalApplyBuff has filled in each info's uid and
                // duration.
                info.SetDeleteTimeToken();
            }

        }

        void PlayCommandScript()
        {
            bool couldUseCommandScript = false;
            MAttrNPC hostAttr = Entity.GetMComponent<MAttrNPC>();
            // Only a two-entry setting, script name then tag, is tried, and only if the command
            // system lets this NPC use it.
            if (hostAttr.NpcData.AppearCommandScript.Capacity == 2)
            {
                couldUseCommandScript = CommandSystem.CommandBlockManager.CouldNpcUseCommandScript(
                    hostAttr.NpcData.AppearCommandScript[0], hostAttr.NpcData.AppearCommandScript[1], hostAttr.NpcID);
            }

            if (couldUseCommandScript)
            {

                _block = CommandSystem.CommandBlock
                    .CreateBlockWithLocation($"CommandScript/NPC/{hostAttr.NpcData.AppearCommandScript[0]}");
                // A block that is already running is left alone rather than restarted.
                if (!_block.Running)
                {
                    _block.StartBlock(hostAttr.NpcData.AppearCommandScript[1]);
                }
            }
        }

        public override void Update(float fDeltaT)
        {
            _elapseTime += fDeltaT;
            // Once elapsed time reaches npcBornTransparentTime, the fade ends at full opacity, the
            // component turns itself off and the appear script starts; with a configured 2 and 0.5
            // elapsed, alpha is 0.25.
            if (_elapseTime >= MGlobalConfig.singleton.npcBornTransparentTime)
            {
                Enabled = false;
                Entity.ChangeAlpha(1f);
                PlayCommandScript();
            }
            else
            {
                float t = Mathf.Lerp(0, 1, _elapseTime / MGlobalConfig.singleton.npcBornTransparentTime);
                Entity.ChangeAlpha(t);
            }


            base.Update(fDeltaT);
        }
    }

    internal class MNPCDisappearComponent : MComponent
    {
        public override uint ID
        {
            get { return MUUID<MNPCDisappearComponent>.UUID; }
        }

        private List<DeleteLocalBuffInfo> _deleteLocalBuffs = new List<DeleteLocalBuffInfo>();
        
        /// <summary>
        /// Token of the timer that deletes the entity; OnDetachFromHost kills it if it is still
        /// set.
        /// </summary>
        private uint _toDestroyTimeToken;

        /// <summary>
        /// Set on the disappear event and cleared by reset.
        /// </summary>
        private bool _isDisappear = false;

        private float _elapseTime= 0f;
        private NpcTable.RowData _rowData ;

        private bool _hasReset = false;

        private CommandSystem.CommandBlock _block = null;

        /// <summary>
        /// 事件处理器
        /// </summary>
        private MEventHandler _disappearThisNpc;
        private MTimerMgr.TimerEventHandler _onDestroyTimer;

        public MNPCDisappearComponent()
        {
            _disappearThisNpc = new MEventHandler(new EventCallbackHandler(onDisappear));
            _onDestroyTimer = new MTimerMgr.TimerEventHandler(onDestroyTimer);
        }

        public bool IsDisappear
        {
            get { return _isDisappear;}
        }

        /// <summary>
        /// NpcData is read once here, so MAttrNPC must already be on the host; every later method
        /// uses this cached row.
        /// </summary>
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            Enabled = false;
            _block = null;

            _toDestroyTimeToken = 0;
            _rowData = Entity.GetMComponent<MAttrNPC>().NpcData;
            _elapseTime = 0f;
            _hasReset = false;
            _isDisappear = false;
        }

        public override void OnDetachFromHost()
        {
            // Kills the pending destroy timer so it cannot fire for a detached component.
            if (_toDestroyTimeToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_toDestroyTimeToken);
            }
            reset();
            base.OnDetachFromHost();
        }

        private void onDisappear(IEventArg e)
        {
            // Stops any fade-in or appear script and clears the appear buffs before the disappear
            // sequence begins.
            Entity.EventDispatcher.FireEvent(MEventType.MEvent_StopLocalNpcAppearEffect, null);

            _isDisappear = true;

            MAttrNPC hostAttr = Entity.GetMComponent<MAttrNPC>();
            if(hostAttr == null)
            {
                return;
            }

            bool couldUseCommandScript = false;
            // Same two-entry (script, tag) rule as the appear script.
            if (_rowData.DisappearCommandScript.Capacity == 2)
            {
                couldUseCommandScript = CommandSystem.CommandBlockManager.CouldNpcUseCommandScript(
                    _rowData.DisappearCommandScript[0], _rowData.DisappearCommandScript[1], hostAttr.NpcID);
            }
            //如果是别人试播，那么直接播放fx
            if (!couldUseCommandScript)
            {
                playDisappearEffect();
            }
            else
            {
                _block = CommandSystem.CommandBlock
                    .CreateBlockWithLocation($"CommandScript/NPC/{_rowData.DisappearCommandScript[0]}");
                //脚本播放完毕时的Callback 务必播放fx
                _block.AddInternalCallback((_block) =>
                {
                    playDisappearEffect();
                });

                if (!_block.Running)
                {
                    _block.StartBlock(_rowData.DisappearCommandScript[1]);
                }
                //如果恰好在播剧，那么行为和currNpc行为是一致的
                else
                {
                    // If the block was already running, the effects start right away instead of
                    // waiting for it.
                    playDisappearEffect();
                }
            }
        }

        void playDisappearEffect()
        {
            //施加buff
            Entity?.GetMComponent<MLocalBuffComponent>()?.LocalApplyBuff(_rowData.DisappearBuffs, _deleteLocalBuffs);
            //设置去除buff时间
            foreach (var info in _deleteLocalBuffs)
            {
                info.SetDeleteTimeToken();
            }

            _block = null;
            // Fade-out needs bit 1 of NeedTransparent and a positive DisappearTime; the time check
            // also keeps Update from dividing by a zero DisappearTime.
            Enabled = MathHelper.BitIsOne(_rowData.NeedTransparent, 1) && _rowData.DisappearTime > 0;
            //定时销毁
            _toDestroyTimeToken = MSingleton<MTimerMgr>.singleton.SetTimer(_rowData.DisappearTime, _onDestroyTimer);
        }

        public override void Update(float fDeltaT)
        {
            _elapseTime += fDeltaT;
            // Fades linearly from 1 to 0: with DisappearTime 4 and 1 elapsed, alpha is 0.75; past
            // the end, it is held at 0.
            if (_elapseTime > _rowData.DisappearTime)
            {
                Entity.ChangeAlpha(0f);
            }
            else
            {
                float t = Mathf.Lerp(1, 0, _elapseTime / _rowData.DisappearTime);
                Entity.ChangeAlpha(t);
            }

            base.Update(fDeltaT);
        }

        private void reset()
        {
            if (_hasReset)
                return;
            _hasReset = true;

            _block?.Quit(false);
            _isDisappear = false;
            _block = null;
            Enabled = false;
            // Zeroed without KillTimer: OnDetachFromHost kills the timer before calling reset, and
            // onDestroyTimer only reaches reset after the timer has fired.
            _toDestroyTimeToken = 0;
            var localBuffCom = Entity.GetMComponent<MLocalBuffComponent>();
            if (localBuffCom != null)
                localBuffCom.ClearLocalBuffs(_deleteLocalBuffs);
            
            foreach(var info in _deleteLocalBuffs)
            {
                MActionObjectPool<DeleteLocalBuffInfo>.Release(info);
            }
            _deleteLocalBuffs.Clear();
        }

        private void onDestroyTimer(uint token, object[] args)
        {
            // Clears buffs first; the reset guard keeps the detach that follows deletion from
            // repeating this.
            reset();
            MSingleton<MEntityMgr>.singleton.AsyncDeleteObject(Entity);
        }

        /// <summary>
        /// 事件订阅
        /// </summary>
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_DisappearLocalNPC, _disappearThisNpc);

            base.EventSubscribe();
        }

        /// <summary>
        /// 事件反订阅
        /// </summary>
        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();

            RemoveEventListener(MEventType.MEvent_DisappearLocalNPC, _disappearThisNpc);
        }
    }
}
