/*
 * In game editor mode, mirrors the state of a native game-library entity onto the managed entity
 * and its components. EventSubscribe registers network listeners keyed by the host UID and two
 * local events; outside editor mode, neither subscribing nor unsubscribing does anything. Each
 * network event is converted to a typed struct with Ptr2Value and passed on. Buff add, update,
 * remove and visibility events go to MBuffComponent, and other events cover transfiguring, trigger
 * groups, trigger-object parameters, collect awards and position. StateSync reads the native state
 * machine, fires the matching managed event, and then copies position, the battle flag and
 * attribute changes.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Google.Protobuf;
using TALNEVEX;
using Loading;
using LuaInterface;
using MoonCommonLib;
using ROGameLibs;
using tsf4g_tdr_csharp;
using UnityEngine.SceneManagement;
using CameraAttribute = TALNEVEX.CameraAttribute;

namespace ZalnoRel
{
    public class MLocalSyncComponent : MComponent
    {
        private MEventHandler _onLocalSyncState;
        private MEventHandler _onLocalSceneTriggerSync;

        /// <summary>
        /// Enum values are listed once and cached; OnSceneTriggerObjectSync queries every one of
        /// these parameter types on each sync.
        /// </summary>
        private static Array sceneTriggerObjectParamTypes = Enum.GetValues(typeof(ROSceneTriggerObjectInt32ParamType));
        /// <summary>
        /// A scratch object shared by all instances. Each buff handler has SerializeToBuffInfo fill
        /// it and then reads the fields back straight away, so its contents are only meaningful
        /// right after that call.
        /// </summary>
        private static EditorBuffInfo editor_buff_info = new EditorBuffInfo();

        public override uint ID
        {
            get { return MUUID<MLocalSyncComponent>.UUID; }
        }

        public MLocalSyncComponent()
        {
            _onLocalSyncState = new MEventHandler(onLocalSyncState);
            _onLocalSceneTriggerSync = new MEventHandler(OnLocalSceneTriggerObjectSync);
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
        }

        protected override void EventUnsubscribe()
        {
            // This is the same editor-mode gate as in EventSubscribe, so listeners are only
            // removed in the mode where they were added.
            if (MGameContext.singleton.IsGameEditorMode == false)
            {
                return;
            }
            RemoveEventListener(MEventType.MEvent_LocalSceneTriggerSync, _onLocalSceneTriggerSync);
            RemoveEventListener(MEventType.MEvent_LocalSyncState, _onLocalSyncState);

            MGamelibNetwork instance = MGamelibNetwork.singleton;
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventStateSync, StateSync, (UInt64)Host.UID);
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventSetPosition, SetPosition, (UInt64)Host.UID);
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventCollectAward, OnCollectFinish, (UInt64)Host.UID);
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventSceneTriggerObjectSync, OnSceneTriggerObjectSync, (UInt64)Host.UID);
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventTriggerToClientGroup, OnTriggerToClientGroup, (UInt64)Host.UID);
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventBuffDataSync, OnBuffDataSync, (UInt64)Host.UID);
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventTransfigure, OnTransfigureNetEvent, Host.UID);

            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventBuffAdd, onBuffAddEvent, (UInt64)Host.UID);
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventBuffUpdate, onBuffUpdateEvent, (UInt64)Host.UID);
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventBuffRemove, onBuffRemoveEvent, (UInt64)Host.UID);
            instance.RemoveEventListener(ROGameLibs.NetEventEnum.kNetEventBuffDataSync, onBuffDataSync, (UInt64)Host.UID);
        }

        protected override void EventSubscribe()
        {
            if (MGameContext.singleton.IsGameEditorMode == false)
            {
                return;
            }
            MGamelibNetwork instance = MGamelibNetwork.singleton;
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventStateSync, StateSync, (UInt64)Host.UID);
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventSetPosition, SetPosition, (UInt64)Host.UID);
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventCollectAward, OnCollectFinish, (UInt64)Host.UID);
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventSceneTriggerObjectSync, OnSceneTriggerObjectSync, (UInt64)Host.UID);
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventTriggerToClientGroup, OnTriggerToClientGroup, (UInt64)Host.UID);
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventBuffDataSync, OnBuffDataSync, (UInt64)Host.UID);
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventTransfigure,OnTransfigureNetEvent,Host.UID);

            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventBuffAdd, onBuffAddEvent, (UInt64)Host.UID);
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventBuffUpdate, onBuffUpdateEvent, (UInt64)Host.UID);
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventBuffRemove, onBuffRemoveEvent, (UInt64)Host.UID);
            // kNetEventBuffDataSync has two listeners: OnBuffDataSync fires a visibility event,
            // while onBuffDataSync calls the buff component directly.
            instance.AddEventListener(ROGameLibs.NetEventEnum.kNetEventBuffDataSync, onBuffDataSync, (UInt64)Host.UID);

            RegisterEvent(MEventType.MEvent_LocalSyncState, _onLocalSyncState);
            RegisterEvent(MEventType.MEvent_LocalSceneTriggerSync, _onLocalSceneTriggerSync);
        }

        [NoToLuaAttribute]
        private void onBuffUpdateEvent(ROGameLibs.RONetEvent evt)
        {
            MBuffComponent buff_cpmp = Host.GetMComponent<MBuffComponent>();
            // If the host has no buff component, the event is ignored.
            if (buff_cpmp == null)
            {
                return;
            }
            var buff_event = Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventBuffAdd>(evt);
            //更新 保证次数 ...
            MBuff buff;
            // The buff uuid from the event must name a buff that already exists; update events for
            // unknown uuids are dropped and never create a buff.
            if (buff_cpmp.BuffDict.TryGetValue(buff_event.buff_uuid_, out buff))
            {
                // The native side serializes the buff into the shared editor_buff_info. If this
                // returns false, the managed buff keeps its old count and time.
                if (ROEntityUtility.SerializeToBuffInfo(Entity.cppObject, buff_event.buff_uuid_, editor_buff_info))
                {
                    buff.AppendCount = editor_buff_info.append_count_;
                    buff.LeftTime = editor_buff_info.left_time_;
                }
            }
        }

        [NoToLuaAttribute]
        private void onBuffAddEvent(ROGameLibs.RONetEvent evt)
        {
            MBuffComponent buff_cpmp = Host.GetMComponent<MBuffComponent>();
            if (buff_cpmp == null)
            {
                return;
            }
            var buff_event = Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventBuffAdd>(evt);
            // buff替换概念
            if (buff_event.replace_buff_uuid_ != 0ul)
            {
                buff_cpmp.OnBuffRemove(buff_event.replace_buff_uuid_, true);
            }
            if (ROEntityUtility.SerializeToBuffInfo(Entity.cppObject, buff_event.buff_uuid_, editor_buff_info))
            {
                // Identity, count, remaining time, firer and related entities all come from
                // editor_buff_info, which was just filled; the related-entity list is converted
                // with PtrToList.
                buff_cpmp.OnBuffAdd(buff_event.buff_uuid_, editor_buff_info.buff_id_, true, editor_buff_info.append_count_, editor_buff_info.left_time_, editor_buff_info.firer_uuid_, 0f, Ptr2Value.PtrToList(editor_buff_info.related_entity_uuids_), null);
            }
        }

        [NoToLuaAttribute]
        private void onBuffRemoveEvent(ROGameLibs.RONetEvent evt)
        {
            MBuffComponent buff_cpmp = Host.GetMComponent<MBuffComponent>();
            if (buff_cpmp == null)
            {
                return;
            }
            var buff_event = Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventBuffRemove>(evt);
            // Each listed uuid is removed with false as the second argument, while the replacement
            // path in onBuffAddEvent passes true.
            for (int i = 0, imax = buff_event.buff_uuid_list_.Count; i < imax; ++i)
            {
                buff_cpmp.OnBuffRemove(buff_event.buff_uuid_list_[i].buff_uuid, false);
            }
        }

        [NoToLuaAttribute]
        private void onBuffDataSync(ROGameLibs.RONetEvent evt)
        {
            MBuffComponent buff_cpmp = Host.GetMComponent<MBuffComponent>();
            if (buff_cpmp == null)
            {
                return;
            }
            var buff_event_data = Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventBuffDataSync>(evt);
            // The visible uids are copied into a pooled list that goes back to the pool right
            // after UpdateVisibleHiding, so the buff component must not keep this list.
            List<ulong> list = MListPool<ulong>.Get();
            for (int i = 0, imax = buff_event_data.visible_entity_list_.Count; i < imax; ++i)
            {
                list.Add(buff_event_data.visible_entity_list_[i]);
            }
            buff_cpmp.UpdateVisibleHiding(list);
            MListPool<ulong>.Release(list);
        }

        [NoToLuaAttribute]
        private void OnTransfigureNetEvent(RONetEvent evt)
        {
            var evt1 = Ptr2Value.PtrToRONetEvent<RONetEventTransfigure>(evt);
            // Hosts without a transfigure component ignore the event.
            Host.GetMComponent<MTransfigureComponent>()?.Transfigure(evt1.entity_table_id);
        }

        [NoToLuaAttribute]
        private void OnBuffDataSync(ROGameLibs.RONetEvent evt)
        {
            var buff_event_data = Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventBuffDataSync>(evt);
            var e = MEventPool<MBuffVisibbleListEventArgs>.GetEvent();
            // The native visible-entity list is assigned directly to the event argument, while
            // onBuffDataSync copies it into a managed list first.
            e.uids = buff_event_data.visible_entity_list_;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Buff_VisibleHiding, Host, e);
        }

        [NoToLuaAttribute]
        private void OnTriggerToClientGroup(ROGameLibs.RONetEvent evt)
        {
            var evt1 = Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventTriggerToClientGroup>(evt);
            // Only the group id is carried over; the info is then handed to the packet processor
            // as if it had come from the server.
            var info = new TALNEVEX.SceneTriggerGroupInfo();
            info.TriggerGroupId = evt1.group_id;
            Process_PtcG2C_TriggerResultToClientGroup.OnReceiveData(info);
        }

        [NoToLuaAttribute]
        private void OnLocalSceneTriggerObjectSync(IEventArg e)
        {
            // The local event reuses the network handler with a null argument; this works because
            // that handler reads everything from the native object and never reads evt.
            OnSceneTriggerObjectSync(null);
        }

        [NoToLuaAttribute]
        private void OnSceneTriggerObjectSync(ROGameLibs.RONetEvent evt)
        {
            // The native object is looked up by the host UID. If the object or its trigger-object
            // component is missing, nothing is synced.
            var obj = ROGameProxy.GetObjectManager().GetObject(Host.UID);
            var comp = obj == null ? null : Ptr2Value.GetComp<ROSceneTriggerObjectComponent>(obj, ROSceneTriggerObjectComponent.UUID);
            if (comp == null)
            {
                return;
            }

            var info = new TALNEVEX.SceneTriggerObjectInfo();
            info.Id = comp.GetDataId();
            var param = comp.GetParams();

            // Only parameters with a value above 0 are sent. For example, if one type holds 3 and
            // another holds 0, a single key/value pair with 3 is added; zero and negative values
            // are left out.
            foreach (ROSceneTriggerObjectInt32ParamType type in sceneTriggerObjectParamTypes)
            {
                int value = param.GetInt32Value(type);
                if (value > 0)
                {
                    var kv = new MapInt32Int32();
                    kv.Key = (int)type;
                    kv.Value = value;
                    info.IntParam.Add(kv);
                }
            }
            Host.ToSceneTriggerObject.SyncData(info);
        }

        [NoToLuaAttribute]
        private void OnCollectFinish(ROGameLibs.RONetEvent evt)
        {
            ROGameLibs.RONetEventCollectAward evt1 = Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventCollectAward>(evt);
            // The collection entity named in the award can differ from the host, so it is looked
            // up on its own and must have an entity and a native scene object.
            MObject collectionObj = (MObject)MEntityMgr.singleton.GetObject(evt1.collection_uid_);
            if (collectionObj == null || collectionObj.ToEntity == null)
            {
                return;
            }
            var sceneObjectComponent = collectionObj.ToEntity.cppSceneObj;
            if (sceneObjectComponent == null)
            {
                return;
            }

            ROGameLibs.ROCollectCostNumArgs cost_num_args = new ROGameLibs.ROCollectCostNumArgs();
            cost_num_args.player_uid_ = evt1.GetEntityUUID();
            cost_num_args.collect_time_ = evt1.collect_time_;
            cost_num_args.collection_uid_ = evt1.collection_uid_;
            // The cost arguments are dispatched on the collection's own native event dispatcher,
            // not on the host's.
            ROGameProxy.DispatcherEvent(collectionObj.ToEntity.cppObject.GetEventDispatcher(), cost_num_args);

            // After the award, the host's state machine is stopped only if the host is still in
            // the collect state.
            if (Entity.CurrentState == StateDefine.kStateCollect)
            {
                Entity.Machine.Stop();
            }
        }

        void onLocalSyncState(IEventArg e)
        {
            StateSync();
        }

        private void SetPosition(ROGameLibs.RONetEvent evt)
        {
            var evt1 = Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventSetPosition>(evt);
            // Only x and z come from the event; 0 is passed as the third argument.
            Entity.SetPosition(evt1.x_, evt1.z_, 0, PositionSyncReason.KSyncPositionUnknow);
        }

        private void StateSync(ROGameLibs.RONetEvent evt)
        {
            StateSync();
        }

        private void StateSync()
        {
            // If the deprecation check throws, the native object is treated as gone and the sync
            // is skipped.
            try
            {
                if (Entity.cppObject.IsDeprecated())
                    return;
            }
            catch (Exception)
            {
                return;
            }

            var sceneObj = Entity.cppObject.GetComp<ROSceneObjectComponent>(ROSceneObjectComponent.UUID);
            var cpPos = sceneObj.GetPosition();
            var curPos = cpPos.PtrToUnityVector3();

            ROGameLibs.StateMachineComponent stateMachine = Entity.cppObject.GetComp<ROGameLibs.StateMachineComponent>(ROGameLibs.StateMachineComponent.UUID);
            // The state event is fired only when the native machine asks for a sync; the position,
            // battle flag and attribute steps below run either way.
            if (stateMachine.NeedSyncState())
            {
                StateDefine state = stateMachine.GetCurrentState();
                switch (state)
                {
                    case StateDefine.kStateFishing:
                        {
                            FishingState data_ = stateMachine.GetCurrent().GetStateDate().PtrToStateData<FishingState>();
                            var e = MEventPool<MFishingEventArgs>.GetEvent();
                            e.carrayItemId = data_.carray_item_id_;
                            e.seatItemId = data_.seat_item_id_;
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_Fishing, Entity, e);
                            break;
                        }
                    case StateDefine.kStateSinging:
                        {
                            SingingState state_data = stateMachine.GetCurrent().GetStateDate().PtrToStateData<SingingState>();
                            var e = MEventPool<MSyncSingingEventArgs>.GetEvent();
                            e.targetUID = state_data.target_;
                            // Elapsed seconds since the singing started, on the server clock. For
                            // example, UtcMillis 10500 with start_time_ 10000 gives 0.5.
                            e.passTime = (MServerTimeMgr.singleton.UtcMillis - (long)state_data.start_time_) / 1000.0f;
                            e.skillEffectID = state_data.skilleffect_id_;
                            e.castPoint = state_data.cast_point_.PtrToUnityVector3();
                            e.usingTimes = state_data.using_times_;
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_SyncSinging, Entity, e);
                            break;
                        }
                    // The skill state fires no event here.
                    case StateDefine.kStateSkill:
                        break;
                    case StateDefine.kStateDead:
                        {
                            DeadState data_ = stateMachine.GetCurrent().GetStateDate().PtrToStateData<DeadState>();
                            var e = MEventPool<MDeadEventArgs>.GetEvent();
                            e.deadType = DeadType.Normal;
                            var FirerInfo = data_.GetFirerInfo();
                            // Without firer info, the killer uid is 0; the duration is always -1
                            // for a synced death.
                            e.killerUID = FirerInfo != null ? FirerInfo.firer_uuid : 0;
                            e.duration = -1.0f;
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_SyncDead, Entity, e);
                        }
                        break;
                    case StateDefine.kStateDefault:
                        {
                            var data_ = stateMachine.GetCurrent().GetStateDate().PtrToStateData<DefaultState>();
                            // ForceToDefault is called only when the native state sets force_;
                            // otherwise the default state fires nothing.
                            if (data_.force_)
                                Entity.Machine.ForceToDefault();
                        }
                        break;
                    case StateDefine.kStateFearRun:
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_FearRun, Entity, null);
                        break;
                    case StateDefine.kStateBehit:
                        {
                            var data_ = stateMachine.GetCurrent().GetStateDate().PtrToStateData<BeHitState>();
                            var e = MEventPool<MBeHitArgs>.GetEvent();
                            e.Anim = data_.anim_;
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_BeHit, Entity, e);
                        }
                        break;
                    case StateDefine.kStateStun:
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Stun, Entity, null);
                        break;
                    case StateDefine.kStateCollect:
                        {
                            ROGameLibs.CollectState data_ = stateMachine.GetCurrent().GetStateDate().PtrToStateData<ROGameLibs.CollectState>();
                            var e = MEventPool<MCollectEventArgs>.GetEvent();
                            e.collectionId = data_.collection_id_;
                            e.carrayItemId = data_.carray_item_id_;
                            e.collectionItemUid = data_.collection_uuid_;
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_Collect, (MObject)Entity, e);
                        }
                        break;
                    case StateDefine.kStateSpecial:
                        {
                            ROGameLibs.SpecialState data_ = stateMachine.GetCurrent().GetStateDate().PtrToStateData<ROGameLibs.SpecialState>();
                            var e = MEventPool<MSpecialEventArgs>.GetEvent();
                            e.speicalType = (ROGameLibs.EntitySpecialType)data_.special_type_;
                            e.wallUuid = data_.wall_uuid_;
                            e.index = data_.index_;
                            e.carryItemId = data_.carray_item_id_;
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_OnSpecial_Change, (MObject)Entity, e);
                        }
                        break;
                    case StateDefine.kStateBorn:
                        {
                            ROGameLibs.BornState born_data_ = stateMachine.GetCurrent().GetStateDate().PtrToStateData<ROGameLibs.BornState>();
                            var e = MEventPool<MBornEventArgs>.GetEvent();
                            e.bornTime = born_data_.born_time_;
                            MEventMgr.singleton.FireEvent(MEventType.Mevent_Born, (MObject)Entity, e);
                        }
                        break;
                    default:
                        break;
                }
            }

            var stateSync = Entity.cppObject.GetComp<ROGameLibs.StateSyncComponent>(ROGameLibs.StateSyncComponent.UUID);
            {
                // LocalSync follows the native ignore-position flag, and InBattle is refreshed on
                // every sync.
                Entity.MoveComp.LocalSync = stateSync.IsIgnorePosSync();
                Entity.InBattle = ROEntityUtility.IsFight(Entity.cppObject);
            }

            // Eagle entities never get their position copied here.
            if (!Entity.IsEagle)
            {
                // When position sync is ignored, the native position is always copied. Otherwise
                // it is copied only for non-player entities and only when they are not in the
                // fear-run state.
                if (stateSync.IsIgnorePosSync())
                {
                    Entity.Position = Ptr2Value.GetComp<ROGameLibs.ROSceneObjectComponent>(Entity.cppObject, ROGameLibs.ROSceneObjectComponent.UUID).GetPosition().PtrToUnityVector3();
                }
                else
                {
                    if (stateMachine.GetCurrentState() != ROGameLibs.StateDefine.kStateFearRun)
                    {
                        if (Entity.IsPlayer == false)
                        {
                            Entity.Position = Ptr2Value.GetComp<ROGameLibs.ROSceneObjectComponent>(Entity.cppObject, ROGameLibs.ROSceneObjectComponent.UUID).GetPosition().PtrToUnityVector3();
                        }
                    }
                }
            }

            {
                AttrTypeValueMap attrChg = ROEntityUtility.GetAttrChange(Entity.cppObject);
                // Native attribute changes are copied into a pooled dictionary under the managed
                // AttrType keys; Add throws if the same key appears twice.
                Dictionary<TALNEVEX.AttrType, int> attrMap = MDictionaryPool<TALNEVEX.AttrType, int>.Get();
                foreach (var item in attrChg)
                {
                    attrMap.Add((TALNEVEX.AttrType)item.Key, item.Value);
                }
                this.Entity.AttrComp.OnStateSync(attrMap);
            }
        }
    }
}
