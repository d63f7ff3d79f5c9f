/*
 * Keeps a registry of game objects keyed by 64-bit uid and manages their lifetime. Factory methods
 * take pooled objects, initialize them and register them through AddObject. Update and LateUpdate
 * walk the registry in list order each frame. Removal happens in two phases: DeleteObject or
 * AsyncDeleteObject only mark an entry invalid, and Update, ClearAll or ClearServerObjects later
 * destroy, recycle and unlink it. The current player is cached next to the registry, along with a
 * separate attribute calculator that is refilled from the player's attributes on request. Query
 * helpers filter the registry by fight group, visibility, state and distance for targeting,
 * relation checks and editor tools.
 */
using TALNEVEX;
using LuaInterface;
using MoonCommonLib;
using MoonCommonLib.Asset;
using MoonSerializable;
using PbLocal;
using ROGameLibs;
using SDKLib;
using System;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MEntityMgr : MSingleton<MEntityMgr>
    {
        /// <summary>
        /// Signature for the creation hook; entityId is the entity table id taken from the monster
        /// attributes.
        /// </summary>
        public delegate void onEntityCreateDelegate(MEntity entity, int entityId, ulong uid);
        /// <summary>
        /// Invoked from CreateEntity only when the created entity is a monster or dummy, and only
        /// if a handler is set.
        /// </summary>
        public onEntityCreateDelegate onEntityCreate = null;

        /// <summary>
        /// Cached by AddObject when a player object is registered; cleared by DeleteObject,
        /// AsyncDeleteObject and ClearAll without excludePlayer.
        /// </summary>
        public MPlayer PlayerEntity
        {
            get
            {
                return _playerEntity;
            }
        }

        /// <summary>
        /// Outside game editor mode this is the same as PlayerEntity; GetOpponent measures
        /// distances and checks visible lists against it.
        /// </summary>
        public MEntity SkillEditorPlayer
        {
            get
            {
                //在技能编辑器模式下，指向震惊天下的npc实例
                if (MGameContext.singleton.IsGameEditorMode)
                    return GetEntity(MPlayerInfo.singleton.UID);

                return _playerEntity;
            }
        }

        /// <summary>
        /// Loaded from the "TargetSelection" global config (default 0) in Init; GetOpponent uses it
        /// as the distance limit when no positive range is passed.
        /// </summary>
        float _selectTargetRange = 0f;

        /// <summary>
        /// Main registry: a hash from uid to list node plus a doubly linked list in insertion
        /// order, where each node has a validity flag that deletion clears before the node is
        /// unlinked.
        /// </summary>
        MCustomHashList<ulong, MObject> _objectDict = new MCustomHashList<ulong, MObject>();
        /// <summary>
        /// Scratch set that is cleared and refilled at the start of each ClearAll or
        /// ClearServerObjects call with the objects that must survive the sweep.
        /// </summary>
        HashSet<MObject> _noClearObject = new HashSet<MObject>();
        MPlayer _playerEntity = null;
        /// <summary>
        /// Attribute calculator, replaced whenever a different player object is added and disposed
        /// only by ClearAll without excludePlayer.
        /// </summary>
        ROGameLibs.AttributeManager _playerAttr = null;
        bool _hideNpcAndRole = false;

        /// <summary>
        /// Mask with the top two bits set; GenerateUUID ORs it into every locally generated id, and
        /// IsClientObject tests for it.
        /// </summary>
        const ulong UUID_MASK = (ulong)0xC000000000000000;
        /// <summary>
        /// Counter for local ids, pre-incremented so the first id is 1 | UUID_MASK; Uninit resets
        /// it to 0, so ids repeat after a re-init.
        /// </summary>
        ulong _uniqueUUID = 0;

        /// <summary>
        /// Reads the target range before base initialization, and initializes the display manager
        /// that LateUpdate drives.
        /// </summary>
        public override bool Init()
        {
            _selectTargetRange = MGlobalConfig.singleton.GetFloat("TargetSelection", 0f);
            MDisplayMgr.singleton.Init();

            return base.Init();
        }

        /// <summary>
        /// Objects are cleared while the display manager is still initialized, then the display
        /// manager is shut down and the id counter reset.
        /// </summary>
        public override void Uninit()
        {
            ClearAll();
            MDisplayMgr.singleton.Uninit();

            _uniqueUUID = 0;
            base.Uninit();
        }

        /// <summary>
        /// Logout drops every object, including the player and its attribute calculator, because
        /// ClearAll runs with excludePlayer false.
        /// </summary>
        public override void OnLogout(bool clearAccountData = true)
        {
            ClearAll();
        }

        /// <summary>
        /// Final teardown of an already unlinked or invalid object: callback, uninit, then return
        /// to its pool. Objects already flagged Deprecated are skipped so they are not recycled
        /// twice.
        /// </summary>
        private void destroyObject(MObject obj)
        {
            if (obj == null || obj.Deprecated)
            {
                return;
            }

            obj.OnDestrory();
            obj.Uninit();
            obj.Recycle();
        }

        /// <summary>
        /// Lookup goes by key in the hash; the node may already be marked invalid, so callers that
        /// need live entities use GetEntity instead.
        /// </summary>
        public MObject GetObject(ulong uid)
        {
            return _objectDict.GetByKey(uid);
        }

        public void DeleteObject(ulong uid)
        {
            DeleteObject(GetObject(uid));
        }

        /// <summary>
        /// Immediate half of removal: it drops the player cache, unregisters an NPC from the
        /// viewport list, runs OnDestrory now and only marks the node invalid. Uninit, Recycle and
        /// unlinking happen on the next Update or clear sweep through destroyObject.
        /// </summary>
        public void DeleteObject(MObject obj)
        {
            if (obj == null)
            {
                return;
            }

            if (obj.IsPlayer)
            {
                _playerEntity = null;
            }

            if(obj.IsNpc)
            {
                MNpc npc = obj.ToNpc;
                MNpcMgr.singleton.RemoveNpcInViewport(npc.AttrNPC.NpcID);
            }

            obj.OnDestrory();
            _objectDict.MarkInvalidByKey(obj.UID);
        }

        /// <summary>
        /// Same bookkeeping as DeleteObject but without calling OnDestrory here; the object stays
        /// intact until Update reaches its invalid node and destroyObject runs the full teardown.
        /// </summary>
        public void AsyncDeleteObject(MObject obj)
        {
            if (obj == null)
            {
                return;
            }

            if (obj.IsPlayer)
            {
                _playerEntity = null;
            }

            if (obj.IsNpc)
            {
                MNpc npc = obj.ToNpc;
                MNpcMgr.singleton.RemoveNpcInViewport(npc.AttrNPC.NpcID);
            }

            _objectDict.MarkInvalidByKey(obj.UID);
        }

        /// <summary>
        /// Registering the same instance twice is a no-op. A different object with the same uid
        /// replaces the old one: the old object is logged and deleted before the new one is
        /// appended at the tail.
        /// </summary>
        public void AddObject(MObject obj)
        {
            if (obj == null)
            {
                MDebug.singleton.AddErrorLogF("AddObject: object is null");
                return;
            }

            MObject oldObj = _objectDict.GetByKey(obj.UID);
            if (oldObj == obj)
            {
                return;
            }
            else if (oldObj != null)
            {
                MDebug.singleton.AddErrorLogF("duplicated uid on addObject, id={0}, name={1}, isPlayer={2}", obj.UID, obj, obj.IsPlayer);
                DeleteObject(oldObj);
            }

            _objectDict.AddTail(obj.UID, obj);

            // A new player instance gets a fresh attribute calculator; re-adding the same player
            // keeps the existing one.
            if (obj.IsPlayer && _playerEntity != obj)
            {
                _playerEntity = obj as MPlayer;
                _playerAttr = new ROGameLibs.AttributeManager();
            }

            if(obj.IsNpc)
            {
                MNpc npc = obj.ToNpc;
                int npcId = npc.AttrNPC.NpcID;

                // NPCs are also indexed by NPC table id for the viewport list; DeleteObject and
                // AsyncDeleteObject undo this.
                MNpcMgr.singleton.AddNpcInViewport(npcId, obj.UID);
            }
        }

        /// <summary>
        /// Runs only inside the Unity editor. For each live entity with a native object it copies
        /// position, facing and movement state from the native components onto the managed entity.
        /// </summary>
        [NoToLua]
        public void SkillEditorPosFix()
        {
            if (!MGameContext.singleton.IsUnityEditor)
                return;

            MDoublyList<MObject>.ListNode node, end;
            node = _objectDict.SafetyBegin(out end);
            while (node != _objectDict.End())
            {
                if (node.isValid && !node.data.Deprecated)
                {
                    /// 修正RO的位置不正确，直接使用M层位置
                    MEntity entity = node.data.ToEntity;
                    // Entities with no native counterpart or a deprecated one are skipped, since
                    // the component lookups below need a live native object.
                    if (entity == null || entity.cppEntity == null || entity.cppObject.IsDeprecated())
                    {
                        node = _objectDict.SafetyNext(ref end);
                        continue;
                    }
                    Vector3 rop = Ptr2Value.PtrToUnityVector3( Ptr2Value.GetComp<ROSceneObjectComponent>(entity.cppObject, ROSceneObjectComponent.UUID).GetPosition() );

                    // Movement is measured before the position is overwritten; any nonzero
                    // difference, however small, counts as moving.
                    bool bIsMove = (rop - entity.Position).magnitude > 0.0f;

                    entity.Position = rop;
                    /// 朝向修正      
                    ROSceneObjectComponent scom = Ptr2Value.GetComp<ROSceneObjectComponent>(entity.cppObject, ROSceneObjectComponent.UUID);
                    entity.Model.Forward = Ptr2Value.PtrToUnityVector3(scom.GetFace());

                    /// 状态修正
                    StateMachineComponent machine = Ptr2Value.GetComp<StateMachineComponent>(entity.cppObject, StateMachineComponent.UUID);
                    // A fear run always forces the move flag on. In the default state only
                    // non-player entities take the move flag from the position change, so the
                    // player's own move flag is left as it is.
                    if (machine != null)
                    {
                        StateDefine cstate = machine.GetCurrentState();
                        if (cstate == StateDefine.kStateFearRun)
                        {
                            entity.MoveComp.SetMoving(true);
                        }
                        else if (!entity.IsPlayer && cstate == StateDefine.kStateDefault)
                        {
                            entity.MoveComp.SetMoving(bIsMove);
                        }
                    }
                }
                node = _objectDict.SafetyNext(ref end);
            }
        }

        /// <summary>
        /// With updatePlayerOnly set, the registry is not walked and no invalid entries are
        /// reclaimed that frame.
        /// </summary>
        public void Update(float fDeltaT, bool updatePlayerOnly = false)
        {
            if (updatePlayerOnly)
            {
                if (_playerEntity != null)
                {
                    _playerEntity.Update(fDeltaT);
                }
            }
            else
            {
                // Uses the SafetyBegin/SafetyNext pair because nodes are deleted during the walk;
                // this is the per-frame place where marked or deprecated objects are finally torn
                // down and unlinked.
                MDoublyList<MObject>.ListNode node, end;
                node = _objectDict.SafetyBegin(out end);
                while (node != _objectDict.End())
                {
                    MObject obj = node.data;
                    if (node.isValid && !obj.Deprecated)
                    {
                        obj.Update(fDeltaT);
                    }
                    else
                    {
                        // destroyObject does nothing for Deprecated objects, but their node is
                        // still unlinked here.
                        destroyObject(obj);
                        _objectDict.Delete(node);
                    }

                    node = _objectDict.SafetyNext(ref end);
                }
            }
        }

        /// <summary>
        /// Display updates run before the entities' LateUpdate; invalid and deprecated entries are
        /// skipped but not removed.
        /// </summary>
        public void LateUpdate(float fDeltaT)
        {
            MDisplayMgr.singleton.UpdateDisplay();

            // as it is difficult to write a safety version of iterator,
            // we only allow modification on the last update, 
            // but not on the lateupdate
            var node = _objectDict.Begin();
            while (node != _objectDict.End())
            {
                if (node.isValid && !node.data.Deprecated)
                {
                    node.data.LateUpdate(fDeltaT);
                }

                node = _objectDict.Next(node);
            }
        }

        /// <summary>
        /// Summoned monsters are judged by their owner: an entity with monster attributes uses
        /// OwnerUID, so a player's own summon counts as Self.
        /// </summary>
        public static EPlayerRelation GetRelationWithPlayer(MEntity entity)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;

            // Dead entities still get a relation; None only for invalid entity or player.
            if (!MEntity.ValideEntityIncludeDead(entity) || !MEntity.ValideEntityIncludeDead(player))
                return EPlayerRelation.EPR_None;

            ulong entityuid = 0;

            if (entity.AttrMonster != null)
            {
                entityuid = entity.AttrMonster.OwnerUID;
            }
            else
            {
                entityuid = entity.UID;
            }

            if (player.UID == entityuid)
                return EPlayerRelation.EPR_Self;

            // While spectating, the watched player is treated as Self.
            if (MPlayerInfo.singleton.IsWatchWar && MPlayerInfo.singleton.WatchFocusPlayerId == entityuid)
            {
                return EPlayerRelation.EPR_Self;
            }

            if (MPlayerInfo.singleton.IsInSameTeam(entityuid))
            {
                return EPlayerRelation.EPR_Team;
            }

            // Checks run in order Self, watch focus, team, then fight group; anything not an enemy
            // by fight group is Friend.
            if (IsEnemy(player.AttrComp.FightGroup, entity.AttrComp.FightGroup))
            {
                return EPlayerRelation.EPR_Enemy;
            }

            return EPlayerRelation.EPR_Friend;
        }

        /// <summary>
        /// Reads the live player's attribute, or 0 when there is no player.
        /// </summary>
        public int GetMyPlayerAttr(int attrType)
        {
            int attrValue = 0;
            if (PlayerEntity != null)
            {
                attrValue = PlayerEntity.AttrComp.GetAttr((TALNEVEX.AttrType)attrType);
            }
            return attrValue;
        }

        public int GetMyPlayerAttr(TALNEVEX.AttrType attrType)
        {
            return GetMyPlayerAttr((int)attrType);
        }

        /// <summary>
        /// Reads from the calculator, not the player, so it reflects values only after
        /// BeginCaluelateAttr, any SetAttrToCalulateByType calls and EndCaluelateAttr have run in
        /// that order.
        /// </summary>
        public int GetCalulatedAttr(int attrType)
        {
            int attrValue = _playerAttr.GetAttr((ROGameLibs.AttrType)attrType);
            return attrValue;
        }

        public int GetCalulatedAttr(TALNEVEX.AttrType attrType)
        {
            return GetCalulatedAttr((int)attrType);
        }

        /// <summary>
        /// Resets the calculator and copies every current player attribute into it; with no player
        /// the calculator keeps its previous contents.
        /// </summary>
        public void BeginCaluelateAttr()
        {
            if (PlayerEntity != null)
            {
                _playerAttr.Clear();
                foreach (var pair in PlayerEntity.AttrComp.AttrList)
                {
                    _playerAttr.SetAttr((ROGameLibs.AttrType)pair.Key, pair.Value);
                }
            }
        }

        /// <summary>
        /// Computes derived values from whatever was loaded by BeginCaluelateAttr and the overrides
        /// set since.
        /// </summary>
        public void EndCaluelateAttr()
        {
            _playerAttr.CalculateAttribute();
        }

        /// <summary>
        /// Overrides one attribute in the calculator between BeginCaluelateAttr and
        /// EndCaluelateAttr.
        /// </summary>
        public void SetAttrToCalulateByType(int attrType, int value, int type)
        {
            _playerAttr.SetAttr((ROGameLibs.AttrType)attrType, value);
        }

        /// <summary>
        /// Combined role and NPC layer mask that HideNpcAndRole removes from or adds to the game
        /// camera's culling.
        /// </summary>
        private static int npcRoleMask = MLayer.MASK_ROLE | MLayer.MASK_NPC;

        public bool HideNpcAndRole
        {
            get { return _hideNpcAndRole; }
            set
            {
                // Events fire only when the value actually changes, so setting the same value
                // twice does not add or remove the mask twice.
                if (_hideNpcAndRole != value)
                {
                    _hideNpcAndRole = value;
                    if (value)
                    {
                        /// 隐藏（Mask off）
                        var args1 = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();                        
                        args1.mask = npcRoleMask;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, MScene.singleton.GameCamera, args1);                        
                    }
                    else 
                    {
                        /// 显示(Mask on)
                        var args2 = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                        args2.mask = npcRoleMask;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, MScene.singleton.GameCamera, args2);
                    }
                }
            }
        }

        /// <summary>
        /// Every valid entity that passes ValideEntity is forced back to its default state and has
        /// all skills stopped; nodes are only read, so plain Begin/Next iteration is used.
        /// </summary>
        public void SoloModeStop()
        {

            MDoublyList<MObject>.ListNode node = _objectDict.Begin();
            while (node != _objectDict.End())
            {
                if (!node.isValid)
                {
                    node = _objectDict.Next(node);
                    continue;
                }

                MEntity entity = node.data as MEntity;

                if (MEntity.ValideEntity(entity))
                {
                    entity.Machine.ForceToDefault();
                    entity.Skill.StopAllSkill(true);
                }

                node = _objectDict.Next(node);
            }
        }

        /// <summary>
        /// The counter occupies the low bits and the mask the top two. For example, the third call
        /// after a reset returns 3 | 0xC000000000000000.
        /// </summary>
        public ulong GenerateUUID()
        {
            return ++_uniqueUUID | UUID_MASK;
        }

        /// <summary>
        /// True when both top bits are set, which holds for every id from GenerateUUID;
        /// ClearServerObjects uses this to keep local objects.
        /// </summary>
        public bool IsClientObject(ulong uuid)
        {
            return (uuid & UUID_MASK) == UUID_MASK;
        }

        /// <summary>
        /// Goes straight to prepareEntity, so an existing object with the same uid is returned
        /// (null if it is not an MPlayer) instead of a new one.
        /// </summary>
        public MPlayer CreatePlayer(MAttrPlayer playerAttr, Vector3 pos, Quaternion rot, bool autoAdd = true)
        {
            MPlayer ret = prepareEntity<MPlayer>(playerAttr, pos, rot, autoAdd);
            return ret;
        }

        /// <summary>
        /// An existing object under this uuid is returned as is, or null if it has another type.
        /// The data lookup uses the current scene's trigger table, and a pooled object that fails
        /// to initialize goes back to its pool without being registered.
        /// </summary>
        public MSceneTriggerObject CreateSceneTriggerObject(ulong uuid, int dataId, Vector3 position, float faceDegree)
        {
            var obj = _objectDict.GetByKey(uuid);
            if (obj != null)
            {
                return obj as MSceneTriggerObject;
            }

            PbLocal.MSceneTriggerObjectData data;
            MSingleton<MSceneMgr>.singleton.GetAssetData.triggerObjectDict.TryGetValue(dataId, out data);
            if (data == null)
            {
                MDebug.singleton.AddErrorLogF("can't find sceneTriggerObject id={0}, sceneId={1}", dataId, MScene.singleton.SceneID);
                return null;
            }

            MSceneTriggerObject res = MActionObjectPool<MSceneTriggerObject>.Get();
            if (!res.Initialize(uuid, data, position, faceDegree))
            {
                res.Recycle();
                return null;
            }

            AddObject(res);
            return res;
        }

        /// <summary>
        /// Nothing is created if the attribute setup returns null or entity creation fails. The
        /// model is yawed by faceDegree, and the initial collection state and start time are
        /// delivered through a state change event fired on the new entity.
        /// </summary>
        public void CreateCollection(ulong uuid, TALNEVEX.CollectionData collectionData, Vector3 position, float faceDegree, int fightGroup, string localName=null)
        {
            var attr = MAttrMgr.singleton.InitCollectAttr(uuid, collectionData.CollectionId);
            if (attr != null)
            {
                // An empty or null localName falls back to the configured collection name.
                attr.Name = !string.IsNullOrEmpty(localName) ? localName : attr.CollectionData.CollectName;
                attr.OwnerCollectTimes = collectionData.OwnerCollectTimes;
                attr.OtherCollectTimes = collectionData.OtherCollectTimes;
                attr.EndTime = collectionData.StateEndTime;
                attr.OwnerId = collectionData.OwnerRoleId;
                attr.FightGroup = fightGroup;
                var collectEntity = CreateEntity(attr, position, Quaternion.Euler(0, faceDegree, 0), true);
                
                if (collectEntity == null)
                {
                    return;
                }

                var args = MEventPool<MCollectionStateChangeEventArgs>.GetEvent();
                args.state = (ROGameLibs.CollectionStateType)collectionData.State;
                args.startTime = collectionData.StateStartTime;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CollectionStateChange, collectEntity, args);
            }
        }

        /// <summary>
        /// Souls are pooled but never added to the registry, so Update does not tick them;
        /// ReleaseSoul is the matching teardown.
        /// </summary>
        public MSoul CreateSoul(ulong uid)
        {
            MSoul soul = MActionObjectPool<MSoul>.Get();
            soul.OwnerUID = uid;

            if (!soul.Init())
            {
                soul.Recycle();
                return null;
            }

            return soul;
        }

        /// <summary>
        /// Same reuse and failure handling as CreateSceneTriggerObject: an existing uid is
        /// returned, and a failed initialization recycles the pooled vehicle.
        /// </summary>
        public MPubVehicle CreatePubVehicle(ulong uid, int vehicleId, Vector3 pos, Quaternion rot)
        {
            var obj = _objectDict.GetByKey(uid);
            if (obj != null)
            {
                return obj as MPubVehicle;
            }

            MPubVehicle res = MActionObjectPool<MPubVehicle>.Get();
            if (!res.Initialize(uid, vehicleId, pos, rot))
            {
                res.Recycle();
                return null;
            }

            AddObject(res);
            return res;
        }

        /// <summary>
        /// Teardown for souls from CreateSoul, mirroring destroyObject but without its null or
        /// Deprecated check.
        /// </summary>
        public void ReleaseSoul(MSoul role)
        {
            role.OnDestrory();
            role.Uninit();
            role.Recycle();
        }

        /// <summary>
        /// Dispatches on species to the matching entity type; species not listed leave ret null.
        /// Because prepareEntity can return an already registered object, the hook and editor event
        /// below can fire again for an existing entity.
        /// </summary>
        public MEntity CreateEntity(MAttrComponent attr, Vector3 pos, Quaternion rot, bool autoAdd = true, bool forCutScene = false)
        {
            MEntity ret = null;
            if (attr == null)
            {
                MDebug.singleton.AddErrorLog("attr is null");
                return ret;
            }
            switch (attr.Species)
            {
                case EntitySpecies.Entity_Role:
                    ret = prepareEntity<MRole>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Eagle:
                    ret = prepareEntity<MEagle>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Boss:
                    ret = prepareEntity<MBoss>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Elite:
                    ret = prepareEntity<MElite>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Monster:
                    ret = prepareEntity<MMonster>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Npc:
                    ret = prepareEntity<MNpc>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Pet:
                    ret = prepareEntity<MPet>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Dummy:
                    ret = prepareEntity<MDummy>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Trap:
                    ret = prepareEntity<MTrap>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Collection:
                    ret = prepareEntity<MCollection>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_MirrorRole:
                    ret = prepareEntity<MMirrorRole>(attr, pos, rot, autoAdd, forCutScene);
                    break;
                case EntitySpecies.Entity_Mercenary:
                    ret = prepareEntity<MMercenary>(attr, pos, rot, autoAdd, forCutScene);
                    break;
            }
            if(ret != null)
            {
                // Only monsters and dummies report through onEntityCreate, using the entity table
                // id and uid from their monster attributes.
                if(ret.IsMonster || ret.IsDummy)
                {
                    int entityId = ret.AttrMonster.EntityTableData.Id;
                    ulong uid = ret.AttrMonster.UID;
                    onEntityCreate?.Invoke(ret, entityId, uid);
                }

                if(MGameContext.singleton.IsGameEditorMode)
                {
                    var args = MEventPool<MEntityEventArgs>.GetEvent();
                    args.entity = ret;

                    MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_EditorEntityCreate, args);
                }
            }

            return ret;
        }

        /// <summary>
        /// A pooled drop is initialized from the item info and registered; a drop with an existing
        /// uid replaces the old object through AddObject.
        /// </summary>
        public void OnItemDrop(ulong uuid, TALNEVEX.DropItemInfo itemInfo, Vector3 position, bool fake = false)
        {
            if (itemInfo == null)
            {
                MDebug.singleton.AddErrorLogF("itemInfo is null on item drop, uid={0}", uuid);
                return;
            }

            MDrop res = MActionObjectPool<MDrop>.Get();
            res.InitItem(uuid, itemInfo, position, fake);
            AddObject(res);
        }

        /// <summary>
        /// Buff drops use the doodad initialization path of the same pooled drop type.
        /// </summary>
        public void OnBuffDrop(ulong uuid, TALNEVEX.DropBuffInfo buffInfo, Vector3 position, bool fake = false)
        {
            if (buffInfo == null)
            {
                MDebug.singleton.AddErrorLogF("buffInfo is null on buffdrop, uid={0}", uuid);
                return;
            }

            MDrop res = MActionObjectPool<MDrop>.Get();
            res.InitDoodad(uuid, buffInfo, position);
            AddObject(res);
        }

        /// <summary>
        /// Unknown ids or non-drop objects are ignored. If the picker is no longer a valid entity,
        /// the drop is deleted at once instead of being left without a target.
        /// </summary>
        public void OnPickDrop(ulong itemUid, ulong entityUid)
        {
            var item = GetObject(itemUid);
            if (item == null)
            {
                return;
            }

            MDrop itemEntity = item.ToDrop;
            if (itemEntity == null)
            {
                return;
            }

            MEntity pickTarget = GetEntity(entityUid);
            if(!MEntity.ValideEntity(pickTarget))
            {
                DeleteObject(itemUid);
                return;
            }
            itemEntity.SetPickTarget(pickTarget);
        }

        /// <summary>
        /// sex == 0 is passed to InitRoleAttr as a boolean. The role gets identity rotation and is
        /// registered immediately.
        /// </summary>
        public MEntity CreateRoleByLua(ulong uid, string name, int proId, int sex, float x, float y, float z)
        {            
            MAttrRole playerAttr = MAttrMgr.singleton.InitRoleAttr(uid, name, proId, sex == 0);
            MEntity role = CreateEntity(playerAttr, new Vector3(x, y, z), Quaternion.identity, true);
            return role;
        }

        /// <summary>
        /// Uses a temporary uid from the UI model manager instead of a server id. The monster is
        /// moved to the UI layer and parented under the given object, so it renders as a UI model.
        /// </summary>
        public MEntity CreateMonsterByLua(ulong index, GameObject parents, string name, int entityId, Vector3 pos)
        {
            ulong tempUid = MUIModelManagerEx.singleton.GetTempUID();
            MAttrMonster monsterAttr = MAttrMgr.singleton.InitMonsterAttr(tempUid, name, entityId);
            MEntity monster = CreateEntity(monsterAttr, pos, new Quaternion(0, 160, 0, 0), true);
            if (monster == null)
                return null;

            monster.Model.Layer = MLayer.ID_UI;
            monster.Model.SetParent(parents, pos);
            return monster;
        }

        /// <summary>
        /// False when either uid does not resolve to a non-deprecated entity with attributes; dead
        /// entities still count because GetEntity includes them by default.
        /// </summary>
        public bool IsEnemy(ulong suffererUid, ulong attackerUid)
        {
            MEntity sufferer = GetEntity(suffererUid);
            MEntity attacker = GetEntity(attackerUid);

            if (sufferer == null || attacker == null) return false;

            if (sufferer.AttrComp == null || attacker.AttrComp == null) return false;

            return ROCommonProxy.IsEnemy((uint)sufferer.AttrComp.FightGroup, (uint)attacker.AttrComp.FightGroup);
        }

        /// <summary>
        /// Fight groups are cast to uint before the shared check.
        /// </summary>
        public static bool IsEnemy(int suffererFightGroup, int attackerFightGroup)
        {            
            return ROCommonProxy.IsEnemy((uint)suffererFightGroup, (uint)attackerFightGroup);
        }

        /// <summary>
        /// A missing A, or an A without attributes or buffs, sees nothing. A non-hiding B is always
        /// visible. A hiding B is visible if it is on A's visible list or is not A's enemy.
        /// </summary>
        public static bool IsACanSeeB(MEntity entityA, MEntity entityB)
        {
            if (entityA == null || entityA.AttrComp == null || entityA.Buff == null)
            {
                return false;
            }
            
            if (entityB == null || entityB.AttrComp == null)
            {
                return false;
            }

            if(!entityB.AttrComp.Hiding)
            {
                return true;
            }

            if (entityA.Buff.IsExistInVisibleList(entityB.UID))
            {
                return true;
            }

            return !IsEnemy(entityA.AttrComp.FightGroup, entityB.AttrComp.FightGroup);
        }

        /// <summary>
        /// Accepts only entities other than the player that are valid (dead included), not in their
        /// born state and not NPC, dummy or collection. They must also be selectable, visible to
        /// the player, have a reachable navigation distance and lie within the player's darkness
        /// radius.
        /// </summary>
        public static bool CheckAttackTarget(MEntity entity)
        {
            MPlayer play = MEntityMgr.singleton.PlayerEntity;
            var isStateBor = (entity.CurrentState == StateDefine.kStateBorn);
            var canAttack = (!entity.IsNpc && !entity.IsDummy && !entity.IsCollection);
            if (entity.Equals(play) == false && MEntity.ValideEntityIncludeDead(entity) && !isStateBor && canAttack)
            {
                //隐藏特殊状态直接退出,不响应点击
                if (entity.GetAttr(TALNEVEX.AttrType.AttrSpecialUnableSelect) > 0)
                {
                    return false;
                }

                var cansee = entity.GetAttr(TALNEVEX.AttrType.AttrSpecialHiding) <= 0;
                if (!cansee)
                {
                    if (play.Buff.IsExistInVisibleList(entity.UID)) cansee = true;
                }
                if (!cansee)
                {
                    return false;
                }

                // Unreachable targets are rejected because TryCalcToDesDis fails, not because of
                // the MaxValue default.
                float dis = float.MaxValue;
                if (!play.NavComp.TryCalcToDesDis(entity.Position, out dis))
                {
                    return false;
                }

                if(dis > play.Buff.GetBuffEffectDarknessRadius())
                {
                    return false;
                }

                return true;
            }

            return false;
        }

      
        // 获取目标，如果是find Enemy，那么Enemy会被传出，如果find Enemy的结果是false 那么返回的是友方目标list
        public void GetOpponent(List<MEntity> list, MEntity mEntity, bool findEnemy, float range = -1.0f, bool includeBorn=false)
        {
            // Appends matches to the caller's list without clearing it; the registry walk only
            // reads nodes, so plain Begin/Next iteration is used.
            MDoublyList<MObject>.ListNode node = _objectDict.Begin();
            while (node != _objectDict.End())
            {
                if (!node.isValid)
                {
                    node = _objectDict.Next(node);
                    continue;
                }

                MEntity entity = node.data.ToEntity;
                if (!MEntity.ValideEntityIncludeDead(entity))
                {
                    node = _objectDict.Next(node);
                    continue;
                }

                var isStateBor = (entity.CurrentState == StateDefine.kStateBorn);
                // fgFinded is true when the fight group relation matches the request: enemies when
                // findEnemy is true, non-enemies when false.
                var fgFinded = IsEnemy(mEntity.AttrComp.FightGroup,  entity.AttrComp.FightGroup) == findEnemy;
                var canAttack = (!entity.IsNpc && !entity.IsDummy && !entity.IsCollection);
                if (entity.Equals(mEntity) == false && (includeBorn || !isStateBor) && canAttack && fgFinded)
                {
                    //隐藏特殊状态直接退出,不响应点击
                    if (entity.GetAttr(TALNEVEX.AttrType.AttrSpecialUnableSelect) > 0)
                    {
                        node = _objectDict.Next(node);
                        continue;
                    }

                    // Hiding only blocks enemy searches; friendly searches treat every candidate
                    // as visible.
                    var cansee = findEnemy ? entity.GetAttr(TALNEVEX.AttrType.AttrSpecialHiding) <= 0: true;
                    if (!cansee && SkillEditorPlayer.Buff.IsExistInVisibleList(entity.UID))
                    {
                        cansee = true;
                    }

                    if (!cansee)
                    {
                        node = _objectDict.Next(node);
                        continue;
                    }

                    // In game editor mode, range and distance checks are skipped, and only living
                    // candidates are added.
                    if (MGameContext.singleton.IsGameEditorMode)
                    {
                        if (!entity.IsDead)
                        {
                            list.Add(entity);
                        }
                    }
                    else
                    {
                        // A friendly search leaves out the player (or editor player) itself.
                        if (!findEnemy && SkillEditorPlayer == entity)
                        {
                            node = _objectDict.Next(node);
                            continue;
                        }

                        // A positive range overrides the configured range. With range 5, a target
                        // at distance 4.9 is added and one at exactly 5 is not, because the
                        // comparison is strict.
                        var check = range > 0 ? range : _selectTargetRange;
                        float dis = float.MaxValue;
                        
                        if(!SkillEditorPlayer.NavComp.TryCalcToDesDis(entity.Position, out dis))
                        {
                            node = _objectDict.Next(node);
                            continue;
                        }

                        //技能目标不在黑暗做用范围内 也被过滤
                        if (dis > mEntity.Buff.GetBuffEffectDarknessRadius())
                        {
                            node = _objectDict.Next(node);
                            continue;
                        }

                        if (dis < check)
                        {
                            list.Add(entity);
                        }
                    }
                }

                node = _objectDict.Next(node);
            }
        }

        /// <summary>
        /// 获取目标List, 为编辑器用
        /// 返回的entity不包含自己
        ///  当需要寻找Enemy的时候 返回entity一定是对立阵营， when true
        ///                   找友方时 findEnemy 为 false， 返回entity一定是友方阵营
        /// </summary>
        public List<MEntity> GetOpponentByLua(MEntity mEntity, bool findEnemy, float range = -1.0f)
        {
            // Born-state entities are included here, unlike the default for GetOpponent.
            var list = new List<MEntity>();
            GetOpponent(list, mEntity, findEnemy, range: range, includeBorn: true);
            return list;
        }

        // 通过entityId 查询UUID
        public ulong GetUUIDByEntityId(int entityId)
        {
            // Returns the uid of the first valid node in list order whose entity attributes have
            // this id, or 0 when none match; non-entity objects and objects without attributes are
            // skipped by the null-conditional chain.
            MDoublyList<MObject>.ListNode node = _objectDict.Begin();
            while (node != _objectDict.End())
            {
                if (!node.isValid)
                {
                    node = _objectDict.Next(node);
                    continue;
                }

                var mObject = node.data;
                if(mObject?.ToEntity?.AttrComp?.EntityID == entityId)
                {
                    return mObject.UID;
                }

                node = _objectDict.Next(node);
            }

            return 0;
        }

        /// <summary>
        /// Non-entity objects and entities that are deprecated or being destroyed give null. With
        /// includeDead false, dead entities also give null.
        /// </summary>
        public MEntity GetEntity(ulong uid, bool includeDead = true)
        {
            var entityObj = GetObject(uid);
            if (entityObj != null && entityObj.ToEntity != null)
            {
                if (entityObj.Deprecated || entityObj.Destroying)
                    return null;
                else if (includeDead)
                    return entityObj.ToEntity;
                else
                    return entityObj.ToEntity.IsDead ? null : entityObj.ToEntity;
            }

            return null;
        }

        public List<MEntity> GetMEntities()
        {
            List<MEntity> mEntities = new List<MEntity>();
            GetMEntities(mEntities);
            return mEntities;
        }

        /// <summary>
        /// Adds every valid entity that is not an enemy of the player's fight group, dead ones
        /// included; nothing is added when there is no player or it lacks attributes.
        /// </summary>
        public void GetMEntities(List<MEntity> mEntities)
        {
            if(PlayerEntity?.AttrComp == null)
            {
                return;
            }

            MDoublyList<MObject>.ListNode node, end;
            node = _objectDict.SafetyBegin(out end);
            while (node != _objectDict.End())
            {
                if (node.isValid && !node.data.Deprecated)
                {
                    MEntity entity = node.data.ToEntity;

                    if (entity?.AttrComp != null)
                    {
                        bool isEnemy = IsEnemy(PlayerEntity.AttrComp.FightGroup, entity.AttrComp.FightGroup);
                        if (!isEnemy)
                        {
                            mEntities.Add(entity);
                        }
                    }
                }

                node = _objectDict.SafetyNext(ref end);
            }
        }

        public List<MEntity> GetEnemyMEntities()
        {
            List<MEntity> mEntities = new List<MEntity>();
            GetEnemyMEntities(mEntities);
            return mEntities;
        }

        /// <summary>
        /// Collects non-deprecated roles except the one whose uid matches MPlayerInfo's uid.
        /// </summary>
        public List<MEntity> GetRoleEntities()
        {
            List<MEntity> mEntities = new List<MEntity>();

            MDoublyList<MObject>.ListNode node, end;
            node = _objectDict.SafetyBegin(out end);
            while (node != _objectDict.End())
            {
                if (node.isValid && !node.data.Deprecated)
                {
                    MEntity entity = node.data.ToEntity;

                    if (entity != null)
                    {
                        if (entity.IsRole && entity.UID != MPlayerInfo.singleton.UID)
                        {
                            mEntities.Add(entity);
                        }
                    }
                }

                node = _objectDict.SafetyNext(ref end);
            }

            return mEntities;
        }

        /// <summary>
        /// Selection here is by monster type only; fight group is not checked.
        /// </summary>
        public void GetEnemyMEntities(List<MEntity> mEntities)
        {
            MDoublyList<MObject>.ListNode node, end;
            node = _objectDict.SafetyBegin(out end);
            while (node != _objectDict.End())
            {
                if (node.isValid && !node.data.Deprecated)
                {
                    MEntity entity = node.data.ToEntity;

                    if (entity != null)
                    {
                        if (entity.IsMonster)
                        {
                            mEntities.Add(entity);
                        }
                    }
                }
                node = _objectDict.SafetyNext(ref end);
            }
        }

        /// <summary>
        /// Returns null for unknown uids; the result may be an invalid node's object because no
        /// validity check is made.
        /// </summary>
        public MSceneObject GetSceneObject(ulong uid)
        {
            var obj = GetObject(uid);
            return obj == null ? null : obj.ToSceneObject;
        }

        public MRole GetRole(ulong uid, bool includeDead = true)
        {
            var entity = GetEntity(uid, includeDead);
            return entity != null ? entity.ToRole : null;
        }

        public MMonster GetMonster(ulong uid, bool includeDead = true)
        {
            var entity = GetEntity(uid, includeDead);
            return entity != null ? entity.ToMonster : null;
        }

        /// <summary>
        /// With excludePlayer, the player, its driver when the player is a passenger, and its
        /// public vehicle are kept; a falling driver has its fall broken first. Every other object
        /// is deleted, torn down and unlinked at once, instead of waiting for Update.
        /// </summary>
        public void ClearAll(bool excludePlayer = false)
        {
            _noClearObject.Clear();
            if (excludePlayer)
            {// 保留player、playerLinkVehicle、PubVehicle
                if (_playerEntity != null)
                {
                    _noClearObject.Add(_playerEntity);
                    if(_playerEntity != null && _playerEntity.IsPassenger)
                    {
                        MEntity driver = _playerEntity.VehicleComp.Driver;
                        if(driver != null)
                        {
                            _noClearObject.Add(driver);
                            if(driver.IsFalling)
                            {
                                driver.VehicleComp.FallBreak(false);
                            }
                        }
                    }

                    if(_playerEntity != null && _playerEntity.IsRidePubVehicle)
                    {
                        var pubVehicle = _playerEntity.PubVehicle;
                        _noClearObject.Add(pubVehicle);
                    }
                }
            }

            MDoublyList<MObject>.ListNode node, end;
            node = _objectDict.SafetyBegin(out end);
            while (node != _objectDict.End())
            {
                if (!node.isValid)
                {
                    // Nodes already marked invalid only need the deferred teardown and unlinking.
                    destroyObject(node.data);
                    _objectDict.Delete(node);
                    node = _objectDict.SafetyNext(ref end);
                    continue;
                }

                MObject mobj = node.data;

                if(excludePlayer && _noClearObject.Contains(mobj))
                {
                    node = _objectDict.SafetyNext(ref end);
                    continue;
                }

                // DeleteObject clears the player cache and NPC viewport entry before destroyObject
                // recycles the object.
                DeleteObject(mobj);
                destroyObject(mobj);
                _objectDict.Delete(node);
                node = _objectDict.SafetyNext(ref end);
            }

            // The player reference and calculator are dropped only in a full clear; the player
            // node itself was deleted in the loop above.
            if (!excludePlayer)
            {
                _playerEntity = null;

                if (_playerAttr != null)
                {
                    _playerAttr.Dispose();
                    _playerAttr = null;
                }
            }
        }

        /// <summary>
        /// Same sweep as ClearAll with excludePlayer, but it always keeps the player chain and also
        /// keeps every object whose uid carries the local-id mask. The player reference and its
        /// calculator are left in place.
        /// </summary>
        public void ClearServerObjects()
        {
            _noClearObject.Clear();
            if (_playerEntity != null)
            {// 保留player、playerLinkVehicle、PubVehicle
                _noClearObject.Add(_playerEntity);
                if(_playerEntity.IsPassenger)
                {
                    MEntity driver = _playerEntity.VehicleComp.Driver;
                    if(driver != null)
                    {
                        _noClearObject.Add(driver);
                        if(driver.IsFalling)
                        {
                            driver.VehicleComp.FallBreak(false);
                        }
                    }
                }

                if(_playerEntity.IsRidePubVehicle)
                {
                    var pubVehicle = _playerEntity.PubVehicle;
                    _noClearObject.Add(pubVehicle);
                }                
            }
            MDoublyList<MObject>.ListNode node, end;
            node = _objectDict.SafetyBegin(out end);
            while (node != _objectDict.End())
            {
                if (!node.isValid)
                {
                    destroyObject(node.data);
                    _objectDict.Delete(node);
                    node = _objectDict.SafetyNext(ref end);
                    continue;
                }

                MObject mobj = node.data;
                
                if(IsClientObject(mobj.UID))
                {
                    node = _objectDict.SafetyNext(ref end);
                    continue;
                }

                if(_noClearObject.Contains(mobj))
                {
                    node = _objectDict.SafetyNext(ref end);
                    continue;
                }

                DeleteObject(mobj);
                destroyObject(mobj);
                _objectDict.Delete(node);
                node = _objectDict.SafetyNext(ref end);
            }
        }

        /// <summary>
        /// When the uid already exists, the existing object is returned after logging, cast to T
        /// (null if its type differs). On an initialization exception the pooled entity is
        /// uninitialized and released, and null is returned. With autoAdd false, the caller is
        /// responsible for registering or releasing the entity.
        /// </summary>
        private T prepareEntity<T>(MAttrComponent attr, Vector3 pos, Quaternion rot, bool autoAdd, bool isCutScene = false) where T : MEntity, new()
        {
            var oldObject = GetObject(attr.UID);
            if (oldObject != null)
            {
                MDebug.singleton.AddErrorLogF("Entity is AlreadyExist, uid={0}", attr.UID);
                return oldObject as T;
            }

            T entity = MActionObjectPool<T>.Get();
            try
            {
                entity.Initialize(attr, pos, rot, isCutScene);
            }
            catch (System.Exception ex)
            {
                MDebug.singleton.AddErrorLog(ex.ToString());

                entity.Uninit();
                MActionObjectPool<T>.Release(entity);

                return default(T);
            }

            if (autoAdd)
            {
                AddObject(entity);
            }

            return entity;
        }

        /// <summary>
        /// Stops as soon as the callback returns false. Invalid nodes are skipped, but deprecated
        /// objects whose node is still valid are passed in. Like LateUpdate, it uses Begin/Next
        /// rather than the Safety pair.
        /// </summary>
        public void ForeachObject(Func<MObject, bool> foreachCallback)
        {
            MDoublyList<MObject>.ListNode node = _objectDict.Begin();
            while (node != _objectDict.End())
            {
                if (!node.isValid)
                {
                    node = _objectDict.Next(node);
                    continue;
                }

                if (!foreachCallback(node.data))
                {
                    return;
                }

                node = _objectDict.Next(node);
            }
        }
    }
}
