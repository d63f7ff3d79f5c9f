/*
 * Manages NPCs that exist only on the client, plus a table of NPCs seen in the viewport. Local
 * NPCs are kept per scene in a cache of positions and rotations. When the player is in that scene,
 * npcAppear turns a cached NPC into an entity and records its entity UID by scene and NPC id.
 * Leaving a scene drops only those UIDs, so OnSceneLoaded can spawn the same cached NPCs again.
 * Removing an NPC deletes it from the cache and from the scene NPC manager and despawns its
 * entity. The viewport part maps NPC ids to entity UIDs and tracks which NPC ids are hidden.
 */
using MoonCommonLib;
using MoonSerializable;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZalnoRel
{
	/// <summary>
	/// Identifies a local NPC by NPC id together with scene id, so the same NPC id can spawn
	/// separately in different scenes.
	/// </summary>
	internal struct NpcKey : IEquatable<NpcKey>
	{
		public readonly uint npcId;
		public readonly uint sceneId;

		public NpcKey(uint npcId, uint sceneId)
		{
			this.npcId = npcId;
			this.sceneId = sceneId;
		}

		public bool Equals(NpcKey other)
		{
			return npcId == other.npcId && sceneId == other.sceneId;
		}

		public override bool Equals(object obj)
		{
			if (obj is NpcKey)
			{
				return Equals((NpcKey)obj);
			}
			return false;
		}

		/// <summary>
		/// The hash is the sum of the two ids, so keys (3, 5) and (5, 3) share a bucket. Equals
		/// still tells them apart because it compares each field.
		/// </summary>
		public override int GetHashCode()
		{
			return npcId.GetHashCode() + sceneId.GetHashCode();
		}
	}

	//LocalNpcInfo在NpcInfo基础上增加旋转信息，realAddLocalNpc显式传入旋转，对TaskSystem层透明
	public class LocalNpcInfo:NpcInfo
	{
		/// <summary>
		/// Stored as Euler angles. Only y is ever set from the caller's single rotation value, so
		/// NPCs are turned about the vertical axis only.
		/// </summary>
		public Vector3 rotation;
	}

	public class MNpcMgr : MSingleton<MNpcMgr>
	{
		/// <summary>
		/// NPC ids currently marked hidden. An id is absent unless SetNpcVisibility hid it, so
		/// every NPC counts as visible by default.
		/// </summary>
		private HashSet<int> _hideNpcIds = new HashSet<int>();

		/// <summary>
		/// Maps an NPC id to the entity UID registered for it in the viewport. It holds at most one
		/// UID per NPC id.
		/// </summary>
		private Dictionary<int, ulong> _npcReserveDict = new Dictionary<int, ulong>();

		/// <summary>
		/// Holds entity UIDs only for local NPCs spawned in the current scene. A key present here
		/// means the entity was created, which stops a second spawn.
		/// </summary>
		private Dictionary<NpcKey, ulong> _localSceneCache = new Dictionary<NpcKey, ulong>();
		//key：场景ID value：Npc信息
		private Dictionary<uint, Dictionary<uint, LocalNpcInfo>> _localNpcCache = new Dictionary<uint, Dictionary<uint, LocalNpcInfo>>();

		/// <summary>
		/// Spawns every cached NPC for the newly loaded scene. npcAppear skips any key that already
		/// has an entity, so calling this twice does not duplicate NPCs.
		/// </summary>
		public void OnSceneLoaded(uint sceneId)
		{
			Dictionary<uint, LocalNpcInfo> npc_dict;
			if (_localNpcCache.TryGetValue(sceneId, out npc_dict))
			{
				foreach (var pair in npc_dict)
				{
					npcAppear(sceneId, pair.Key, pair.Value);
				}
			}
		}

		/// <summary>
		/// The scene dictionary is taken from a pool the first time a scene gets an NPC and is
		/// released in RemoveLocalNpc once it becomes empty.
		/// </summary>
		bool realAddLocalNpc(uint sceneId, uint npcId, Vector3 position, float rotation)
		{
            LocalNpcInfo npcInfo = new LocalNpcInfo()
            {
                position = position,
                rotation = new Vector3(0, rotation, 0)
            };
			//添加本地aoi
			if (!_localNpcCache.ContainsKey(sceneId))
			{
				var tDict = MDictionaryPool<uint, LocalNpcInfo>.Get();
				_localNpcCache.Add(sceneId, tDict);
				tDict.Add(npcId, npcInfo);
			}
			else
			{
				var tDict = _localNpcCache[sceneId];
				if (!tDict.ContainsKey(npcId))
				{
					tDict.Add(npcId, npcInfo);
				}
				else
				{
					// A repeated add for the same scene and NPC logs the Lua stack and overwrites
					// the stored info instead of failing, so the newer position and rotation win.
					MSingleton<MDebug>.singleton.AddRedLog("Lua堆栈" + MLuaClientHelper.GetLuaStackTrace());
					MSingleton<MDebug>.singleton.AddRedLogF("Duplicate realAddLocalNpc, sceneId={0}, npcId={1}", sceneId, npcId);
					tDict[npcId] = npcInfo;
				}
			}
	        // Registration with the scene NPC manager happens for every add, whether or not the
	        // scene is loaded.
	        MSceneNpcMgr.singleton.RegisterNpcInfo(sceneId, npcId, npcInfo);
            //同步到unity层
            if (MSingleton<MScene>.singleton.SceneEntered && sceneId == MSingleton<MScene>.singleton.SceneID)
			{
				// Only NPCs for the scene the player is currently in become entities now. Others
				// wait until OnSceneLoaded for their scene.
				npcAppear(sceneId, npcId, npcInfo);
			}

			return true;
		}

		public void AddLocalNpc(uint sceneId, uint npcId, Vector3 position, float rotation, string location, uint currentLine)
		{
			if (realAddLocalNpc(sceneId, npcId, position, rotation) == false)
			{
				MSingleton<MDebug>.singleton.AddErrorLog(string.Format("重复刷新npc: sceneId:{0} npcId:{1} 剧本路径:{2} 行号：{3}!!@策划", sceneId, npcId, location, currentLine));
			}
		}

        public void AddLocalNpc(uint sceneId, uint npcId, Vector3 position, float rotation, uint taskId)
        {
	        if (realAddLocalNpc(sceneId, npcId, position, rotation) == false)
	        {
	            MSingleton<MDebug>.singleton.AddErrorLog($"重复刷新npc: sceneId:{sceneId} npcId:{npcId} taskId:{taskId}!!@策划");
	        }
        }
        
        /// <summary>
        /// The cached info is changed in place, the same object passed to RegisterNpcInfo. If the
        /// NPC is spawned, its entity is moved right away as well. An unknown scene is logged, but
        /// an unknown NPC in a known scene is silently ignored.
        /// </summary>
        public void UpdateLocalNpc(uint sceneId, uint npcId, Vector3 position, float rotation, uint taskId)
        {
            if (_localNpcCache.TryGetValue(sceneId, out var tDict))
            {
                if (tDict.TryGetValue(npcId, out var tValue))
                {
                    tValue.position.x = position.x;
                    tValue.position.y = position.y;
                    tValue.position.z = position.z;
                    tValue.rotation.y = rotation;
                    NpcKey tNpcKey = new NpcKey(npcId, sceneId);
                    if (_localSceneCache.TryGetValue(tNpcKey, out var tUid))
                    {
                        MEntity tEntity = MSingleton<MEntityMgr>.singleton.GetEntity(tUid);
                        if (tEntity != null)
                        {
                            tEntity.Position = tValue.position;
                            tEntity.Rotation = Quaternion.Euler(tValue.rotation);
                        }
                    }
                }
            }
            else
            {
                MDebug.singleton.AddErrorLog($"sceneId = {sceneId},npcId = {npcId} , taskID = {taskId} does not exists !@策划");
            }
        }

		/// <summary>
		/// Despawning and unregistering happen only when the scene has a cache entry. Otherwise the
		/// call does nothing.
		/// </summary>
		public void RemoveLocalNpc(uint sceneId, uint npcId, bool immediately = false)
		{
			Dictionary<uint, LocalNpcInfo> npc_dict;
			if (_localNpcCache.TryGetValue(sceneId, out npc_dict))
			{
				npc_dict.Remove(npcId);
				// Releases the pooled dictionary when the scene's last NPC goes, so an empty scene
				// never stays in the cache.
				if (npc_dict.Count == 0)
				{
					_localNpcCache.Remove(sceneId);
					MDictionaryPool<uint, LocalNpcInfo>.Release(npc_dict);
				}
				npcDisAppear(sceneId, npcId, immediately);
				MSceneNpcMgr.singleton.RemoveNpcInfo(sceneId, npcId);
			}
		}

		// Task-34743: 任务npc死亡会保存在MSceneNpcMgr，再次添加时需要先清除一下
		public void RemoveLocalNpc(uint npcId, bool immediately = false)
		{
			// Collects the scene ids first and removes afterwards, because RemoveLocalNpc can
			// delete a scene key from _localNpcCache, which would break a foreach still running
			// over it.
			List<uint> tNodeKeyList = MListPool<uint>.Get();
			
			foreach (var tNodePair in _localNpcCache)
			{
				var tSceneId = tNodePair.Key;
				var tSceneInfo = tNodePair.Value;
				if(tSceneInfo.ContainsKey(npcId))
				{
					tNodeKeyList.Add(tSceneId);
				}
			}

			if (tNodeKeyList.Count > 0)
			{
				foreach (var tKey in tNodeKeyList)
				{
					RemoveLocalNpc(tKey, npcId, immediately);
				}
			}
		}

		/// <summary>
		/// Does nothing if an entity is already recorded for this key. Every local NPC is created
		/// in fight group 2 and flagged as local before the entity is built.
		/// </summary>
		void npcAppear(uint sceneId, uint npcId, LocalNpcInfo npcInfo)
		{
			NpcKey tNpcKey = new NpcKey(npcId, sceneId);
			if (_localSceneCache.ContainsKey(tNpcKey))
			{
				return;
			}

			//同步去Client
			ulong tNpcUid = MSingleton<MEntityMgr>.singleton.GenerateUUID();

			// A null attribute result skips creation and records nothing, so a later npcAppear for
			// the same key can try again.
			MAttrNPC attrNpc = MSingleton<MAttrMgr>.singleton.InitNpcAttr(tNpcUid, string.Empty, (int)npcId);
			if (attrNpc != null)
			{
			    attrNpc.FightGroup = 2;
				attrNpc.IsLocalNPC = true;

				MNpc tNpc = MSingleton<MEntityMgr>.singleton.CreateEntity(attrNpc, npcInfo.position, Quaternion.Euler(npcInfo.rotation)) as MNpc;
				if (tNpc != null)
				{
					// The key is recorded only after CreateEntity returns an MNpc, so a failed
					// creation leaves no stale UID behind.
					_localSceneCache[tNpcKey] = tNpc.UID;
				}
			}
		}

		/// <summary>
		/// Removes the key first, so even if the entity is already gone, the NPC can be spawned
		/// again later.
		/// </summary>
		void npcDisAppear(uint sceneId, uint npcId, bool immediately = false)
		{
			NpcKey tNpcKey = new NpcKey(npcId, sceneId);
			if (_localSceneCache.TryGetValue(tNpcKey, out var tNpcUid))
			{
				_localSceneCache.Remove(tNpcKey);
				MEntity tNpcEntity = MSingleton<MEntityMgr>.singleton.GetEntity(tNpcUid);
				if (tNpcEntity == null)
				{
					return;
				}

				// Without the immediate flag, an entity that has a disappear component receives an
				// event and handles its own removal. Entities without the component are deleted at
				// once.
				if (immediately == false)
				{
					MNPCDisappearComponent tNPCDisappearComponent = tNpcEntity.GetMComponent<MNPCDisappearComponent>();
					if (tNPCDisappearComponent != null)
					{
						tNpcEntity.EventDispatcher.FireEvent(MEventType.MEvent_DisappearLocalNPC, null);
					}
					else
					{
						MSingleton<MEntityMgr>.singleton.DeleteObject(tNpcEntity);
					}
				}
				else
				{
					MSingleton<MEntityMgr>.singleton.DeleteObject(tNpcEntity);
				}
				
			}
		}

		/// <summary>
		/// Clears only the spawned-entity UIDs. The position cache stays so the NPCs can be spawned
		/// again on the next scene load.
		/// </summary>
		public void OnLeaveScene()
		{
			_localSceneCache.Clear();
		}

		#region with unity
		/// <summary>
		/// The hidden set is updated even when the NPC is not in the viewport. The refresh event
		/// fires only when FindNpcInViewport returns an entity.
		/// </summary>
		public void SetNpcVisibility(int npcId, bool bVisible)
		{
			if (!bVisible)
			{
				_hideNpcIds.Add(npcId);
			}
			else
			{
				_hideNpcIds.Remove(npcId);
			}
			var npc = FindNpcInViewport(npcId);
			if (npc != null)
			{
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_RefreshHideState, npc);
			}
		}

		public bool GetNpcVisibility(int npcId)
		{
			return !_hideNpcIds.Contains(npcId);
		}

		/// <summary>
		/// Returns null when the id is not registered, when its entity no longer exists, or when
		/// the entity's ToNpc gives null.
		/// </summary>
		public MNpc FindNpcInViewport(int npcId,bool showErrorLog = false)
		{
			MNpc npc = null;
			ulong uid;
			if (_npcReserveDict.TryGetValue(npcId, out uid))
			{
				var tEntity = MSingleton<MEntityMgr>.singleton.GetEntity(uid);
				if (tEntity != null)
				{
					npc = tEntity.ToNpc;
				}
			}
			// When the id was never registered, TryGetValue leaves uid at 0, so the log shows
			// uid=0.
			if (npc == null&&showErrorLog)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("找不到此Npc！！！npcId={0} uid={1}", npcId, uid);
			}
			return npc;
		}

		/// <summary>
		/// If the old UID has no entity left, its stale entry is dropped before adding the new one.
		/// If the old entity still exists, it is deleted and an error is logged.
		/// </summary>
		public void AddNpcInViewport(int npcId, ulong uid)
		{
			//此处出现出现重复NPC，应该是之前任务重复刷出NPC删除的时候未删除视野列表
			ulong oldUID;
			if (_npcReserveDict.TryGetValue(npcId, out oldUID))
			{
				MEntity tEntity = MSingleton<MEntityMgr>.singleton.GetEntity(oldUID);
				if (tEntity == null)
				{
					RemoveNpcInViewport(npcId);
				}
				else
				{
					MSingleton<MEntityMgr>.singleton.DeleteObject(tEntity);
					MSingleton<MDebug>.singleton.AddErrorLog(string.Format("npcId = {0} has already exists !", npcId));
				}
			}
			_npcReserveDict.Add(npcId, uid);
		}
		public void RemoveNpcInViewport(int npcId)
		{
			_npcReserveDict.Remove(npcId);
		}

		public void ClearNpcInViewport()
		{
			_npcReserveDict.Clear();
		}

		/// <summary>
		/// Needs the Lua interface. Without it, it logs and leaves every NPC's effect unchanged.
		/// </summary>
		public void UpdateNpcFxInViewport()
		{
			var luaI = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
			if (luaI == null)
			{
				MSingleton<MDebug>.singleton.AddErrorLog("luaEngine is null");
				return;
			}

			foreach (var pair in _npcReserveDict)
			{
				var tEntity = MSingleton<MEntityMgr>.singleton.GetEntity(pair.Value);
				// Dead NPC entities are included, so their task effects are refreshed as well.
				if (MEntity.ValideEntityIncludeDead(tEntity) && tEntity.IsNpc)
				{
					MNpc npc = tEntity as MNpc;
					var sceneId = MSingleton<MScene>.singleton.SceneID;
					var npcId = (npc.AttrNPC as MAttrNPC).NpcData.Id;
					// The effect string comes from the Lua task module for the current scene id
					// and this NPC's configured id.
					string fx = luaI.InvokeTableFunc<String, uint, int>("ModuleMgr.TaskMgr", "GetTaskNpcFx", sceneId, npcId);
					npc.SetTaskFx(fx);
				}
			}
		}
		#endregion

		/// <summary>
		/// Empties each scene dictionary before returning it to the pool, so the pool never holds
		/// entries from earlier use. It then clears the spawned-entity UID map.
		/// </summary>
		private void _clearLocalNpcCache()
		{
			foreach (var one in _localNpcCache)
			{
				one.Value.Clear();
				MDictionaryPool<uint, LocalNpcInfo>.Release(one.Value);
			}
			_localNpcCache.Clear();

			_localSceneCache.Clear();
		}

		//解决logout之后，还存在非本地场景的cache信息，所以要在这里重新clear
		public override void OnLogout(bool clearAccountData = true)
		{
			base.OnLogout(clearAccountData);
			_clearLocalNpcCache();
			_npcReserveDict.Clear();
		}

		//cs退出清理
		public override void Uninit()
		{
			// Clears the local caches before the base singleton shuts down.
			_clearLocalNpcCache();

			base.Uninit();
		}
	}

}
