/*
 * Draws up to two markers above an NPC. One is a task marker whose prefab path comes from a Lua
 * task manager query. The other is a delegate marker shown for some delegate states, which also
 * adds or removes the NPC's minimap entry. Pooled MGameObjects are taken in OnAttachToHost and
 * recycled in OnDetachFromHost. Attached computes the height offset and runs both refreshes, and
 * global task and delegate update events run them again. LateUpdate loads or resets each marker as
 * its visibility condition changes, and stacks the delegate marker above the task marker when both
 * show.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MNpcFxComponent : MComponent
    {
        public override uint ID { get { return MUUID<MNpcFxComponent>.UUID; } }

        /// <summary>
        /// Values are cast straight from the int returned by Lua, so their numbering must match
        /// what GetNpcDelegateStatus returns.
        /// </summary>
        enum DelegateStatus//委托状态
        {
            kDelegateStatusWaiting = 0,//待接
            kDelegateStatusAccepted = 1,//接取
            kDelegateStatusPerfected = 2,//完美委托
            kDelegateStatusAbandoned = 3,//放弃
            kDelegateStatusFinished = 4,//完成
            kDelegateStatusUnknow = 5 //未知
        }

        private const string FX_TASK_DELEGATE = "Effects/Prefabs/Scene/Fx_Scenes_Entrust_02";

        private MEventHandler _onTaskInfoUpdate;
        private MEventHandler _onDelegateInfoUpdate;

        /// <summary>
        /// Prefab path for the task marker; null or empty hides it in LateUpdate.
        /// </summary>
        private string _fxTaskPath = null;
        private MGameObject _fxTask = null;
        private MGameObject _fxTaskDelegate = null;
        /// <summary>
        /// Height above the entity position where the markers sit, set in Attached from the
        /// entity's bounds.
        /// </summary>
        private Vector3 _offset = Vector3.zero;

        private DelegateStatus _delegateStatus = DelegateStatus.kDelegateStatusUnknow;

        public MNpcFxComponent()
        {
            _onTaskInfoUpdate = new MEventHandler(onTaskInfoUpdate);
            _onDelegateInfoUpdate = new MEventHandler(onDelegateInfoUpdate);
        }

        public string TaskFx
        {
            get { return _fxTaskPath; }
            set
            {
                // Drops the object loaded for the old path before the new path is stored; loading
                // the new path happens in LateUpdate through setMObjActive.
                if (_fxTaskPath == value)
                    return;

                if (_fxTask != null)
                {
                    _fxTask.Reset();
                }
                _fxTaskPath = value;
            }
        }

        public MAttrNPC NpcAttr
        {
            get
            {
                MAttrNPC npcAttr = Entity.AttrComp as MAttrNPC;
                return npcAttr;
            }
        }

        public override void Attached()
        {
            base.Attached();
            // An NPC that also has HUDNpcFuncComponent gets 0.7 extra height. For example,
            // BoundageMaxY 2 gives an offset y of 1.7 instead of 1.
            HUDNpcFuncComponent npcFunc = Entity.GetMComponent<HUDNpcFuncComponent>();
            if(npcFunc != null)
            {
                _offset = new Vector3(0.0f, (Entity.BoundageMaxY / 2) + 0.7f, 0.0f);
            }
            else
            {
                _offset = new Vector3(0.0f, (Entity.BoundageMaxY / 2), 0.0f);
            }
            // Both refreshes run here so the markers and the minimap entry are set before any
            // update event arrives.
            refreshNpcStatus();
            refreshDelegateState();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _fxTask = MActionObjectPool<MGameObject>.Get();
            _fxTaskDelegate = MActionObjectPool<MGameObject>.Get();
        }

        public override void OnDetachFromHost()
        {
            // Removes the minimap entry keyed by this entity's UID, which matches the AddObj in
            // refreshMinMap.
            MSingleton<MapObjMgr>.singleton.RmObj(MapObjType.Delegate, Entity.UID);
            base.OnDetachFromHost();
            _fxTaskPath = null;
            _delegateStatus = DelegateStatus.kDelegateStatusUnknow;
            if (_fxTask != null)
            {
                _fxTask.Recycle();
                _fxTask = null;
            }
            if (_fxTaskDelegate != null)
            {
                _fxTaskDelegate.Recycle();
                _fxTaskDelegate = null;
            }
        }

        protected override void EventSubscribe()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnTaskInfoUpdate, _onTaskInfoUpdate);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnDelegateInfoUpdate, _onDelegateInfoUpdate);
        }

        protected override void EventUnsubscribe()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnTaskInfoUpdate, _onTaskInfoUpdate);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnDelegateInfoUpdate, _onDelegateInfoUpdate);
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            // fxOffset starts one unit below _offset. For example, an _offset y of 1.7 puts the
            // task marker 0.7 above the entity. The delegate marker moves up 0.6 to 1.3 only when
            // the task marker is active; otherwise it takes the lower 0.7 slot.
            Vector3 fxOffset = _offset - new Vector3(0.0f, 1.0f, 0.0f);
            Vector3 offsetDelta = new Vector3(0.0f, 0.6f, 0.0f);
            if (Entity != null)
            {
                if (_fxTask != null)
                {
                    // The task marker hides when no path is set, when the entity is invisible, in
                    // photo mode, while this NPC is used by a command block, or during theater
                    // playback.
                    bool isActive = !string.IsNullOrEmpty(_fxTaskPath) && Entity.IsVisible && !MSingleton<MPlayerInfo>.singleton.IsPhotoMode &&
                                        !ZalnoRel.CommandSystem.CommandBlockManager.IsNpcUsing(NpcAttr.NpcID) && 
                                        !MSingleton<Theater.MTheaterMgr>.singleton.IsPlaying;
                    setMObjActive(_fxTask, _fxTaskPath, isActive);
                    if (isActive)
                    {
                        _fxTask.Position = Entity.Position + fxOffset;
                        fxOffset += offsetDelta;
                    }
                }
                if (_fxTaskDelegate != null)
                {
                    // The delegate marker shows for waiting, perfected, abandoned and finished;
                    // accepted and unknown hide it.
                    bool isActive = Entity.IsVisible &&
                        (_delegateStatus == DelegateStatus.kDelegateStatusWaiting ||
                        _delegateStatus == DelegateStatus.kDelegateStatusPerfected ||
                        _delegateStatus == DelegateStatus.kDelegateStatusAbandoned ||
                        _delegateStatus == DelegateStatus.kDelegateStatusFinished) && 
                        !MSingleton<Theater.MTheaterMgr>.singleton.IsPlaying;

                    setMObjActive(_fxTaskDelegate, FX_TASK_DELEGATE, isActive);

                    if (isActive)
                    {
                        _fxTaskDelegate.Position = Entity.Position + fxOffset;
                    }
                }
            }
        }

        void refreshNpcStatus()
        {
            if (MGameContext.singleton.IsGameEditorMode)
            {
                return;
            }
            // A positive ToSceneID takes precedence over the current SceneID when asking Lua for
            // the task marker.
            uint sceneId = (MSingleton<MScene>.singleton.ToSceneID <= 0) ? MSingleton<MScene>.singleton.SceneID : MSingleton<MScene>.singleton.ToSceneID; 
            MAttrNPC npcAttr = Entity.AttrComp as MAttrNPC;
            int NpcId = npcAttr.NpcData.Id;
            //获取顶部信息
            string newFxTask = MSingleton<MGame>.singleton.LuaEngine.InvokeTableFunc<string, uint, int>("ModuleMgr.TaskMgr", "GetTaskNpcFx", sceneId, NpcId);

            // The same path keeps the current object and avoids reloading it.
            if (_fxTaskPath == newFxTask)
                return;

            if (_fxTask != null)
            {
                _fxTask.Reset();
            }
            _fxTaskPath = newFxTask;
        }

        void refreshNpcDelegateStatus()
        {
            if (MGameContext.singleton.IsGameEditorMode)
            {
                return;
            }
            MAttrNPC npcAttr = Entity.AttrComp as MAttrNPC;
            int NpcId = (Entity.AttrComp as MAttrNPC).NpcID;
            //获取委托模块管理器
            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<string>("MgrMgr", "GetMgr", "DelegateModuleMgr");
            //获取npc委托状态
            int iStatus = MSingleton<MGame>.singleton.LuaEngine.InvokeTableFunc<int, int>("ModuleMgr.DelegateModuleMgr", "GetNpcDelegateStatus", NpcId);
            // An int outside 0 to 5 is still cast, and then it matches no show condition in
            // LateUpdate or refreshMinMap.
            _delegateStatus = (DelegateStatus)iStatus;
        }

        void setMObjActive(MGameObject go, string location, bool active)
        {
            // Returns when the object's validity already matches the requested state, so load and
            // reset run only on a change.
            if(go.IsValid == active)
            {
                return;
            }
            else
            {
                if (active)
                {
                    go.IsActive = true;
                    go.Layer = MLayer.ID_TRANSPARENT_FX;
                    // When the prefab arrives, onFxLoaded plays the helper and every child
                    // particle system, inactive ones included; onFxReset stops them on reset.
                    go.LoadGoCallback += onFxLoaded;
                    go.ResetGoCallback = onFxReset;
                    go.Load(location);
                }
                else
                {
                    go.Reset();
                }
            }
        }

        private void onFxLoaded(GameObject go)
        {
            MoonCommonLib.IFxHelper fxHelper = go.GetComponent<MoonCommonLib.IFxHelper>();
            if (fxHelper != null)
            {
                fxHelper.PlayAll();

                // The pooled list avoids an allocation per load and is released after the loop.
                var allPs = MListPool<ParticleSystem>.Get();
                go.GetComponentsInChildren(true, allPs);
                for (int i = 0; i < allPs.Count; i++)
                {
                    allPs[i].Play();
                    var emission = allPs[i].emission;
                    emission.enabled = emission.enabled;
                }

                MListPool<ParticleSystem>.Release(allPs);
            }
        }

        private void onFxReset(GameObject go)
        {
            MoonCommonLib.IFxHelper fxHelper = go.GetComponent<MoonCommonLib.IFxHelper>();
            if (fxHelper != null)
            {
                fxHelper.StopAll();

                var allPs = MListPool<ParticleSystem>.Get();
                go.GetComponentsInChildren(true, allPs);
                for (int i = 0; i < allPs.Count; i++)
                {
                    allPs[i].Stop();
                }

                MListPool<ParticleSystem>.Release(allPs);
            }
        }

        void onTaskInfoUpdate(IEventArg args)
        {
            refreshNpcStatus();
        }

        void onDelegateInfoUpdate(IEventArg args)
        {
            refreshDelegateState();
        }

        private void refreshDelegateState()
        {
            refreshNpcDelegateStatus();
            refreshMinMap();
        }

        void refreshMinMap()
        {
            // The minimap shows waiting, perfected and finished but not abandoned, while the
            // delegate marker in LateUpdate does show abandoned.
            bool show = (_delegateStatus == DelegateStatus.kDelegateStatusWaiting || _delegateStatus == DelegateStatus.kDelegateStatusPerfected)
                || _delegateStatus == DelegateStatus.kDelegateStatusFinished;
            if (show)
            {
                MSingleton<MapObjMgr>.singleton.AddObj(MapObjType.Delegate, Entity.UID, new UnityEngine.Vector2(Entity.Position.x, Entity.Position.z));
            }
            else
            {
                MSingleton<MapObjMgr>.singleton.RmObj(MapObjType.Delegate, Entity.UID);
            }
        }
    }
}
