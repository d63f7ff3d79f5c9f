/*
 * Keeps the client-side trigger state for the current scene: trigger groups by group id, a map
 * from trigger id to entity UUID, one event dispatcher per trigger object and lazily created
 * parameter blocks. OnSceneDataLoaded rebuilds this state from the scene asset data: it clears
 * everything, spawns the trigger objects, then initialises the groups. Uninit, and OnLogout with
 * clearAccountData, tear the state down the same way and return each pooled object to its pool.
 * Start and Stop act on a local group when one exists, and otherwise send an enable or disable
 * message for that group id to the server. MSceneTriggerObjectParam is a fixed-size store of int
 * and string values indexed by enum value.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.SceneManagement;
using PbLocal;
using PriorityQueue;
using ROGameLibs;
using ROGameLibs.LuaEngine;
using ROGameLibs.Utility;
using TALNEVEX;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MSceneTriggerModuleMgr : MSingleton<MSceneTriggerModuleMgr>
    {
        /// <summary>
        /// Registers the box create and release callbacks with the GameObject pool before base
        /// init. CreateBoxGo passes the returned id back to the pool, and the id stays -1 until
        /// this runs.
        /// </summary>
        public override bool Init()
        {
            
            _boxGoAdapterId = MSingleton<MResGoPool>.singleton.Register(onCreateBoxGameObject, onReleaseBoxGameObject, 0);
            return base.Init();
        }

        void onReleaseBoxGameObject(GameObject obj)
        {

        }
        /// <summary>
        /// The pool calls this for a new box object. It adds the BoxCollider that CreateBoxGo later
        /// fetches and puts the object on MLayer.ID_NPC.
        /// </summary>
        void onCreateBoxGameObject(GameObject obj)
        {
            obj.AddComponent<BoxCollider>();
            obj.layer = MLayer.ID_NPC;
        }

        /// <summary>
        /// Takes a pooled box object, detaches it from any parent and returns its collider. The
        /// collider comes from onCreateBoxGameObject, so this depends on Init having registered
        /// that callback first.
        /// </summary>
        public BoxCollider CreateBoxGo()
        {
            GameObject go = MSingleton<MResGoPool>.singleton.CreateGo(_boxGoAdapterId);
            go.transform.parent = null;
            BoxCollider collider = go.GetComponent<BoxCollider>();
            return collider;
        }
        /// <summary>
        /// Gives the object back to the pool registered in Init; pass the gameObject of the
        /// collider that CreateBoxGo returned.
        /// </summary>
        public void ReleaseBoxGo(GameObject go)
        {
            MSingleton<MResGoPool>.singleton.DestroyGo(go);
        }

        public override void Uninit()
        {
            clearAllTriggerGroup();
            base.Uninit();
        }
        /// <summary>
        /// Trigger groups keyed by group id. Only OnSceneDataLoaded fills this map, and only
        /// clearAllTriggerGroup empties it.
        /// </summary>
        Dictionary<int, MSceneTriggerGroup> _groupDic = new Dictionary<int, MSceneTriggerGroup>();
        /// <summary>
        /// Trigger id to entity UUID. GetObject resolves the UUID through MEntityMgr on each call,
        /// so no entity reference is held here.
        /// </summary>
        Dictionary<int, ulong> _objectIdToUUID = new Dictionary<int, ulong>();
        /// <summary>
        /// One pooled dispatcher per trigger object id, created on the first AddEventListener for
        /// that id.
        /// </summary>
        Dictionary<int, MEventDispatcher> _eventDispatcher = new Dictionary<int, MEventDispatcher>();
        Dictionary<int, MSceneTriggerObjectParam> _objectParam = new Dictionary<int, MSceneTriggerObjectParam>();
        int _boxGoAdapterId = -1;

        /// <summary>
        /// The first registration wins. A repeated trigger id is logged with the current scene id
        /// and the earlier UUID is kept, so call RemoveObject before registering the id again.
        /// </summary>
        public void AddObject(int triggerId, ulong uuid)
        {
            if (_objectIdToUUID.ContainsKey(triggerId))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Already Contain TriggerId={0}, scene id={1}", triggerId, MSingleton<MScene>.singleton.SceneID);
                return;
            }
            _objectIdToUUID.Add(triggerId, uuid);
        }
        public void RemoveObject(int triggerId)
        {
            _objectIdToUUID.Remove(triggerId);
        }
        /// <summary>
        /// Returns null when the id was never added or has been removed; otherwise returns whatever
        /// MEntityMgr gives for the stored UUID.
        /// </summary>
        public MObject GetObject(int triggerId)
        {
            UInt64 uuid;
            if (!_objectIdToUUID.TryGetValue(triggerId, out uuid))
            {
                return null;
            }
            return MSingleton<MEntityMgr>.singleton.GetObject(uuid);
        }

        #region param
        /// <summary>
        /// Never returns null. The first request for a trigger id takes a block from the pool and
        /// stores it; later calls return that same block until clearAllTriggerGroup releases it.
        /// </summary>
        public MSceneTriggerObjectParam GetObjectParam(int triggerId)
        {
            MSceneTriggerObjectParam param;
            if (!_objectParam.TryGetValue(triggerId, out param))
            {
                param = MCommonObjectPool<MSceneTriggerObjectParam>.Get();
                _objectParam[triggerId] = param;
            }
            return param;
        }
        #endregion

        #region trigger logic
        /// <summary>
        /// Returns every pooled object held here to its pool. Dispatchers are emptied and param
        /// blocks zeroed before release, so a later Get doesn't see old handlers or values. Each
        /// dictionary is cleared only after its loop, because changing it inside foreach would
        /// throw.
        /// </summary>
        void clearAllTriggerGroup()
        {
            _objectIdToUUID.Clear();
            foreach (var groupItem in _groupDic)
            {
                MActionObjectPool<MSceneTriggerGroup>.Release(groupItem.Value);
            }
            _groupDic.Clear();
            foreach (var eventItem in _eventDispatcher)
            {
                eventItem.Value.ClearAll();
                MCommonObjectPool<MEventDispatcher>.Release(eventItem.Value);
            }
            _eventDispatcher.Clear();

            foreach (var enventItem in _objectParam)
            {
                enventItem.Value.Clear();
                MCommonObjectPool<MSceneTriggerObjectParam>.Release(enventItem.Value);
            }
            _objectParam.Clear();
        }
        /// <summary>
        /// Only a logout that clears account data drops the trigger state; any other logout keeps
        /// groups, mappings and listeners.
        /// </summary>
        public override void OnLogout(bool clearAccountData = true)
        {
            if (clearAccountData)
            {
                clearAllTriggerGroup();
            }
        }
        /// <summary>
        /// Returns null when no group with that id was created for the current scene; Start and
        /// Stop then send the request to the server instead.
        /// </summary>
        public MSceneTriggerGroup Get(int triggerGroupId)
        {
            MSceneTriggerGroup state;
            if (_groupDic.TryGetValue(triggerGroupId, out state))
            {
                return state;
            }
            return null;
        }
        /// <summary>
        /// When Init fails, the group goes back to its pool and null is returned, so callers only
        /// ever get initialised groups.
        /// </summary>
        MSceneTriggerGroup createTriggerGroup(PbLocal.MCSceneTriggerGroupData data, bool toServer)
        {
            MSceneTriggerGroup group = MActionObjectPool<MSceneTriggerGroup>.Get();
            if (!group.Init(data, toServer))
            {
                MActionObjectPool<MSceneTriggerGroup>.Release(group);
                return null;
            }

            return group;
        }
        public void OnSceneDataLoaded()
        {
            // 清除老的group
            clearAllTriggerGroup();

            // Creates one scene trigger object per client object entry, each with a fresh UUID and
            // the entry's position and face.
            List<MSceneTriggerObjectData> objectList = MSingleton<MSceneMgr>.singleton.GetAssetData.clientObjectList;
            for (int i = 0, count = objectList.Count; i < count; ++i)
            {
                MSceneTriggerObjectData data = objectList[i];
                MSceneTriggerObject sceneTriggerObject = MSingleton<MEntityMgr>.singleton.CreateSceneTriggerObject(MSingleton<MEntityMgr>.singleton.GenerateUUID(), data.Id, new Vector3(data.Position.X, data.Position.Y, data.Position.Z), data.Face);
            }

            // Groups are built with toServer false, and any group whose Init fails is skipped. The
            // clear at the start of this method matters here, because Add throws on a key left
            // over from the previous scene.
            Dictionary<int, MCSceneTriggerGroupData> groupDic = MSingleton<MSceneMgr>.singleton.GetAssetData.triggerGroupDict;
            foreach (var pair in groupDic)
            {
                MSceneTriggerGroup state = createTriggerGroup(pair.Value, false);
                if (state != null)
                {
                    _groupDic.Add(pair.Key, state);
                }
            }

        }
        #endregion

        #region handle event
        /// <summary>
        /// All handlers for one trigger object share one dispatcher. The dispatcher stays in the
        /// map even after its last handler is removed.
        /// </summary>
        public void AddEventListener(int triggerObjectId, MEventType eventType, MEventHandler handler)
        {
            MEventDispatcher dispatcher;
            if (!_eventDispatcher.TryGetValue(triggerObjectId, out dispatcher))
            {
                dispatcher = MCommonObjectPool<MEventDispatcher>.Get();
                _eventDispatcher.Add(triggerObjectId, dispatcher);
            }
            dispatcher.AddEventListener(eventType, handler);
        }
        /// <summary>
        /// Does nothing when the trigger object never had a listener.
        /// </summary>
        public void RemoveEventListener(int triggerObjectId, MEventType eventType, MEventHandler handler)
        {
            MEventDispatcher dispatcher;
            if (!_eventDispatcher.TryGetValue(triggerObjectId, out dispatcher))
            {
                return;
            }
            dispatcher.RemoveEventListener(eventType, handler);
        }
        /// <summary>
        /// Does nothing for a trigger object with no dispatcher, so events fired before any
        /// listener registers are dropped.
        /// </summary>
        public void FireEvent(int triggerObjectId, MEventType eventType, IEventArg args = null)
        {
            MEventDispatcher dispatcher;
            if (!_eventDispatcher.TryGetValue(triggerObjectId, out dispatcher))
            {
                return;
            }
            dispatcher.FireEvent(eventType, args);
        }
        #endregion

        /// <summary>
        /// Resets the listed groups first, then the listed objects. An id is skipped when it has no
        /// local group, no mapped entity, or an entity that isn't an MSceneTriggerObject. An object
        /// is reset only when its CanReset allows it.
        /// </summary>
        public void Reset(TALNEVEX.TriggerResetInfo info)
        {
            for(int i = 0; i < info.Groupids.Count; ++i)
            {
                var group = Get(info.Groupids[i].Value);
                if(group != null)
                {
                    group.Reset();
                }
            }
            for (int i = 0; i < info.Objectids.Count; ++i)
            {
                var obj = GetObject(info.Objectids[i].Value) as MSceneTriggerObject;
                if (obj != null)
                {
                    if(obj.CanReset())
                    {
                        obj.Reset();
                    }
                }
            }
        }
        /// <summary>
        /// A group known locally is started directly. Otherwise an enable request for that group
        /// id, with TriggerId set to -1, is sent to the server.
        /// </summary>
        public void Start(int groupId)
        {
            MSceneTriggerGroup group = Get(groupId);
            if(group == null)
            {
                PtcC2G_SceneTriggerGroupCtlImplServer ptc = PtcC2G_SceneTriggerGroupCtlImplServer.GetInstance();
                ptc.Data.Enable = true;
                ptc.Data.GroupId = groupId;
                ptc.Data.TriggerId = -1;
                MSingleton<MNetClient>.singleton.Send(ptc);
            }
            else
            {
                group.Start();
            }
        }
        /// <summary>
        /// Same as Start but with Enable false, so an unknown group id becomes a disable request to
        /// the server.
        /// </summary>
        public void Stop(int groupId)
        {
            MSceneTriggerGroup group = Get(groupId);
            if (group == null)
            {
                PtcC2G_SceneTriggerGroupCtlImplServer ptc = PtcC2G_SceneTriggerGroupCtlImplServer.GetInstance();
                ptc.Data.Enable = false;
                ptc.Data.GroupId = groupId;
                ptc.Data.TriggerId = -1;
                MSingleton<MNetClient>.singleton.Send(ptc);
            }
            else
            {
                group.Stop();
            }
        }
    }

    /// <summary>
    /// Stores int and string values per trigger object, one slot for each enum value below its
    /// Count member. The manager pools these blocks and calls Clear on each before returning it to
    /// the pool.
    /// </summary>
    public class MSceneTriggerObjectParam
    {
        private int[] intParams = new int[MEnum2Int<ROSceneTriggerObjectInt32ParamType>.ToInt(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Count)];
        private string[] stringParams = new string[MEnum2Int<ROSceneTriggerObjectStringParamType>.ToInt(ROSceneTriggerObjectStringParamType.STOStringParamType_Count)];

        public void Clear()
        {
            int count = MEnum2Int<ROSceneTriggerObjectInt32ParamType>.ToInt(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Count);
            for (int i = 0; i < count; ++i)
            {
                intParams[i] = 0;
            }
            count = MEnum2Int<ROSceneTriggerObjectStringParamType>.ToInt(ROSceneTriggerObjectStringParamType.STOStringParamType_Count);
            for (int i = 0; i < count; ++i)
            {
                stringParams[i] = null;
            }
        }

        /// <summary>
        /// An out-of-range type reads as 0, which callers can't tell apart from a stored 0.
        /// </summary>
        public int GetValue(ROSceneTriggerObjectInt32ParamType type)
        {
            if(CheckInValid(type))
            {
                return 0;
            }
            return intParams[MEnum2Int<ROSceneTriggerObjectInt32ParamType>.ToInt(type)];
        }

        /// <summary>
        /// Adds value to the slot and returns the new total; for example, a slot holding 3 holds
        /// and returns 5 after IncrValue(type, 2). Negative values subtract. An invalid type
        /// returns 0 and changes nothing.
        /// </summary>
        public int IncrValue(ROSceneTriggerObjectInt32ParamType type, int value)
        {
            if (CheckInValid(type))
            {
                return 0;
            }
            int index = MEnum2Int<ROSceneTriggerObjectInt32ParamType>.ToInt(type);
            intParams[index] += value;
            return intParams[index];
        }
        public string GetValue(ROSceneTriggerObjectStringParamType type)
        {
            if (CheckInValid(type))
            {
                return null;
            }
            return stringParams[MEnum2Int<ROSceneTriggerObjectStringParamType>.ToInt(type)];

        }
        /// <summary>
        /// Returns the value just stored. An invalid type returns null and stores nothing.
        /// </summary>
        public string SetValue(ROSceneTriggerObjectStringParamType type, string value)
        {
            if (CheckInValid(type))
            {
                return null;
            }
            int index = MEnum2Int<ROSceneTriggerObjectStringParamType>.ToInt(type);
            stringParams[index] = value;
            return stringParams[index];
        }

        /// <summary>
        /// The Count member is itself invalid, as is any negative value cast to the enum, so every
        /// accepted type indexes inside the arrays.
        /// </summary>
        bool CheckInValid(ROSceneTriggerObjectInt32ParamType type)
        {
            return type >= ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Count || type < 0;
        }
        bool CheckInValid(ROSceneTriggerObjectStringParamType type)
        {
            return type >= ROSceneTriggerObjectStringParamType.STOStringParamType_Count || type < 0;
        }
    }
}
