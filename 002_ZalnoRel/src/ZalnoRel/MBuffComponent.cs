/*
 * Tracks the buffs active on one entity, keyed by server uid, and keeps several derived views in
 * step with them. Buff add, update, stop and clear events come in through handlers registered in
 * EventSubscribe. Every add goes through OnBuffAdd and every removal through OnBuffRemove, which
 * maintain the state list, the tint list and the per-frame update list alongside the dictionary.
 * Changes to visible buffs raise _needRefresh, and Update turns that into at most one Lua panel
 * refresh per frame after ticking the buffs that need it. The component also holds per-skill
 * modifiers, buff-disabled equip slots, darkness vignette data (the smallest radius drives the
 * screen effect), a vehicle id and a set of mutex buff uids, all reset by Clear when detached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using TALNEVEX;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using AttrType = TALNEVEX.AttrType;

namespace ZalnoRel
{
    public class MBuffComponent : MComponent
    {
        private MEventHandler _onBuffEvent;

        private MEventHandler _onBuffInfoEvent;

        private MEventHandler _onBuffStopEvent;

        private MEventHandler _onHidingChangeEvent;

        private MEventHandler _onVisibleHidingEvent;

        private MEventHandler _onRideVehicle;

        private MEventHandler _onRideBattleVehicle;

        private MEventHandler _onUnRideVehicle;

        private MEventHandler _onClearAll;

        /// <summary>
        /// Owns every live buff by uid. Entries leave only through OnBuffRemove, which also returns
        /// the buff to MBuffMgr, so no other list may keep a removed buff.
        /// </summary>
        private Dictionary<ulong, MBuff> _buffDict = new Dictionary<ulong, MBuff>();
        /// <summary>
        /// Subset of _buffDict whose state type is not None, in add order; scanned by
        /// HasBuffStateInTheRange.
        /// </summary>
        private List<MBuff> _buffStateList = new List<MBuff>();
        /// <summary>
        /// Buffs that tinted the entity (frozen, petrified, about to petrify), in add order; the
        /// last entry's state decides the current tint.
        /// </summary>
        private List<MBuff> _shaderChangeBuffStateList = new List<MBuff>();
        /// <summary>
        /// Buffs whose IsNeedUpdate was set when added; only these are ticked in Update.
        /// </summary>
        private List<MBuff> _buffUpdateList = new List<MBuff>();
        /// <summary>
        /// Entity ids from the latest visible-hiding event; UpdateVisibleHiding replaces the whole
        /// list each time.
        /// </summary>
        private List<ulong> _visibleHidingEntityList = new List<ulong>();
        /// <summary>
        /// Darkness entries taken from MCommonObjectPool; they are released back to it on removal
        /// or in Clear.
        /// </summary>
        private List<MBuffEffectDarknessData> _buffeffectDarknessDataList = new List<MBuffEffectDarknessData>();
        /// <summary>
        /// Smallest radius among the stored darkness entries; float.MaxValue means there is none.
        /// </summary>
        private float _minBuffDarknessRadius = float.MaxValue;
        /// <summary>
        /// Uid that AutoFishLeftTime looks up in _buffDict.
        /// </summary>
        public ulong BuffAutoFishUid;

        /// <summary>
        /// Tint colors sent with the color-change event, one for each shader-changing state.
        /// </summary>
        private static readonly Color _SkillColorPetrifying = ColorEx.SetHex(0x4b3e3490);
        private static readonly Color _SkillColorPetrified = ColorEx.SetHex(0x29201990);
        private static readonly Color _SkillColorFreeze = ColorEx.SetHex(0x4d99c0ff);
        /// <summary>
        /// Maps an equip slot to an attribute; when the entity's value for it is above zero,
        /// AddDisableEquipPos leaves that slot enabled. Slots missing from this map have no such
        /// protection.
        /// </summary>
        private static readonly Dictionary<EquipPos, AttrType> _notDisableAttrType = new Dictionary<EquipPos, AttrType>
        {
            { EquipPos.MainWeapon, AttrType.AttrSpecialIndestructMweapon},
            { EquipPos.SecondaryWeapon, AttrType.AttrSpecialIndestructSweapon},
            { EquipPos.Armor, AttrType.AttrSpecialIndestructBody},
            { EquipPos.Cloak, AttrType.AttrSpecialIndestructBack},
            { EquipPos.Boots, AttrType.AttrSpecialIndestructShoe},
        };
        private const float _darknessGradientTime = 0.5f;

        /// <summary>
        /// Per info type, a map from skill id to an int value; the inner dictionaries come from
        /// MDictionaryPool and go back to it in Clear.
        /// </summary>
        private Dictionary<BuffSkillInfoType, Dictionary<int, int>> _skillInfos = new Dictionary<BuffSkillInfoType, Dictionary<int, int>>(MEnum2IntInstance.BuffSkillInfoType);
        /// <summary>
        /// Returned by nothing in this class as a lookup result, but used as the "no vehicle" value
        /// for _buffVehicleId.
        /// </summary>
        public const int NOT_CONTAIN_IN_SKILL_INFO = -1;
        /// <summary>
        /// At most one vignette tween is tracked; it is killed before a new one is started.
        /// </summary>
        private Tween _darknessTween = null;

        /// <summary>
        /// Exposes the live dictionary itself; adding or removing through it bypasses the side
        /// lists kept by OnBuffAdd and OnBuffRemove.
        /// </summary>
        public Dictionary<ulong, MBuff> BuffDict
        {
            get
            {
                return _buffDict;
            }
        }

        public override uint ID
        {
            get
            {
                return MUUID<MBuffComponent>.UUID;
            }
        }

        /// <summary>
        /// Each handler delegate is built once here, so the same instance is passed to
        /// RegisterEvent and later to RemoveEventListener.
        /// </summary>
        public MBuffComponent()
        {
            _onBuffEvent = new MEventHandler(onBuffEvent);
            _onBuffInfoEvent = new MEventHandler(onBuffInfoEvent);
            _onBuffStopEvent = new MEventHandler(onBuffStopEvent);
            _onHidingChangeEvent = new MEventHandler(onHidingChangeEvent);
            _onVisibleHidingEvent = new MEventHandler(onVisibleHidingEvent);
            _onRideVehicle = new MEventHandler(onRideVehicle);
            _onRideBattleVehicle = new MEventHandler(onRideBattleVehicle);
            _onUnRideVehicle = new MEventHandler(onUnRideVehicle);
            _onClearAll = new MEventHandler(onClearAll);
        }

        /// <summary>
        /// Ticks the buffs that need it, then runs the Lua refresh once, however many events set
        /// the flag during the frame.
        /// </summary>
        public override void Update(float fDeltaT)
        {
            for (int i = 0; i < _buffUpdateList.Count; ++i)
            {
                _buffUpdateList[i].Update(fDeltaT);
            }

            // The flag is cleared only after the call, so a refresh skipped inside
            // onUpdateBuffCallLua (editor mode, no player) is still consumed.
            if (_needRefresh)
            {
                onUpdateBuffCallLua();
                _needRefresh = false;
            }

            base.Update(fDeltaT);
        }

        /// <summary>
        /// Clear runs while Entity is still set, because removing each buff fires color events on
        /// the entity; the back reference is cut afterwards.
        /// </summary>
        public override void OnDetachFromHost()
        {
            Clear();
            Entity.Buff = null;
            base.OnDetachFromHost();
        }

        /// <summary>
        /// base runs first so Entity is available. The local player's component is flagged so its
        /// buff panel is filled on the first Update.
        /// </summary>
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            Entity.Buff = this;
            if (MEntityMgr.singleton.PlayerEntity != null && Entity.UID == MEntityMgr.singleton.PlayerEntity.UID)
            {
                _needRefresh = true;
            }

        }

        /// <summary>
        /// LeftTime holds the remaining time as of UpdateTime, so the elapsed server seconds since
        /// then are subtracted. Example: LeftTime 60, UpdateTime 1000, UtcSeconds 1015 gives 45;
        /// the value goes below zero once that time has passed. Returns 0 when no buff has
        /// BuffAutoFishUid.
        /// </summary>
        public float AutoFishLeftTime
        {
            get
            {
                MBuff buff;
                if (_buffDict.TryGetValue(BuffAutoFishUid, out buff))
                {
                    return buff.LeftTime - (float)(MServerTimeMgr.singleton.UtcSeconds - buff.UpdateTime);
                }
                return 0f;
            }
        }

        /// <summary>
        /// Resets all state. The side lists are emptied first, so RemoveBuffStateType finds no tint
        /// entries and fires no color event for the buffs it removes.
        /// </summary>
        public void Clear()
        {
            _buffStateList.Clear();
            _shaderChangeBuffStateList.Clear();
            _visibleHidingEntityList.Clear();
            _buffUpdateList.Clear();
            _stateMutexBuffUids.Clear();
            // Uids are copied to a pooled list because OnBuffRemove deletes from _buffDict, which
            // cannot change during its own foreach.
            var ids = MListPool<ulong>.Get();
            foreach (var item in _buffDict)
            {
                ids.Add(item.Key);
            }

            for (int i = 0, iMax = ids.Count; i < iMax; i++)
            {
                // true skips destroy effects while tearing down.
                OnBuffRemove(ids[i], true);
            }

            MListPool<ulong>.Release(ids);

            // Darkness entries go straight back to the pool without running the fade-out in
            // RemoveBuffEffectDarkness.
            for (int i = 0; i < _buffeffectDarknessDataList.Count; i++)
            {
                MCommonObjectPool<MBuffEffectDarknessData>.Release(_buffeffectDarknessDataList[i]);
            }

            // Inner skill-info dictionaries are returned to their pool before the outer map drops
            // them.
            foreach (var item in _skillInfos)
            {
                MDictionaryPool<int, int>.Release(item.Value);
            }

            _skillInfos.Clear();

            _buffeffectDarknessDataList.Clear();
            _disabledEquipPos.Clear();
            _darknessTween = null;
            _minBuffDarknessRadius = float.MaxValue;

            _buffVehicleId = NOT_CONTAIN_IN_SKILL_INFO;

        }

        /// <summary>
        /// Binds each buff, visibility, vehicle and clear-all event to its handler for this host.
        /// </summary>
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_BUFF, _onBuffEvent);
            RegisterEvent(MEventType.MEvent_BUFF_UPDATE, _onBuffInfoEvent);
            RegisterEvent(MEventType.MEvent_BUFF_STOP, _onBuffStopEvent);
            RegisterEvent(MEventType.MEvent_Entity_Hiding, _onHidingChangeEvent);
            RegisterEvent(MEventType.MEvent_Buff_VisibleHiding, _onVisibleHidingEvent);
            RegisterEvent(MEventType.MEvent_RideVehicle, _onRideVehicle);
            RegisterEvent(MEventType.MEvent_BattleVehicleChanged, _onRideBattleVehicle);
            RegisterEvent(MEventType.MEvent_UnRideVehicle, _onUnRideVehicle);
            RegisterEvent(MEventType.MEvent_Buff_ClearAll, _onClearAll);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_BUFF, _onBuffEvent);
            RemoveEventListener(MEventType.MEvent_BUFF_UPDATE, _onBuffInfoEvent);
            RemoveEventListener(MEventType.MEvent_BUFF_STOP, _onBuffStopEvent);
            RemoveEventListener(MEventType.MEvent_Entity_Hiding, _onHidingChangeEvent);
            RemoveEventListener(MEventType.MEvent_Buff_VisibleHiding, _onVisibleHidingEvent);
            RemoveEventListener(MEventType.MEvent_BattleVehicleChanged, _onRideBattleVehicle);
            RemoveEventListener(MEventType.MEvent_RideVehicle, _onRideVehicle);
            RemoveEventListener(MEventType.MEvent_UnRideVehicle, _onUnRideVehicle);
            RemoveEventListener(MEventType.MEvent_Buff_ClearAll, _onClearAll);

        }

        /// <summary>
        /// Removes every buff, but unlike Clear it empties only the update list first. State and
        /// tint lists are therefore updated per buff, so the normal color is restored, while skill
        /// info, darkness, disabled slots and the vehicle id are left as they are.
        /// </summary>
        private void onClearAll(IEventArg e)
        {
            _buffUpdateList.Clear();
            var ids = MListPool<ulong>.Get();
            foreach (var item in _buffDict)
            {
                ids.Add(item.Key);
            }

            for (int i = 0, iMax = ids.Count; i < iMax; ++i)
            {
                OnBuffRemove(ids[i], true);
            }

            MListPool<ulong>.Release(ids);
            // The player's panel is refreshed even when none of the removed buffs was visible.
            if (Entity.IsPlayer)
            {
                _needRefresh = true;
            }
        }

        /// <summary>
        /// Updates stack count and timing of an existing buff; an unknown uid is ignored, with no
        /// buff created.
        /// </summary>
        private void onBuffInfoEvent(IEventArg e)
        {
            var arg = e as MBuffInfoEventArgs;
            MBuff buff = null;
            if (_buffDict.TryGetValue(arg.uid, out buff))
            {
                buff.AppendCount = arg.appendCount;
                buff.LeftTime = arg.leftTime;
                buff.TotalTime = arg.totalTime;
                // Only buffs shown in the panel trigger a Lua refresh.
                if (buff.Data.IsVisible)
                {
                    _needRefresh = true;
                }
                // Buffs whose effect depends on stack count replay their stack-change effect.
                if (buff.IsChangeByNumber)
                {
                    buff.AppendBuffChangeFx();
                }
            }
        }

        /// <summary>
        /// Stops buff effects while the entity is hidden and replays the looping ones once it is
        /// visible again.
        /// </summary>
        private void onHidingChangeEvent(IEventArg e)
        {
            hideBuffFx(!Entity.IsVisible);
            hideBuffEffect(!Entity.IsVisible);
        }

        /// <summary>
        /// Copies the ids out of the event args into a pooled list and hands that list to
        /// UpdateVisibleHiding.
        /// </summary>
        private void onVisibleHidingEvent(IEventArg e)
        {
            var arg = e as MBuffVisibbleListEventArgs;
            var list = MListPool<ulong>.Get();
            for (var i = 0; i < arg.uids.Count; i++)
            {
                list.Add(arg.uids[i]);
            }
            UpdateVisibleHiding(list);
        }

        /// <summary>
        /// Passes the battle-vehicle on/off state to each buff.
        /// </summary>
        private void onRideBattleVehicle(IEventArg e)
        {
            var arg = e as MToggleEventArgs;
            foreach (var item in _buffDict)
            {
                item.Value.OnBattleVehicle(arg.toggle);
            }

        }
        /// <summary>
        /// Riding hides all buff effects regardless of visibility; unriding restores them based on
        /// whether the entity is visible.
        /// </summary>
        private void onRideVehicle(IEventArg e)
        {
            hideBuffFx(true);
            hideBuffEffect(true);
        }

        private void onUnRideVehicle(IEventArg e)
        {
            hideBuffFx(!Entity.IsVisible);
            hideBuffEffect(!Entity.IsVisible);
        }

        private void hideBuffEffect(bool hide)
        {
            foreach (var item in _buffDict)
            {
                item.Value.HideEffect(hide);
            }
        }

        /// <summary>
        /// Hiding stops each buff's effects; showing replays each looping effect with -1 as its
        /// argument.
        /// </summary>
        private void hideBuffFx(bool hide)
        {
            if (hide)
            {
                foreach (var item in _buffDict)
                {
                    item.Value.StopFx();
                }
            }
            else
            {
                foreach (var item in _buffDict)
                {
                    item.Value.PlayLoopFx(-1);
                }
            }
        }

        /// <summary>
        /// Old and new ids are merged so entities that left the list and entities that joined it
        /// both re-check their hide state. The hash set sends one event per entity. Example: old
        /// list {1,2}, new {2,3} leaves the list as {2,3} and fires for 1, 2 and 3 once each. Ids
        /// with no loaded entity are skipped.
        /// </summary>
        public void UpdateVisibleHiding(List<ulong> visibleList)
        {
            var all = MHashPool<ulong>.Get();
            for (int i = 0, iMax = _visibleHidingEntityList.Count; i < iMax; ++i)
            {
                all.Add(_visibleHidingEntityList[i]);
            }
            _visibleHidingEntityList.Clear();

            for (int i = 0, iMax = visibleList.Count; i < iMax; ++i)
            {
                _visibleHidingEntityList.Add(visibleList[i]);
                all.Add(visibleList[i]);
            }

            foreach (var entityID in all)
            {
                var entity = MEntityMgr.singleton.GetEntity(entityID, true);
                if (entity != null)
                {
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_RefreshHideState, entity, null);
                }
            }

            MHashPool<ulong>.Release(all);
        }

        /// <summary>
        /// Linear scan of the ids from the latest visible-hiding event.
        /// </summary>
        public bool IsExistInVisibleList(ulong entityId)
        {
            for (int i = 0; i < _visibleHidingEntityList.Count; ++i)
            {
                if (_visibleHidingEntityList[i] == entityId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Uids added and removed by ChangeBuffEffectStateMutex. Being a set, a repeated add counts
        /// once, and IsBuffStateMutex is true while any uid remains.
        /// </summary>
        private HashSet<ulong> _stateMutexBuffUids = new HashSet<ulong>();
        // 状态互斥
        public bool IsBuffStateMutex()
        {
            return _stateMutexBuffUids.Count > 0;
        }

        /// <summary>
        /// Handles a new buff from the server. A nonzero replaceUID removes the old buff first,
        /// without destroy effects, so the new one takes its place.
        /// </summary>
        private void onBuffEvent(IEventArg e)
        {
            var arg = e as MBuffInfoEventArgs;
            if (arg.replaceUID != 0)
            {
                OnBuffRemove(arg.replaceUID, true);
            }

            // An empty decision dictionary is turned into null, so Build gets the same input as
            // when no decision was sent.
            var k = arg.buffAttrDecision;
            if (k != null && (k.Count < 1))
            {
                k = null;
            }

            OnBuffAdd(arg.uid, arg.buffTableID, arg.playBeginFx, arg.appendCount, arg.leftTime, arg.firerUID, arg.totalTime, arg.relatedEntityUuids, k);

            MBuff buff;

            // Looked up again because OnBuffAdd stores nothing when Build returns null; an
            // existing uid is found here and still triggers the refresh.
            if (BuffDict.TryGetValue(arg.uid, out buff))
            {
                if (buff.Data.IsVisible)
                {
                    _needRefresh = true;
                }
            }
        }

        /// <summary>
        /// Removes each listed uid with destroy effects played; unknown uids are no-ops.
        /// </summary>
        private void onBuffStopEvent(IEventArg e)
        {
            var arg = e as MBuffRemoveEventArgs;
            for (int i = arg.uids.Count - 1; i >= 0; --i)
            {
                OnBuffRemove(arg.uids[i], false);
            }

        }

        /// <summary>
        /// Adds a buff only when its uid is not already present; a duplicate leaves the existing
        /// buff, counts and timing unchanged. A null from Build stores nothing.
        /// </summary>
        public void OnBuffAdd(ulong uuid, int id, bool playBeginFx, int appendCount, float leftTime, ulong firer_uuid, float totalTime, List<ulong> RelatedEntityUuids, Dictionary<int, int> buffAttrDecision = null)
        {
            if (!_buffDict.ContainsKey(uuid))
            {
                var buff = MBuffMgr.singleton.Build(uuid, id, _entity, playBeginFx, Entity.IsVisible, appendCount, leftTime, firer_uuid, totalTime, buffAttrDecision);
                if (buff == null)
                {
                    return;
                }
                buff.AddRelatedEntityList(RelatedEntityUuids);
                // Stored before AddBuffStateType so the buff is already in the dictionary when
                // state events fire.
                _buffDict[uuid] = buff;
                AddBuffStateType(buff);
                if (buff.IsNeedUpdate)
                {
                    _buffUpdateList.Add(buff);
                }
            }
        }

        /// <summary>
        /// Returns null when the uid is absent.
        /// </summary>
        public MBuff TryGetBuff(ulong uuid)
        {
            MBuff buffData;
            if (_buffDict.TryGetValue(uuid, out buffData))
            {
                return buffData;
            }
            return null;
        }

        /// <summary>
        /// Set by any change to a panel-visible buff and consumed once per frame in Update.
        /// </summary>
        private bool _needRefresh = false;
        /// <summary>
        /// Order matters: the buff leaves the side lists and is stopped while still valid, then
        /// leaves the dictionary, and only then goes back to MBuffMgr's pool. An unknown uid does
        /// nothing.
        /// </summary>
        public void OnBuffRemove(ulong uuid, bool ignoreDestroyFx)
        {
            MBuff buffData;
            if (_buffDict.TryGetValue(uuid, out buffData))
            {
                if (buffData.Data.IsVisible)
                {
                    _needRefresh = true;
                }
                RemoveBuffStateType(buffData);
                _buffUpdateList.Remove(buffData);
                buffData.Stop(ignoreDestroyFx);
                _buffDict.Remove(uuid);
                MBuffMgr.singleton.ReturnBuff(buffData);
            }
        }

        /// <summary>
        /// Checks the inclusive range using the enum's ordering; reversed bounds or no state buffs
        /// give false.
        /// </summary>
        public bool HasBuffStateInTheRange(BuffStateType stateTypeStart, BuffStateType stateTypeEnd)
        {
            if (stateTypeStart > stateTypeEnd)
            {
                return false;
            }
            if (_buffStateList.Count == 0)
            {
                return false;
            }
            else
            {
                foreach (var item in _buffStateList)
                {
                    if (item.BuffStateTypeData >= stateTypeStart && item.BuffStateTypeData <= stateTypeEnd)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// For the player, a state-type event is fired for every added buff, including those with
        /// state None.
        /// </summary>
        private void AddBuffStateType(MBuff buff)
        {
            if (Host.IsPlayer)
            {
                var arg_buff_tate = MEventPool<MPlayerBuffStateEventArgs>.GetEvent();
                arg_buff_tate.buffStateType = buff.BuffStateTypeData;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Buff_StateType, Host, arg_buff_tate);
            }

            if (buff.BuffStateTypeData != BuffStateType.kBuffStateType_None)
            {
                _buffStateList.Add(buff);
            }
            // The three tint states recolor the entity at once and join the tint list, so the most
            // recently added tint is shown. Paralysis and Stun add no tint.
            switch (buff.BuffStateTypeData)
            {
                case BuffStateType.kBuffStateType_Frozen:
                    {
                        var arg = MEventPool<MBuffChangeColorEventArgs>.GetEvent();
                        arg.color = _SkillColorFreeze;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Entity_Buff_Color_Change, Entity, arg);
                        _shaderChangeBuffStateList.Add(buff);
                    }
                    break;
                case BuffStateType.kBuffStateType_Petrochemical:
                    {
                        var arg = MEventPool<MBuffChangeColorEventArgs>.GetEvent();
                        arg.color = _SkillColorPetrified;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Entity_Buff_Color_Change, Entity, arg);
                        _shaderChangeBuffStateList.Add(buff);
                    }
                    break;
                case BuffStateType.kBuffStateType_ReadyToPetrochemical:
                    {
                        var arg = MEventPool<MBuffChangeColorEventArgs>.GetEvent();
                        arg.color = _SkillColorPetrifying;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Entity_Buff_Color_Change, Entity, arg);
                        _shaderChangeBuffStateList.Add(buff);
                    }
                    break;
                case BuffStateType.kBuffStateType_Paralysis:
                    break;
                case BuffStateType.kBuffStateType_Stun:
                    break;
            }

        }

        /// <summary>
        /// Drops the buff from the state lists and resets the tint only when needed. The last tint
        /// state is read before removal. If the buff was not in the tint list nothing changes; if
        /// the list is now empty the normal color returns.
        /// </summary>
        private void RemoveBuffStateType(MBuff buff)
        {
            if (buff.BuffStateTypeData != BuffStateType.kBuffStateType_None)
            {
                _buffStateList.Remove(buff);
            }
            if (_shaderChangeBuffStateList.Count == 0)
            {
                return;
            }
            var lastType = _shaderChangeBuffStateList.Last().BuffStateTypeData;
            if (!_shaderChangeBuffStateList.Remove(buff))
            {
                return;
            }
            if (_shaderChangeBuffStateList.Count == 0)
            {
                var arg = MEventPool<MBuffChangeColorEventArgs>.GetEvent();
                arg.color = ColorEx.EntityNormalColor;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Entity_Buff_Color_Change, Entity, arg);
                return;
            }
            // The tint is sent again only when the last entry's state changed. Example: list
            // [Frozen A, Petrified B]; removing B leaves Frozen last, so the freeze color is sent;
            // removing A leaves Petrified last, so no event.
            var curType = _shaderChangeBuffStateList.Last().BuffStateTypeData;
            if (lastType == curType) return;
            switch (curType)
            {
                case BuffStateType.kBuffStateType_Frozen:
                    {
                        var arg = MEventPool<MBuffChangeColorEventArgs>.GetEvent();
                        arg.color = _SkillColorFreeze;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Entity_Buff_Color_Change, Entity, arg);
                    }
                    break;
                case BuffStateType.kBuffStateType_Petrochemical:
                    {
                        var arg = MEventPool<MBuffChangeColorEventArgs>.GetEvent();
                        arg.color = _SkillColorPetrified;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Entity_Buff_Color_Change, Entity, arg);
                    }
                    break;
                case BuffStateType.kBuffStateType_ReadyToPetrochemical:
                    {
                        var arg = MEventPool<MBuffChangeColorEventArgs>.GetEvent();
                        arg.color = _SkillColorPetrifying;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Entity_Buff_Color_Change, Entity, arg);
                    }
                    break;
                default:
                    break;
            }
        }

        //skill_type是去控制技能的类型
        public bool HasDeControlBuff(int skill_type)
        {
            // True if any buff has a decontrol effect for the given skill type; null entries are
            // skipped.
            var ie = _buffDict.GetEnumerator();
            while (ie.MoveNext())
            {
                var buff = ie.Current.Value;
                if (buff != null && buff.HasDecontrolBuffEffect(skill_type))
                {
                    return true;
                }
            }

            return false;
        }

        //遍历时间短，不缓存信息了
        public bool HasBuff(int buff_id)
        {
            // Linear scan by table id; several live buffs can share an id, and any match gives
            // true.
            var ie = _buffDict.GetEnumerator();
            while (ie.MoveNext())
            {
                var buff = ie.Current.Value;
                if (buff.Data.BuffId == buff_id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns whichever buff with that table id the dictionary enumerates first, or null when
        /// none match.
        /// </summary>
        public MBuff GetBuff(int buff_id)
        {
            var ie = _buffDict.GetEnumerator();
            while (ie.MoveNext())
            {
                var buff = ie.Current.Value;
                if (buff.Data.BuffId == buff_id)
                {
                    return buff;
                }
            }

            return null;
        }

        /// <summary>
        /// Only sends the cancel request; _buffDict is not touched here.
        /// </summary>
        public void CancelBuff(ulong buff_id)
        {
            var rpc = RpcC2G_CancelBuff.GetInstance();
            rpc.oArg.BuffUuid = buff_id;
            MNetClient.singleton.Send(rpc);
        }

        /// <summary>
        /// Maps a skill that may be a replacement back to its original. The fixed skill id is
        /// handled first through the entity's own skill info. Otherwise the ReplaceSkill map is
        /// searched by value: an entry whose value equals core.SkillID has the original skill id as
        /// its key, fetched at the same level. Any other skill returns its own ID.
        /// </summary>
        public uint GetSkillOriginID(MSkillCore core)
        {
            int replaceSkillId = Entity.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill, 520211);
            if (replaceSkillId > 0 && core.SkillID == replaceSkillId)
            {
                MSkillCore origin = Entity.Skill.GetSkill(520211, 1);
                if (null != origin)
                {
                    return origin.ID;
                }
            }

            if (!_skillInfos.ContainsKey(BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill))
                return core.ID;

            if (_skillInfos[BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill].ContainsValue(core.SkillID))
            {
                foreach (KeyValuePair<int, int> item in _skillInfos[BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill])
                {
                    if (item.Value == core.SkillID)
                    {
                        //返回原始技能数据
                        return Entity.Skill.GetSkill(item.Key, core.Level()).ID;
                    }
                }
            }
            //返回替代技能数据
            return core.ID;
        }

        /// <summary>
        /// Returns -1 for a missing type or skill, so callers can tell "not set" apart from a
        /// stored 0.
        /// </summary>
        public int TryGetSkillInfo(BuffSkillInfoType type, int skill_id)
        {
            if (!_skillInfos.ContainsKey(type))
            {
                return -1;
            }
            if (!_skillInfos[type].ContainsKey(skill_id))
            {
                return -1;
            }
            return _skillInfos[type][skill_id];
        }

        /// <summary>
        /// Same lookup as TryGetSkillInfo, but a missing type or skill yields 0.
        /// </summary>
        public int GetSkillInfo(BuffSkillInfoType type, int skill_id)
        {
            if (!_skillInfos.ContainsKey(type))
            {
                return 0;
            }
            if (_skillInfos[type].ContainsKey(skill_id))
            {
                return _skillInfos[type][skill_id];
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Only ReplaceSkill raises an event, and not when that skill has a replace-probability
        /// entry. A positive t replaces the skill with t; otherwise the skill is resumed and its
        /// sign flipped. Example: t = -1234 fires a resume with replaceSkillID 1234; t = 0 fires a
        /// resume with 0.
        /// </summary>
        public void AfterSetSkillInfo(BuffSkillInfoType type, int skill_id, int t)
        {
            if (type == BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill)
            {
                if (_skillInfos.ContainsKey(BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkillProbability))
                {
                    if (_skillInfos[BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkillProbability].ContainsKey(skill_id))
                    {
                        return;
                    }
                }

                if (t > 0)
                {
                    var arg = MEventPool<MBuffReplaceSkillEventArgs>.GetEvent();
                    arg.srcSkillID = skill_id;
                    arg.replaceSkillID = t;
                    arg.resumeSkill = false;
                    MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Buff_ReplaceSkill, arg);
                }
                else
                {
                    var arg = MEventPool<MBuffReplaceSkillEventArgs>.GetEvent();
                    arg.srcSkillID = skill_id;
                    arg.replaceSkillID = -t;
                    arg.resumeSkill = true;
                    MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Buff_ReplaceSkill, arg);
                }
            }
        }

        /// <summary>
        /// Creates the per-type dictionary from the pool on first use. For an existing ReplaceSkill
        /// key, a positive t overwrites and a non-positive t stores 0. Other types add t to the
        /// stored value, so +5, +5, -5 leaves 5. A new key stores t unchanged.
        /// </summary>
        public void SetSkillInfoChange(BuffSkillInfoType type, int skill_id, int t)
        {
            if (!_skillInfos.ContainsKey(type))
            {
                var dict = MDictionaryPool<int, int>.Get();
                _skillInfos.Add(type, dict);
            }

            if (_skillInfos[type].ContainsKey(skill_id))
            {
                if (type == BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill)
                {
                    if (t > 0)
                    {
                        _skillInfos[type][skill_id] = t;
                    }
                    else
                    {
                        _skillInfos[type][skill_id] = 0;
                    }
                }
                else
                {
                    _skillInfos[type][skill_id] += t;
                }
            }
            else
            {
                _skillInfos[type].Add(skill_id, t);
            }
        }

        /// <summary>
        /// Asks the Lua BuffMgr to redraw buff info, but only outside editor mode and only for the
        /// player or the player's current target.
        /// </summary>
        private void onUpdateBuffCallLua()
        {
            if (MGameContext.singleton.IsGameEditorMode)
            {
                return;
            }
            if (Entity == null || MEntityMgr.singleton.PlayerEntity == null)
            {
                return;
            }

            ulong entityId = Entity.UID;
            MEntity entityTarget = MEntityMgr.singleton.PlayerEntity.Target;
            if (entityId == MEntityMgr.singleton.PlayerEntity.UID || (entityTarget != null && entityId == entityTarget.UID))
            {
                MGame.singleton.LuaEngine.Require(@"ModuleMgr/BuffMgr");
                MGame.singleton.LuaEngine.CallFunc<ulong>("ModuleMgr.BuffMgr.UpdateBuffInfo", entityId);
            }
        }

        /// <summary>
        /// Tweens a value from 0 to 1 over time and applies a vignette centered on screen at each
        /// step, with intensity lerped between the two ends. Example: begin 0, end 0.8 gives 0.4
        /// halfway. The roundness flag is on only when roundness is above 0. The caller keeps the
        /// returned tween.
        /// </summary>
        public Tween DoGradient(float time, float intensityBegin, float intensityEnd, Color color, float roundness = 1.0f)
        {
            Tween t = DOTween.To(delegate (float v) {
                float intensity = Mathf.Lerp(intensityBegin, intensityEnd, v);
                MPostEffectMgr.UberInstance.SetVignette(intensity, color, 1.0f, roundness, roundness > 0, new Vector2(0.5f, 0.5f));
            }, 0, 1, time);
            return t;
        }

        /// <summary>
        /// Takes ownership of val. The player's vignette restarts only when the new radius is
        /// smaller than the current minimum; larger entries are stored without changing the screen.
        /// Example: with a minimum of 5, adding radius 8 only stores it, while adding 3 restarts
        /// the tween and sets the minimum to 3.
        /// </summary>
        public void AddBuffEffectDarkness(MBuff buff, MBuffEffectDarknessData val)
        {
            if (_entity.IsPlayer)
            {
                if (_minBuffDarknessRadius > val._radius)
                {
                    if (_darknessTween != null)
                    {
                        _darknessTween.Kill();
                        _darknessTween = null;
                    }

                    _darknessTween = DoGradient(val._appearTime, val._intensityBegin, val._intensityEnd, val._color, val._roundness);
                }
            }


            if (_minBuffDarknessRadius > val._radius)
            {
                _minBuffDarknessRadius = val._radius;
            }

            _buffeffectDarknessDataList.Add(val);
        }

        /// <summary>
        /// Item id of the vehicle set by a buff effect; -1 when none.
        /// </summary>
        private int _buffVehicleId = NOT_CONTAIN_IN_SKILL_INFO;
        /// <summary>
        /// Maps a disabled slot to the uid of the buff that disabled it first.
        /// </summary>
        private Dictionary<EquipPos, ulong> _disabledEquipPos = new Dictionary<EquipPos, ulong>();

        //禁用装备
        public void AddDisableEquipPos(EquipPos equipPos, MBuff buff)
        {

            // A slot protected by a positive indestructible attribute is never disabled.
            if (_notDisableAttrType.ContainsKey(equipPos))
            {
                if (Entity.GetAttr(_notDisableAttrType[equipPos]) > 0)
                {
                    return;
                }
            }

            // An already-disabled slot keeps its first buff and sends no second UI message.
            if (_disabledEquipPos.ContainsKey(equipPos))
            {
                return;
            }

            _disabledEquipPos[equipPos] = buff.UID;
            MGame.singleton.LuaEngine.SendMessageToLua<int, bool, float, float>("ENUM_UI_ON_DISABLE_OR_ENABLE_EQUIPS", ((int)equipPos), true, buff.LeftTime, buff.TotalTime);
        }

        //恢复装备
        public void RemoveDisableEquipPos(EquipPos equipPos)
        {
            // Re-enables the slot whichever buff disabled it, and tells the Lua UI with zeroed
            // times.
            if (!_disabledEquipPos.ContainsKey(equipPos))
            {
                return;
            }

            _disabledEquipPos.Remove(equipPos);
            MGame.singleton.LuaEngine.SendMessageToLua<int, bool, int, int>("ENUM_UI_ON_DISABLE_OR_ENABLE_EQUIPS", ((int)equipPos), false, 0, 0);
        }

        //查看是否被buff禁用
        public bool IsEquipDisableByBuff(EquipPos equipPos)
        {
            return _disabledEquipPos.ContainsKey(equipPos);
        }

        /// <summary>
        /// Removes the buff's darkness entries (walking backward so RemoveAt keeps indexes valid)
        /// and finds the smallest radius among the rest. If others remain and the removed radius
        /// was at most that minimum, the vignette restarts from the remaining closest entry. If
        /// none remain, it fades from the removed end intensity to 0 in black. Example: A radius 3,
        /// B radius 6; removing A switches to B, while removing B changes nothing on screen.
        /// </summary>
        public void RemoveBuffEffectDarkness(MBuff buff)
        {
            float darknessMinRadiusTemp = float.MaxValue;
            float darknessRadiusTemp = float.MaxValue;
            MBuffEffectDarknessData minDarknessDataTemp = null;
            float curIntensity = 0f;
            float disappearTime = 0.01f;
            float curRoundness = 1f;

            for (int i = _buffeffectDarknessDataList.Count - 1; i >= 0; --i)
            {
                if (_buffeffectDarknessDataList[i]._buff == buff)
                {
                    curIntensity = _buffeffectDarknessDataList[i]._intensityEnd;
                    disappearTime = _buffeffectDarknessDataList[i]._disappearTime;
                    darknessRadiusTemp = _buffeffectDarknessDataList[i]._radius;
                    curRoundness = _buffeffectDarknessDataList[i]._roundness;

                    MCommonObjectPool<MBuffEffectDarknessData>.Release(_buffeffectDarknessDataList[i]);
                    _buffeffectDarknessDataList.RemoveAt(i);
                }
                else
                {
                    if (darknessMinRadiusTemp > _buffeffectDarknessDataList[i]._radius)
                    {
                        darknessMinRadiusTemp = _buffeffectDarknessDataList[i]._radius;
                        minDarknessDataTemp = _buffeffectDarknessDataList[i];
                    }
                }
            }
            // When the buff had no entries, darknessRadiusTemp stays MaxValue, so the screen
            // changes only if no entries are left at all, in which case it fades from 0 over 0.01
            // seconds.
            if (_entity.IsPlayer)
            {
                if (minDarknessDataTemp != null)
                {
                    if (darknessRadiusTemp <= darknessMinRadiusTemp)
                    {
                        if (_darknessTween != null)
                        {
                            _darknessTween.Kill();
                            _darknessTween = null;
                        }

                        _darknessTween = DoGradient(minDarknessDataTemp._appearTime, minDarknessDataTemp._intensityBegin, minDarknessDataTemp._intensityEnd, minDarknessDataTemp._color, minDarknessDataTemp._roundness);
                    }

                }
                else
                {
                    if (_darknessTween != null)
                    {
                        _darknessTween.Kill();
                        _darknessTween = null;
                    }

                    _darknessTween = DoGradient(disappearTime, curIntensity, 0, Color.black, curRoundness);
                }

            }
            //有其他黑幕buff，更新黑幕半径
            if (_minBuffDarknessRadius != darknessMinRadiusTemp || minDarknessDataTemp == null)
            {
                _minBuffDarknessRadius = darknessMinRadiusTemp;
            }
        }

        /// <summary>
        /// Adds or removes the buff uid from the mutex set; removing an absent uid does nothing.
        /// </summary>
        public void  ChangeBuffEffectStateMutex(ulong buffUid,bool isAdd)
        {
            if (isAdd)
            {
                _stateMutexBuffUids.Add(buffUid);
            }
            else
            {
                _stateMutexBuffUids.Remove(buffUid);
            }
        }

        /// <summary>
        /// Returns float.MaxValue while no darkness entries are stored.
        /// </summary>
        public float GetBuffEffectDarknessRadius()
        {
            return _minBuffDarknessRadius;
        }

        /// <summary>
        /// The last call wins; there is no per-buff tracking.
        /// </summary>
        public void OnAddBuffEffectVehicle(int itemId)
        {
            _buffVehicleId = itemId;
        }

        public void OnRemoveBuffEffectVehicle()
        {
            _buffVehicleId = NOT_CONTAIN_IN_SKILL_INFO;
        }

        public int GetBuffEffectVehicleId()
        {
            return _buffVehicleId;
        }
        /// <summary>
        /// Reused between calls to GetBuffInfoByLua.
        /// </summary>
        private Dictionary<ulong, MBuffLuaInfo> _buffLuaInfoDict = new Dictionary<ulong, MBuffLuaInfo>();

        // 获取Buff面板显示Lua数据
        public Dictionary<ulong, MBuffLuaInfo> GetBuffInfoByLua()
        {
            // Releases the previous info objects, then rebuilds one for each visible buff. The
            // returned dictionary is reused, so its contents become invalid on the next call.
            foreach (var item in _buffLuaInfoDict)
            {
                MCommonObjectPool<MBuffLuaInfo>.Release(item.Value);
            }
            _buffLuaInfoDict.Clear();

            foreach (var item in BuffDict)
            {
                var uid = item.Key;
                var buff = item.Value;
                if (!buff.Data.IsVisible)
                {
                    continue;
                }

                var buffLuaInfo = MCommonObjectPool<MBuffLuaInfo>.Get();
                buffLuaInfo.Init(uid, buff);
                _buffLuaInfoDict[uid] = buffLuaInfo;
            }

            return _buffLuaInfoDict;
        }
    }
}
