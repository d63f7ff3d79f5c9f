/*
 * Keeps the registry of check-in photo targets and answers which trigger ids are currently
 * photographable. NPC, monster and entity targets are stored as data keyed by their ids and pushed
 * onto matching live entities as MCheckInCameraComponent photo ids, while position and viewport
 * targets become scene objects. AddCheckInCameraById and RemoveCheckInCameraById reference-count
 * monster, NPC and position table ids, so only the first add creates state and only the last
 * remove tears it down. Position and viewport data outlive a scene, while their scene objects are
 * built only for the current scene, either on add or in OnSceneLoaded, and are dropped from the
 * lookup tables in OnLeaveScene. GetTriggerIds filters all three kinds by screen position and by
 * each object's own limit or validity check.
 */
using MoonCommonLib;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalnoRel
{
    public class MCheckInCameraManager : MSingleton<MCheckInCameraManager>
    {
        #region 对外接口

        /// <summary>
        /// Pending asynchronous prefab loads keyed by position trigger id, so a load still in
        /// flight can be cancelled before its trigger is recreated or removed.
        /// </summary>
        private static Dictionary<int, uint> _CheckInCameraTriggerTaskIds = new Dictionary<int, uint>();

        /// <summary>
        /// Loaded position trigger components for the current scene, keyed by trigger id; entries
        /// appear only when the asynchronous load callback runs.
        /// </summary>
        public static Dictionary<int, MCheckInCameraTrigger> PositionCheckInCameraTriggers = new Dictionary<int, MCheckInCameraTrigger>();

        //拍照拍摄对象的Component集合 在MCameraCheckInComponent进行注册
        public static readonly HashSet<MCheckInCameraComponent> VisibleComponents = new HashSet<MCheckInCameraComponent>();

        /// <summary>
        /// Pooled viewport triggers for the current scene, keyed by the row's TriggerId rather than
        /// the viewport id; MCameraCheckInViewPortComponent updates each one every frame.
        /// </summary>
        public static readonly Dictionary<int, MCheckInViewPortTrigger> VisibleViewPortTriggers = new Dictionary<int, MCheckInViewPortTrigger>();

        //用于操作TriggerId的引用计数
        private static readonly Dictionary<int, int> _CheckInCameraCountNumberDict = new Dictionary<int, int>();

        /// <summary>
        /// Keyed by NpcID; each entry's PhotoIds set collects every trigger id that targets that
        /// NPC.
        /// </summary>
        public static Dictionary<int, MCheckInCameraData> NpcCheckInCameraData = new Dictionary<int, MCheckInCameraData>();

        /// <summary>
        /// Keyed by the monster's EntityID from its attribute component, with photo ids gathered
        /// the same way as for NPCs.
        /// </summary>
        public static Dictionary<int, MCheckInCameraData> MonsterCheckInCameraData = new Dictionary<int, MCheckInCameraData>();

        /// <summary>
        /// Keyed by a single entity's UID, for targets that are one instance rather than every
        /// entity of a kind.
        /// </summary>
        public static Dictionary<ulong, MCheckInCameraData> EntityCheckInCameraData = new Dictionary<ulong, MCheckInCameraData>();

        //给PositionCheckInCameraData用的
        private static readonly Dictionary<int, PositionCheckInCameraData> TriggerPositionDatas = new Dictionary<int, PositionCheckInCameraData>();

        //给CheckInViewPort用的
        private static readonly Dictionary<int, CheckInViewPortTable.RowData> ViewportTriggerDict = new Dictionary<int, CheckInViewPortTable.RowData>();

        /// <summary>
        /// Builds a list of trigger ids without duplicates from three sources: position triggers,
        /// components on entities, and viewport triggers. Each Contains check scans the list, so
        /// cost grows with the number of ids.
        /// </summary>
        public static List<int> GetTriggerIds()
        {
            var list = new List<int>();

            //加载 Position 触发对象
            foreach (var positionCheckInTrigger in PositionCheckInCameraTriggers.Values)
            {
                var trans = positionCheckInTrigger.transform;
                var pos = trans.position;
                // A position trigger counts only when its point is inside the central screen area
                // and its own FitLimit check passes.
                if (IsInCamera(pos)
                    && positionCheckInTrigger.FitLimit()) // 主角处在位置触发点的附近 && 触发点在玩家相机的视野范围内
                {
                    if (!list.Contains(positionCheckInTrigger.triggerId))
                    {
                        list.Add(positionCheckInTrigger.triggerId);
                    }
                }
            }

            //加载 生物，Npc 的触发对象
            foreach (var component in VisibleComponents)
            {
                // The host's scene position must be on screen and the component's FitLimit must
                // pass before its data is looked up.
                var pos = component.Host.ToSceneObject.Position;
                if (!IsInCamera(pos))
                    continue;
                if (!component.FitLimit())
                    continue;
                // A component counts only while the manager still holds data for its host: NPCs by
                // NpcID, monsters by EntityID, and any other entity by UID. A component left on an
                // entity after its data is removed adds nothing.
                if (component.Host.IsNpc)
                {
                    if (component?.Host?.ToNpc?.AttrNPC == null || !NpcCheckInCameraData.ContainsKey(component.Host.ToNpc.AttrNPC.NpcID))
                    {
                        continue;
                    }
                }
                else if (component.Host.IsMonster)
                {
                    if (component?.Host?.ToEntity?.AttrComp == null || !MonsterCheckInCameraData.ContainsKey(component.Host.ToEntity.AttrComp.EntityID))
                    {
                        continue;
                    }
                }
                else
                {
                    if (component?.Host?.ToEntity?.AttrComp == null || !EntityCheckInCameraData.ContainsKey(component.Host.ToEntity.UID))
                    {
                        continue;
                    }
                }
                // Every photo id on the component is added, since several table rows can target
                // the same object.
                foreach (var takePhotoId in component.TakePhotoIds)
                {
                    if (!list.Contains(takePhotoId))
                    {
                        list.Add(takePhotoId);
                    }
                }
            }

            //加载 ViewPort 触发对象
            foreach (var viewPort in VisibleViewPortTriggers.Values)
            {
                // Viewports are filtered only by their own IsValid, with no screen-area test here.
                if (viewPort.IsValid())
                {
                    if (!list.Contains(viewPort.triggerId))
                    {
                        list.Add(viewPort.triggerId);
                    }
                }
            }

            return list;
        }

        public static bool IsInCamera(Vector3 worldPos)
        {
            // A negative screen z means the point is behind the camera.
            var screenPos = MSingleton<MScene>.singleton.GameCamera.UCam.WorldToScreenPoint(worldPos);
            if (screenPos.z < 0)
            {
                return false;
            }
            var safeArea = Screen.safeArea;
            var width = safeArea.xMax - safeArea.xMin;
            var heigth = safeArea.yMax - safeArea.yMin;
            // The point must fall inside the middle 60 percent of the safe area on both axes. For
            // a safe area 1000 wide starting at x 0, x must lie between 200 and 800.
            return screenPos.x >= safeArea.xMin + width * 0.2f && screenPos.x <= safeArea.xMax - width * 0.2f && screenPos.y >= safeArea.yMin + heigth * 0.2f && screenPos.y <= safeArea.yMax - heigth * 0.2f;
        }

        //场景加载完成之后调用
        public static void OnSceneLoaded()
        {
            // Rebuilds scene objects from the stored data that matches the new scene id, for
            // position triggers first and then viewports.
            foreach (var positionTriggerData in TriggerPositionDatas)
            {
                if (positionTriggerData.Value.SceneId == (long)MSingleton<MScene>.singleton.SceneID)
                {
                    CreateCheckInCameraTrigger(positionTriggerData.Key, positionTriggerData.Value.Position);
                }
            }

            foreach (var viewPortData in ViewportTriggerDict)
            {
                if (viewPortData.Value.SceneId == MSingleton<MScene>.singleton.SceneID)
                {
                    CreateViewPort(viewPortData.Value);
                }
            }
        }

        //离开场景和退出游戏调用
        public static void OnLeaveScene()
        {
            foreach (var viewPort in VisibleViewPortTriggers.Values)
            {
                // Viewport triggers go back to the pool before the dictionary is cleared. The
                // stored position and viewport data are kept, so OnSceneLoaded can rebuild them in
                // the next scene.
                MActionObjectPool<MCheckInViewPortTrigger>.Release(viewPort);
            }

            //根据SceneID_PositionCheckInCameraInfo生成出来的Position触发点
            PositionCheckInCameraTriggers.Clear();
            VisibleViewPortTriggers.Clear();
        }

        public static MCheckInCameraData ToCameraData(CheckInCameraTable.RowData row)
        {
            // The row's own id becomes the only photo id, and the camera type is always Normal.
            var data = new MCheckInCameraData
            {
                PhotoIds = new HashSet<int> { row.Id },
                TargetId = row.TargetId.ToList(),
                TargetType = (CheckInCameraTargetType)row.Type,
                Type = CheckInCameraType.Normal,
                LimitDistance = row.LimitDistance,
                LimitAngle = row.LimitAngle
            };
            return data;
        }

        //用于运行时添加Npc的触发点
        public static void AddNpcComponent(MNpc npc)
        {
            // An NPC with no registered data gets nothing. Otherwise an existing component is
            // reused or a new one is created, and every photo id for that NpcID is added to it.
            if (!NpcCheckInCameraData.ContainsKey(npc.AttrNPC.NpcID)) return;
            var com = npc.GetMComponent<MCheckInCameraComponent>();
            if (com == null)
            {
                com = MSingleton<MComponentMgr>.singleton.CreateComponent<MCheckInCameraComponent>(npc);
            }

            foreach (var photoId in NpcCheckInCameraData[npc.AttrNPC.NpcID].PhotoIds)
            {
                com.TakePhotoIds.Add(photoId);
            }
        }

        public static void AddMonsterComponent(MEntity entity, float distanceLimit, float angleLimit)
        {
            // Same as AddNpcComponent, with lookups by the entity's EntityID in the monster data.
            if (!MonsterCheckInCameraData.ContainsKey(entity.AttrComp.EntityID)) return;
            var com = entity.GetMComponent<MCheckInCameraComponent>();
            if (com == null)
            {
                com = MSingleton<MComponentMgr>.singleton.CreateComponent<MCheckInCameraComponent>(entity);
            }

            foreach (var photoId in MonsterCheckInCameraData[entity.AttrComp.EntityID].PhotoIds)
            {
                com.TakePhotoIds.Add(photoId);
            }
        }

        public static void AddEntityComponent(MEntity entity, float distanceLimit, float angleLimit)
        {
            // Same as AddNpcComponent, with lookups by the entity's UID in the entity data.
            if (!EntityCheckInCameraData.ContainsKey(entity.UID)) return;
            var com = entity.GetMComponent<MCheckInCameraComponent>();
            if (com == null)
            {
                com = MSingleton<MComponentMgr>.singleton.CreateComponent<MCheckInCameraComponent>(entity);
            }

            foreach (var photoId in EntityCheckInCameraData[entity.UID].PhotoIds)
            {
                com.TakePhotoIds.Add(photoId);
            }
        }

        /// <summary>
        /// 根据NPCid添加一个拍摄对象
        /// </summary>
        /// <param name="triggerId">触发Id</param>
        /// <param name="npcId">NpcId</param>
        /// <param name="type">相机类型</param>
        /// <param name="distanceLimit">与目标的距离判断类型</param>
        /// <param name="angleLimit">与目标的角度判断类型</param>
        public static void AddNpcCheckInCamera(int triggerId, int npcId, CheckInCameraType type = CheckInCameraType.Normal, float distanceLimit = 0, float angleLimit = 0)
        {
            MCheckInCameraData distanceAngleData;
            // When the NPC already has data, only the trigger id is added; the type and limits
            // passed by later calls are not applied to it.
            if (NpcCheckInCameraData.TryGetValue(npcId, out distanceAngleData))
            {
                distanceAngleData.PhotoIds.Add(triggerId);
            }
            else
            {
                NpcCheckInCameraData.Add(npcId, new MCheckInCameraData
                {
                    PhotoIds = new HashSet<int>
                    {
                        triggerId
                    },
                    TargetId = new List<float> { npcId },
                    TargetType = CheckInCameraTargetType.Npc,
                    Type = type,
                    LimitDistance = distanceLimit,
                    LimitAngle = angleLimit
                });
            }

            // Scans every entity from a pooled list and attaches photo ids to each live NPC with
            // this NpcID; the list is released back to the pool afterwards.
            List<MEntity> mentities = MListPool<MEntity>.Get();
            MSingleton<MEntityMgr>.singleton.GetMEntities(mentities);
            foreach (var entity in mentities)
            {
                var npc = entity.ToNpc;
                if (npc == null)
                {
                    continue;
                }

                if (!NpcCheckInCameraData.ContainsKey(npcId)) continue;
                if (npc.AttrNPC.NpcID != npcId) continue;
                AddNpcComponent(npc);
            }
            MListPool<MEntity>.Release(mentities);
        }

        /// <summary>
        /// 根据NpcId移除一个拍摄对象
        /// </summary>
        /// <param name="npcId">NpcId</param>
        public static void RemoveNpcCheckInCamera(int npcId)
        {
            // Removes the whole entry for the NPC, dropping every photo id that targets it, not
            // only the one from the calling row, and then detaches the component from each
            // matching NPC.
            NpcCheckInCameraData.Remove(npcId);

            //缺少刷新机制改为主动查找NPC对象，感觉很不好，缺少操作空间
            List<MEntity> mentities = MListPool<MEntity>.Get();
            MSingleton<MEntityMgr>.singleton.GetMEntities(mentities);
            foreach (var entity in mentities)
            {
                var npc = entity.ToNpc;
                if (npc == null)
                {
                    continue;
                }

                if (npc.AttrNPC.NpcID != npcId) continue;
                npc.DetachComponent(MUUID<MCheckInCameraComponent>.UUID);
            }
            MListPool<MEntity>.Release(mentities);
        }

        /// <summary>
        /// 根据MonsterId添加一个拍摄对象
        /// </summary>
        /// <param name="triggerId">触发Id</param>
        /// <param name="entityId">怪物Id</param>
        /// <param name="type">相机类型</param>
        /// <param name="distanceLimit">与目标的距离判断类型</param>
        /// <param name="angleLimit">与目标的角度判断类型</param>
        public static void AddMonsterCheckInCamera(int triggerId, int entityId, CheckInCameraType type = CheckInCameraType.Normal, float distanceLimit = 0f, float angleLimit = 0f)
        {
            MCheckInCameraData distanceAngleData;
            // Merges into existing monster data the same way as AddNpcCheckInCamera.
            if (MonsterCheckInCameraData.TryGetValue(entityId, out distanceAngleData))
            {
                distanceAngleData.PhotoIds.Add(triggerId);
            }
            else
            {
                MonsterCheckInCameraData.Add(entityId, new MCheckInCameraData
                {
                    PhotoIds = new HashSet<int>
                    {
                        triggerId
                    },
                    TargetId = new List<float> { entityId },
                    TargetType = CheckInCameraTargetType.Monster,
                    Type = type,
                    LimitDistance = distanceLimit,
                    LimitAngle = angleLimit
                });
            }

            List<MEntity> mentities = MListPool<MEntity>.Get();
            MSingleton<MEntityMgr>.singleton.GetMEntities(mentities);
            foreach (var entity in mentities)
            {
                if (!MonsterCheckInCameraData.ContainsKey(entityId)) continue;
                // Entities without an attribute component are skipped; every live entity with a
                // matching EntityID gets the photo ids.
                if (entity.AttrComp == null || entity.AttrComp.EntityID != entityId) continue;
                AddMonsterComponent(entity, distanceLimit, angleLimit);
            }
            MListPool<MEntity>.Release(mentities);
        }

        /// <summary>
        /// 根据EntityId移除一个拍摄对象
        /// </summary>
        /// <param name="entityId">EntityId</param>
        public static void RemoveMonsterCheckInCamera(int entityId)
        {
            // Like the NPC removal, this drops every photo id for that EntityID and detaches the
            // component from each matching entity.
            MonsterCheckInCameraData.Remove(entityId);

            List<MEntity> mentities = MListPool<MEntity>.Get();
            MSingleton<MEntityMgr>.singleton.GetMEntities(mentities);
            foreach (var entity in mentities)
            {
                if (entity.AttrComp == null || entity.AttrComp.EntityID != entityId) continue;
                entity.DetachComponent(MUUID<MCheckInCameraComponent>.UUID);
            }
            MListPool<MEntity>.Release(mentities);
        }

        /// <summary>
        /// 根据EntityId添加一个拍摄对象
        /// </summary>
        /// <param name="triggerId">触发Id</param>
        /// <param name="uuid">实例aoi</param>
        /// <param name="type">相机类型</param>
        /// <param name="distanceLimit">与目标的距离判断类型</param>
        /// <param name="angleLimit">与目标的角度判断类型</param>
        public static void AddEntityCheckInCamera(int triggerId, ulong uuid, CheckInCameraType type = CheckInCameraType.Normal, float distanceLimit = 0f, float angleLimit = 0f)
        {
            MCheckInCameraData distanceAngleData;
            if (EntityCheckInCameraData.TryGetValue(uuid, out distanceAngleData))
            {
                distanceAngleData.PhotoIds.Add(triggerId);
            }
            else
            {
                EntityCheckInCameraData.Add(uuid, new MCheckInCameraData
                {
                    PhotoIds = new HashSet<int>
                    {
                        triggerId
                    },
                    TargetId = new List<float> { uuid },
                    TargetType = CheckInCameraTargetType.Entity,
                    Type = type,
                    LimitDistance = distanceLimit,
                    LimitAngle = angleLimit
                });
            }

            // Only the single entity with this UID is updated; when it is not present, the data is
            // still stored and no component is attached here.
            MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(uuid, true);
            if (entity == null) return;
            AddEntityComponent(entity, distanceLimit, angleLimit);
        }

        /// <summary>
        /// 根据EntityId移除一个拍摄对象
        /// </summary>
        /// <param name="uuid">EntityId</param>
        public static void RemoveEntityCheckInCamera(ulong uuid)
        {
            // The data is removed even when the entity is not present; the component is detached
            // only from an entity that is found.
            EntityCheckInCameraData.Remove(uuid);

            MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(uuid, true);
            if (entity == null) return;

            entity.DetachComponent(MUUID<MCheckInCameraComponent>.UUID);
        }

        /// <summary>
        /// 根据位置添加一个拍摄对象
        /// </summary>
        /// <param name="triggerId">拍照触发id</param>
        /// <param name="position"></param>
        private static void AddPositionCheckInCamera(int triggerId, int sceneId, Vector3 position, CheckInCameraType type = CheckInCameraType.Normal)
        {
            // Dictionary.Add throws on a repeated trigger id; AddCheckInCameraById reaches this
            // only on the first reference of an id.
            TriggerPositionDatas.Add(triggerId, new PositionCheckInCameraData
            {
                SceneId = sceneId,
                Position = position
            });
            // Outside the current scene, only the data is stored, and OnSceneLoaded creates the
            // object when that scene loads.
            if (sceneId == (long)MSingleton<MScene>.singleton.SceneID)
            {
                CreateCheckInCameraTrigger(triggerId, position);
            }
        }

        /// <summary>
        /// 根据TriggerId移除一个拍摄对象
        /// </summary>
        /// <param name="triggerId">拍照触发id</param>
        private static void RemovePositionCheckCamera(int triggerId)
        {
            //确保场景没有问题，清理对象
            uint asyncTaskId;
            // Cancelling the pending load keeps a late callback from adding a trigger after it has
            // been removed.
            if (_CheckInCameraTriggerTaskIds.TryGetValue(triggerId, out asyncTaskId))
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(asyncTaskId);
                _CheckInCameraTriggerTaskIds.Remove(triggerId);
            }
            MCheckInCameraTrigger trigger;
            if (PositionCheckInCameraTriggers.TryGetValue(triggerId, out trigger))
            {
                PositionCheckInCameraTriggers.Remove(triggerId);
                if (trigger?.gameObject != null)
                {
                    // A trigger that has finished loading is taken out of the lookup and its
                    // GameObject is destroyed.
                    MSingleton<MResLoader>.singleton.DestroyObj(trigger.gameObject, true);
                }
            }
        }

        //根据数据创建出对应的拍照物体
        private static void CreateCheckInCameraTrigger(int triggerId, Vector3 position)
        {
            // Clearing any earlier load or object first means there is one load per trigger id,
            // and the callback's Add does not meet an existing key.
            RemovePositionCheckCamera(triggerId);
            _CheckInCameraTriggerTaskIds[triggerId] = MSingleton<MResLoader>.singleton.CreateObjAsync(MCheckInCameraTrigger.PrefabLocation, (obj, cbObj, taskId) =>
            {
                // The callback drops its own task id first, whether or not an object was produced.
                _CheckInCameraTriggerTaskIds.Remove(triggerId);
                var prefab = obj as GameObject;
                // Unity's object test is false for a missing or destroyed object, in which case no
                // trigger is registered.
                if (prefab)
                {
                    var trigger = prefab.GetComponent<MCheckInCameraTrigger>();
                    trigger.triggerId = triggerId;
                    prefab.transform.position = position;
                    PositionCheckInCameraTriggers.Add(triggerId, trigger);
                }
            }, null, true);
        }

        public static void AddViewPort(int viewportId)
        {
            // A repeated viewport id is logged and ignored, with no reference counting.
            if (ViewportTriggerDict.ContainsKey(viewportId))
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("Viewport不允许重复添加 id 为 {0}", viewportId));
                return;
            }
            var viewPort = CheckInViewPortTable.singleton.GetById(viewportId);
            // The row is stored even for another scene, so OnSceneLoaded can create it later.
            ViewportTriggerDict.Add(viewportId, viewPort);
            if (viewPort.SceneId == MSingleton<MScene>.singleton.SceneID)
            {
                CreateViewPort(viewPort);
            }
        }

        public static void RemoveViewPort(int viewportId)
        {
            CheckInViewPortTable.RowData viewPortData;
            // The row found by viewport id gives the TriggerId, which is the key the visible
            // trigger was stored under.
            if (ViewportTriggerDict.TryGetValue(viewportId, out viewPortData))
            {
                if (viewPortData != null)
                {
                    MCheckInViewPortTrigger view;
                    if (VisibleViewPortTriggers.TryGetValue(viewPortData.TriggerId, out view))
                    {
                        VisibleViewPortTriggers.Remove(viewPortData.TriggerId);
                        MActionObjectPool<MCheckInViewPortTrigger>.Release(view);
                    }
                }
                
                ViewportTriggerDict.Remove(viewportId);
            }
        }
        private static void CreateViewPort(CheckInViewPortTable.RowData viewPort)
        {
            // A pooled trigger is filled from the row, with Position giving x, y, z and AngleRange
            // giving the x and y angle, and then initialised. Add throws if another visible
            // viewport already uses the same TriggerId.
            var viewPortTrigger = MActionObjectPool<MCheckInViewPortTrigger>.Get();
            viewPortTrigger.position = new Vector3(viewPort.Position[0], viewPort.Position[1], viewPort.Position[2]);
            viewPortTrigger.range = viewPort.Range;
            viewPortTrigger.triggerId = viewPort.TriggerId;
            viewPortTrigger.xAngle = viewPort.AngleRange[0];
            viewPortTrigger.yAngle = viewPort.AngleRange[1];
            viewPortTrigger.IsHideIcon = viewPort.IsHideIcon;
            viewPortTrigger.Init();
            VisibleViewPortTriggers.Add(viewPortTrigger.triggerId, viewPortTrigger);
        }

        /// <summary>
        /// 根据MCheckInPositionListTableInfo的Id添加一个拍摄对象
        /// </summary>
        /// <param name="id"></param>
        public static void AddCheckInCameraById(int id, CheckInCameraType type = CheckInCameraType.Normal)
        {
            // Missing rows are logged and skipped before any counting happens.
            var row = CheckInCameraTable.singleton.GetById(id);
            if (row == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("在CheckInCamera中未找到Id {0}", id));
                return;
            }
            switch ((CheckInCameraTargetType)row.Type)
            {
                case CheckInCameraTargetType.Monster:
                    // Only the first reference of an id creates target data; further calls just
                    // raise its count.
                    if(AddTriggerIdCountNumber(id))
                        AddMonsterCheckInCamera(id, (int)row.TargetId[0], type);
                    break;
                case CheckInCameraTargetType.Npc:
                    if (AddTriggerIdCountNumber(id))
                        AddNpcCheckInCamera(id, (int)row.TargetId[0], type);
                    break;
                case CheckInCameraTargetType.Postion:
                    // A position row's TargetId holds the scene id followed by x, y and z, so rows
                    // with fewer than four values are skipped without being counted.
                    if (row.TargetId.Length < 4) break;
                    if (AddTriggerIdCountNumber(id))
                        AddPositionCheckInCamera(id, (int)row.TargetId[0], new Vector3(row.TargetId[1], row.TargetId[2], row.TargetId[3]), CheckInCameraType.Normal);
                    break;
                case CheckInCameraTargetType.ViewPort:
                    // Viewport rows are not reference-counted here; AddViewPort itself refuses
                    // repeats.
                    AddViewPort((int)row.TargetId[0]);
                    break;
            }
        }

        /// <summary>
        /// 根据MCheckInPositionListTableInfo的Id移除一个拍摄对象
        /// </summary>
        /// <param name="id"></param>
        public static void RemoveCheckInCameraById(int id)
        {
            // The count is lowered first, and teardown happens only when it reaches zero. For
            // example, an id added twice and removed once keeps a count of 1 and returns here.
            if (!RemoveTriggerIdCountNumber(id))
                return;
            var row = CheckInCameraTable.singleton.GetById(id);
            if (row == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("在CheckInCamera中未找到Id {0}", id));
                return;
            }
            switch ((CheckInCameraTargetType)row.Type)
            {
                case CheckInCameraTargetType.Monster:
                    RemoveMonsterCheckInCamera((int)row.TargetId[0]);
                    return;
                case CheckInCameraTargetType.Npc:
                    RemoveNpcCheckInCamera((int)row.TargetId[0]);
                    return;
                case CheckInCameraTargetType.Postion:
                    // Both the stored position and the scene object are removed, so the trigger is
                    // not rebuilt on the next scene load.
                    TriggerPositionDatas.Remove(id);
                    RemovePositionCheckCamera(id);
                    return;
                case CheckInCameraTargetType.ViewPort:
                    MSingleton<MDebug>.singleton.AddErrorLog("缩略图类型目标需要使用RemoveViewPort来移除");
                    break;
            }
        }

        #endregion

        //用于对TriggerId进行标记
        private static bool AddTriggerIdCountNumber(int id)
        {
            //做引用计数处理
            if (_CheckInCameraCountNumberDict.ContainsKey(id))
            {
                // Returns true only for the first reference of an id, which tells the caller to
                // create the target.
                _CheckInCameraCountNumberDict[id]++;
                return false;
            }
            else
            {
                _CheckInCameraCountNumberDict.Add(id, 1);
                return true;
            }
        }

        private static bool RemoveTriggerIdCountNumber(int id)
        {
            if (_CheckInCameraCountNumberDict.ContainsKey(id))
            {
                // Returns true only when the count drops to zero and the entry is removed; an id
                // with no count is logged and returns false.
                _CheckInCameraCountNumberDict[id]--;
                if (_CheckInCameraCountNumberDict[id] > 0)
                {
                    return false;
                }
                _CheckInCameraCountNumberDict.Remove(id);
                return true;
            }
            MSingleton<MDebug>.singleton.AddErrorLog(string.Format("CheckInCamera id {0} 的引用计数小于0", id));
            return false;
        }

        public override void OnLogout(bool clearAccountData = true)
        {
            // Clears these registries and the reference counts, so a later AddCheckInCameraById
            // for the same id counts as a first reference again.
            NpcCheckInCameraData.Clear();
            MonsterCheckInCameraData.Clear();
            VisibleComponents.Clear();
            TriggerPositionDatas.Clear();
            PositionCheckInCameraTriggers.Clear();
            ViewportTriggerDict.Clear();
            VisibleViewPortTriggers.Clear();
            _CheckInCameraCountNumberDict.Clear();
        }
    }
}
