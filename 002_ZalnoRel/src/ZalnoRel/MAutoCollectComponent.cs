/*
 * Drives automatic gathering for the entity. An auto-collect event stores a search center, radius
 * and collect type and turns the component on, and an end event clears the type and turns it off.
 * While it is on, Update waits out a configured gap and skips frames while the entity is
 * gathering. Once idle and allowed to enter the collect state, it picks an in-range collection of
 * the stored type and triggers it. Photo mode, navigation taken over by another action, or
 * starting manual movement asks the server through Lua to break off auto collect.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    internal class MAutoCollectComponent : MComponent
    {
        /// <summary>
        /// Collect type meaning no active auto collect; onEndAutoCollect resets _collectType to it.
        /// </summary>
        public const int INVALID_AUTO_COLLECT_TYPE = 0;
        public override uint ID
        {
            get { return MUUID<MAutoCollectComponent>.UUID; }
        }

        /// <summary>
        /// Per collect type, the UID of the collection chosen last time; FindCollection tries it
        /// before scanning.
        /// </summary>
        private Dictionary<int, UInt64> _lastCollection = new Dictionary<int, UInt64>();
        private float _radius;
        private Vector3 _centerPos;
        /// <summary>
        /// Whether the entity was in the collect state on the previous checked frame; comparing it
        /// with the current state detects the end of a gather.
        /// </summary>
        private bool _nowFrameIsCollecting = false;
        /// <summary>
        /// Seconds accumulated since auto collect started or the last gather ended; Update does
        /// nothing else until this exceeds AutoGatheringGap.
        /// </summary>
        private float _lastTimeToCollect = 0;
        private int _collectType;

        MEventHandler _onAutoCollect = null;
        MEventHandler _onEndAutoCollect = null;
        MEventHandler _notifyServerStopAutoCollect = null;

        public MAutoCollectComponent()
        {
            _onAutoCollect = new MEventHandler(onAutoCollect);
            _onEndAutoCollect = new MEventHandler(onEndAutoCollect);
            _notifyServerStopAutoCollect = new MEventHandler(NotifyServerStopAutoCollect);
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            Enabled = false;
            _nowFrameIsCollecting = false;
            _lastTimeToCollect = 0f;
        }

        private void onEndAutoCollect(IEventArg e)
        {
            _collectType = INVALID_AUTO_COLLECT_TYPE;
            Enabled = false;
        }

        private void onAutoCollect(IEventArg e)
        {
            MAutoCollectArgs args = e as MAutoCollectArgs;
            if (args == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("[自动采集系统] 事件异常");
                return;
            }

            _radius = args.radius;
            _centerPos = args.center;
            _collectType = args.collectType;
            // Navigation is interrupted only when auto collect was not already running, so a
            // repeated start event leaves a path toward a target intact.
            if (!Enabled)
            {
                Entity?.NavComp?.Interrupt();
            }
            Enabled = true;
            // Resetting the timer makes the first attempt wait a full AutoGatheringGap.
            _nowFrameIsCollecting = false;
            _lastTimeToCollect = 0f;
        }

        private void NotifyServerStopAutoCollect(IEventArg e)
        {
            // The request goes out only while running; the component stays enabled until
            // MEvent_EndAutoCollect is handled.
            if (Enabled)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.LifeProfessionMgr.ReqBreakOffAutoCollect");
            }
        }

        private void CheckAutoCollectCondition(UInt32 token, object[] args)
        {
            if (_collectType == INVALID_AUTO_COLLECT_TYPE)
            {
                Enabled = false;
            }
            else if (CouldAutoCollect(_collectType))
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_AutoCollect, _onAutoCollect);
            RegisterEvent(MEventType.MEvent_EndAutoCollect, _onEndAutoCollect);
            RegisterEvent(MEventType.MEvent_ClickGroundMoveStart, _notifyServerStopAutoCollect);
            RegisterEvent(MEventType.MEvent_JoystickMoveStart, _notifyServerStopAutoCollect);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            RemoveEventListener(MEventType.MEvent_AutoCollect, _onAutoCollect);
            RemoveEventListener(MEventType.MEvent_EndAutoCollect, _onEndAutoCollect);
            RemoveEventListener(MEventType.MEvent_ClickGroundMoveStart, _notifyServerStopAutoCollect);
            RemoveEventListener(MEventType.MEvent_JoystickMoveStart, _notifyServerStopAutoCollect);
        }

        private bool CheckPos(MCollection collection, ref float nowdis)
        {
            if (collection == null)
            {
                return false;
            }

            // Zeroing y measures distance on the horizontal plane only.
            Vector3 dis = collection.Position - _centerPos;
            dis.y = 0;
            float cur_dis = dis.magnitude;
            // Accepted if no farther than the best distance so far, within 1 unit, or within the
            // collection's CanCollectArea; each accepted case stores its distance. Example: nowdis
            // 10, a collection 4 away is accepted and nowdis becomes 4; one 6 away with
            // CanCollectArea 2 is then rejected.
            if (cur_dis <= nowdis)
            {
                nowdis = cur_dis;
                return true;
            }
            else if (cur_dis <= 1f)
            {
                nowdis = cur_dis;
                return true;
            }
            else if (cur_dis <= collection.CanCollectArea)
            {
                nowdis = cur_dis;
                return true;
            }
            return false;
        }

        private MCollection FindCollection(int type)
        {
            UInt64 UID = 0;
            // A type seen for the first time gets an entry of 0, and the lookup below uses UID 0.
            if (!_lastCollection.TryGetValue(type, out UID))
            {
                _lastCollection.Add(type, 0);
            }

            float nowdis = _radius;
            MCollection bestCollection = MSingleton<MEntityMgr>.singleton.GetEntity(UID) as MCollection;
            // The remembered collection is returned without scanning when it still resolves and
            // passes CheckPos against the full radius.
            if (bestCollection != null)
                if (CheckPos(bestCollection, ref nowdis))
                    return bestCollection;

            // Each collection of the type is tested against the current nowdis; the last accepted
            // one in iteration order becomes the result.
            MSingleton<MCollectionMgr>.singleton.ForeachCollectionByType(check_collection =>
          {
              if (check_collection == null)
              {
                  return;
              }

              if (CheckPos(check_collection, ref nowdis))
              {
                  bestCollection = check_collection;
              }
          }, type);

            if (bestCollection != null)
            {
                _lastCollection[type] = bestCollection.UID;
            }

            return bestCollection;
        }

        private bool CouldAutoCollect(int type)
        {
            // Only these two types are allowed; each needs the entity to carry the buff whose
            // table ID comes from the matching config entry, and a missing table row refuses auto
            // collect.
            if (_collectType == 6010) //园艺采集
            {
                BuffTable.RowData buffData = BuffTable.singleton.GetById(MSingleton<MGlobalConfig>.singleton.AutoCollectLifeSkillGardenBuff);
                if (buffData == null)
                    return false;
                return Entity.HasBuff(buffData.BuffId);
            }
            else if (_collectType == 6020)//采矿
            {
                BuffTable.RowData buffData = BuffTable.singleton.GetById(MSingleton<MGlobalConfig>.singleton.AutoCollectLifeSkillMiningBuff);
                if (buffData == null)
                    return false;
                return Entity.HasBuff(buffData.BuffId);
            }
            return false;
        }

        public override void Update(float fDeltaT)
        {
            // 拍照模式下, 不进行自动采集处理
            if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode)
            {
                // The stop request repeats every frame of photo mode, but is only sent while the
                // component is enabled.
                NotifyServerStopAutoCollect(null);
                return;
            }

            _lastTimeToCollect += fDeltaT;
            // Until the gap elapses nothing else runs, base.Update included; afterwards the checks
            // run every frame until the timer is reset.
            if(_lastTimeToCollect <= MSingleton<MGlobalConfig>.singleton.AutoGatheringGap)
            {
                return;
            }

            base.Update(fDeltaT);

            if (!MEntity.ValideEntity(Entity) || Entity.NavComp == null)
            {
                return;
            }

            bool lastIsCollecting = _nowFrameIsCollecting;
            _nowFrameIsCollecting = Entity.CurrentState == StateDefine.kStateCollect;
            if (_nowFrameIsCollecting)
            {
                return;
            }

            // On the first frame after a gather ends, the timer restarts so the next attempt waits
            // another full gap.
            if (lastIsCollecting && !_nowFrameIsCollecting)
            {
                _lastTimeToCollect = 0f;
                return;
            }

            if (Entity.NavComp.IsNavigation)
            {
                // 导航过程中, 发现自动导航的行为被打断, 则请求服务器停止自动采集
                if (Entity.NavComp.AfterActionInfo == null || Entity.NavComp.AfterActionInfo.type != MEventType.MEvent_ToCollect)
                {
                    NotifyServerStopAutoCollect(null);
                }
                // While navigating no new target is searched.
                return;
            }

            MSharedData sharedAIData = (Entity as MPlayer)?.AIComp?.GetSharedData();
            if (sharedAIData == null || Entity.Buff == null)
            {
                return;
            }

            // 低优先级互斥模块的状态检查
            if (!MSingleton<StateExclusionManager>.singleton.GetIsCanChangeState(MExlusionStates.State_H_Collection, false, false))
            {
                return;
            }
            MStateMachine stateMachine = Entity.GetMComponent<MStateMachine>();
            if (stateMachine == null || !stateMachine.CanTransfer(StateDefine.kStateCollect))
            {
                return;
            }

            // 查找最佳采集目标
            MCollection collection = null;
            // collection stays null when the type or buff requirement fails, and the validity
            // check below ends the frame.
            if (CouldAutoCollect(_collectType))
            {
                collection = FindCollection(_collectType);
            }
            if (!MEntity.ValideEntity(collection))
            {
                return;
            }

            MCollectionLogicComponent collectionComp = collection.GetMComponent<MCollectionLogicComponent>();
            if (collectionComp == null)
            {
                return;
            }

            // Gathering is started through the collection's button handler rather than by changing
            // state here.
            collectionComp.onButtonClick();
        }
    }
}
