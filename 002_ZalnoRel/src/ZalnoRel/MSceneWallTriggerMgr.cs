/*
 * Keeps every scene wall trigger in the current scene by wall id, plus a map from server uuids to
 * those ids for walls the server controls. ShowStaticWallTriggers creates client-side walls from
 * the scene asset data. AddOrUpdateDynamicWallTrigger binds server wall data to an existing wall
 * or creates one, then syncs it. Clear and remove calls destroy dynamic walls and reset or drop
 * static ones. A bit mask of HUD-blocking reasons decides whether trigger HUDs are enabled.
 */
using Common;
using kw;
using TALNEVEX;
using Common;
using MoonCommonLib;
using PbLocal;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace ZalnoRel
{
    public class MSceneWallTriggerMgr : MSingleton<MSceneWallTriggerMgr>
    {
        /// <summary>
        /// One bit per TriggerHudEnableEnum value; the HUD is enabled only while no bit is set.
        /// </summary>
        private int _triggerEnableMask = 0;

        //场景里的触发点(静态+动态)
        public ICollection<MSceneWallTrigger> AllTriggers { get { return _triggerDict.Values; } }

        /// <summary>
        /// All walls keyed by wall data id; the uuid map below points into it.
        /// </summary>
        private Dictionary<int, MSceneWallTrigger> _triggerDict = new Dictionary<int, MSceneWallTrigger>();

        //动态触发点
        Dictionary<ulong, int> _dynamicTriggerDict = new Dictionary<ulong, int>();

        /// <summary>
        /// Parent for walls created here; made on first creation and dropped on logout.
        /// </summary>
        Transform _triggerParent = null;
        public enum TriggerHudEnableEnum
        {
            PHOTO = 0,
            CLIMB,
            FISH,
            SCENE_OBJ,
            VEHICLE_FALL,
            VEHICLE_FLY,
            TASK,
            COOKING,
            LIFE_PROFESSION,
            NPC_TALK,
        }

        public bool TriggerHudEnabled
        {
            get { return _triggerEnableMask == 0; }
        }

        /// <summary>
        /// Sets or clears one reason bit and refreshes scene-object visibility only when the
        /// overall state flips. Disabling PHOTO gives mask 1 and refreshes; disabling CLIMB too
        /// gives 3 and does not refresh; enabling both returns to 0 and refreshes.
        /// </summary>
        public void SetTriggerEnableMask(TriggerHudEnableEnum layer, bool enable)
        {
            var hudEnabled = TriggerHudEnabled;
            if (enable)
            {
                _triggerEnableMask &= ~(1 << (int)layer);
            }
            else
            {
                _triggerEnableMask |= (1 << (int)layer);
            }
            if (hudEnabled != TriggerHudEnabled)
            {
                MSceneObjController.singleton.UpdateVisible();
            }
        }
        /// <summary>
        /// A second registration of the same id is ignored with a warning, so the first wall stays.
        /// </summary>
        public void AddStaicWallTrigger(int id, MSceneWallTrigger trigger)
        {
            if (_triggerDict.ContainsKey(id))
            {
                MDebug.singleton.AddWarningLogF("SceneWallTrigger[id={0}] twice add to dict", id);
                return;
            }
            _triggerDict[id] = trigger;
        }

        /// <summary>
        /// Dynamic pass: each server-bound wall stops checking, and walls flagged IsDynamic whose
        /// GameObject still exists are destroyed and dropped from _triggerDict. Static walls the
        /// server had bound stay. The second pass either unregisters fog triggers and then empties
        /// the dictionary (includeStatic) or resets every remaining wall.
        /// </summary>
        public void ClearWallTriggers(bool includeStatic)
        {
            //清理场景中的动态墙
            foreach (var kvp in _dynamicTriggerDict)
            {
                MSceneWallTrigger trigger;
                if (_triggerDict.TryGetValue(kvp.Value, out trigger))
                {
                    trigger.RemoveCheckEvent();

                    if (trigger.SceneWallData.IsDynamic)
                    {
                        if (trigger.gameObject)
                        {
                            Object.Destroy(trigger.gameObject);
                            _triggerDict.Remove(kvp.Value);
                        }
                    }
                }
            }
            _dynamicTriggerDict.Clear();

            //重置静态墙
            foreach (var kvp in _triggerDict)
            {
                if (includeStatic)
                {
                    if (kvp.Value.SceneWallData.WallType == SceneWallType.FogTrigger)
                    {
                        kvp.Value.RemoveCheckEvent();
                    }
                }
                else
                {
                    kvp.Value.Reset();
                }
            }

            if (includeStatic)
            {
                _triggerDict.Clear();
            }
        }

        /// <summary>
        /// Null when the uuid is unbound or its wall id is no longer in _triggerDict.
        /// </summary>
        public MSceneWallTrigger GetDynamicWallTrigger(ulong uuid)
        {
            int wallId;
            if (_dynamicTriggerDict.TryGetValue(uuid, out wallId))
            {
                MSceneWallTrigger trigger;
                _triggerDict.TryGetValue(wallId, out trigger);
                return trigger;
            }
            return null;
        }

        /// <summary>
        /// The uuid binding is dropped even when no wall was found.
        /// </summary>
        public void RemoveDynamicWallTrigger(ulong uuid)
        {
            var trigger = GetDynamicWallTrigger(uuid);
            if (trigger != null)
            {
                trigger.RemoveCheckEvent();
                //动态墙进行销毁
                if (trigger.SceneWallData.IsDynamic)
                {
                    Object.Destroy(trigger.gameObject);
                    _triggerDict.Remove(trigger.DataId);
                }
            }

            _dynamicTriggerDict.Remove(uuid);
        }

        /// <summary>
        /// Resolution order: the wall bound to this uuid, then any wall already registered with the
        /// server's WallId (for example a static wall created by ShowStaticWallTriggers), then a
        /// new wall built from the scene asset data. If none applies, it logs and returns. A wall
        /// whose stored UID differs from uuid is reset and synced as an initial sync. For example,
        /// a static wall with UID 0 receiving uuid 5 is forced to reset.
        /// </summary>
        public void AddOrUpdateDynamicWallTrigger(ulong uuid, WallData serverWallData)
        {
            MSceneMgr.AssetData data = MSceneMgr.singleton.GetAssetData;

            PbLocal.MSceneWallData clientWallData = null;//res 里的wall data

            MSceneWallTrigger trigger = GetDynamicWallTrigger(uuid);//根据server端uuid在这边找到的客户端trigger
            if (trigger == null)
            {
                //创建动态触发器
                //服务器动态添加的情况
                if (!_triggerDict.TryGetValue(serverWallData.WallId, out trigger))
                {
                    //服务器初始构建的情况，根据WallId来确定是动态墙还是静态墙
                    if (data.wallDict.TryGetValue(serverWallData.WallId, out clientWallData))
                    {
                        trigger = createWallTrigger(uuid, clientWallData);
                        _triggerDict.Add(trigger.DataId, trigger);
                    }
                    else
                    {
                        MDebug.singleton.AddErrorLogF("can't find Scene[id={1}] wallData[wallId = {0}], 请先确认服务器与客户端配置是否一致, >=20000 id 找美术(可能和AB有关), <20000 找策划",
                            serverWallData.WallId, MScene.singleton.SceneID);
                        return;
                    }
                }

                //绑定同样id的检查
                int oldWallId;
                // Reaching here with the uuid already mapped means its mapped wall id was missing
                // from _triggerDict; the error is logged and the mapping is overwritten.
                if (_dynamicTriggerDict.TryGetValue(uuid, out oldWallId))
                {
                    MDebug.singleton.AddErrorLogF("the same key has already been added, uuid={0}, wallId={1}, afterWallId={2}, SceneId={3}", uuid, oldWallId, serverWallData.WallId, MScene.singleton.SceneID);
                }
                if(trigger == null)
                {
                    MDebug.singleton.AddErrorLogF("wallTrigger is null, Scene[id={1}] wallData[wallId = {0}]", serverWallData.WallId, MScene.singleton.SceneID);
                    return;
                }
                //绑定
                _dynamicTriggerDict[uuid] = serverWallData.WallId;
            }

            if (clientWallData == null)//客户端保存的数据不变化
            {
                clientWallData = trigger.SceneWallData;
            }

            var forceUpdate = trigger.UID != uuid;
            trigger.UID = uuid;
            trigger.Enable = serverWallData.Enable;
            if (forceUpdate)
            {
                trigger.Reset();
            }
            trigger.SyncData(serverWallData, forceUpdate);
            trigger.RegisterCheckEvent();
        }

        /// <summary>
        /// Creates a wall with UID 0 for each non-dynamic entry in the scene asset data that has
        /// none yet. Only fog triggers start checking here; other walls register when server data
        /// arrives through AddOrUpdateDynamicWallTrigger.
        /// </summary>
        public void ShowStaticWallTriggers()
        {
            MSceneMgr.AssetData data = MSceneMgr.singleton.GetAssetData;
            foreach (var kvp in data.wallDict)
            {
                if (kvp.Value.IsDynamic)
                {
                    //为减少资源添加，动态墙资源目前保存在静态墙文件中，所以这边要进行过滤
                    continue;
                }

                //没有添加进去的创建并绑定检查
                MSceneWallTrigger trigger = null;
                if (!_triggerDict.TryGetValue(kvp.Value.Id, out trigger))
                {
                    trigger = createWallTrigger(0, kvp.Value);
                    _triggerDict.Add(kvp.Value.Id, trigger);
                    if (trigger.SceneWallData.WallType == SceneWallType.FogTrigger)
                    {
                        trigger.RegisterCheckEvent();
                    }
                }
            }
        }

        public void RefreshWallTriggers()
        {
            foreach (var item in _triggerDict)
            {
                if (item.Value.trigger != null)
                    item.Value.trigger.Refresh();
            }
        }

        /// <summary>
        /// Sets SceneWallData and the trigger right after AddComponent. The wall's own Start then
        /// finds its data present and a trigger bound, so it takes the repositioning branch and
        /// builds its boxes from that data.
        /// </summary>
        private MSceneWallTrigger createWallTrigger(ulong uid, PbLocal.MSceneWallData wallData)
        {
            GameObject go = new GameObject((wallData.IsDynamic ? "DynamicTrigger" : "StaticTrigger") + wallData.Id.ToString());

            if (_triggerParent == null)
            {
                GameObject triggersContainer = new GameObject("Triggers");
                _triggerParent = triggersContainer.transform;
            }
            go.transform.parent = _triggerParent;
            MSceneWallTrigger trigger = go.AddComponent<MSceneWallTrigger>();
            trigger.UID = uid;
            trigger.SceneWallData = wallData;
            var pos = new Vector3(wallData.Pos.X, wallData.Pos.Y, wallData.Pos.Z);
            trigger.transform.position = pos;
            trigger.transform.rotation = Quaternion.Euler(0, wallData.Face, 0);
            trigger.trigger = MSceneTriggerMgr.singleton.Get(trigger, wallData);
            return trigger;
        }

        /// <summary>
        /// Acts only while the HUD is enabled and the given id is the one the scene-object
        /// controller currently holds.
        /// </summary>
        public void SelectSceneObjHudByTriggerId(int triggerId)
        {
            if (!TriggerHudEnabled) return;
            if (MSceneObjController.singleton.TriggerID == triggerId)
            {
                MSceneObjController.singleton.OnClicked();
            }
        }

        public void Update(float fDelta)
        {

        }

        /// <summary>
        /// With clearAccountData, static walls are reset but kept, and the parent reference is
        /// dropped without destroying it. The HUD mask is cleared in every case.
        /// </summary>
        public override void OnLogout(bool clearAccountData = true)
        {
            if (clearAccountData)
            {
                ClearWallTriggers(false);
                _triggerParent = null;
            }
            _triggerEnableMask = 0;
        }
    }

}
