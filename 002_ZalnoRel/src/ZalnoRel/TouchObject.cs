/*
 * Turns screen touches into game actions: ClickGround handles taps on the ground, and JudegeType
 * handles taps on selectable entities and scene objects. Both keep state between calls: _fingerId,
 * _downEntity and _downObject remember what the Began phase pressed, so an action fires only when
 * the Ended phase matches it. A ground tap ends in a navigation event toward the terrain point
 * under the finger. An entity tap sets the player's target and fires click events by entity kind.
 * Clear resets the shared press state.
 */
using UnityEngine;
using MoonCommonLib;
using ZalnoRel.Network;
using System;
using UnityEngine.Events;
using ROGameLibs;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
	class TouchObject : MSingleton<TouchObject>
	{
		/// <summary>
		/// Sentinel for "no finger tracked": while it is stored, a release in ClickGround never
		/// matches and is ignored.
		/// </summary>
		public const int C_INT_DEFAULT_FINGER_ID = -11;
		private float[] _dirSeek = { 0f, -1f, 1f }; //判断方向用的点堆积-搜索方向集合

		/// <summary>
		/// After this, a pending release finds no matching finger or pressed target and does
		/// nothing.
		/// </summary>
		public void Clear()
		{
			_fingerId = C_INT_DEFAULT_FINGER_ID;
			_downEntity = null;
			_downObject = null;
			_lastPos = Vector3.zero;
		}

		public void ClickGround(MTouchItem touch)
		{
			if ((MSingleton<MPlayerInfo>.singleton.IsPhotoMode
				|| MSingleton<MCutSceneMgr>.singleton.IsPlaying) || MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.ThemeDungeon)
			{
				//拍照时、动画时操作直接无效
				return;
			}
			// The Ended branch below reads PlayerEntity.IsFishing without its own null check, so
			// it relies on this guard.
			if (MSingleton<MEntityMgr>.singleton.PlayerEntity == null || MSingleton<MEntityMgr>.singleton.PlayerEntity.IsFly || MSingleton<MEntityMgr>.singleton.PlayerEntity.IsClimb)
			{
				return;
			}
			bool bSkill = MSingleton<MEntityMgr>.singleton.PlayerEntity.Machine.State == StateDefine.kStateSinging 
				|| MSingleton<MEntityMgr>.singleton.PlayerEntity.Machine.State == StateDefine.kStateSkill;
			// In double-disk control mode, ground taps are dropped while the player is singing or
			// casting.
			if (MSingleton<MPlayerSetting>.singleton.SkillCtrlType == MPlayerSetting.ESkillControllerType.DoubleDisk && bSkill)
			{
				return;
			}
			
			// The table lookup comes first so that InvokeTableFunc runs only when the Lua table
			// exists.
			if (MSingleton<MGame>.singleton.LuaEngine.GetTable("ModuleMgr.PvpMgr") != null
				 && MSingleton<MGame>.singleton.LuaEngine.InvokeTableFunc<bool>("ModuleMgr.PvpMgr", "IsShowMvp"))
			{
				//战场胜利界面显示时，屏蔽点击操作
				return;
			}

			if (MSingleton<MPlayerInfo>.singleton.IsWatchWar)
			{
				return;
			}

			if (MSingleton<MPlayerInfo>.singleton.CustomLockTouch)
			{
				return;
			}
			// A press only records the finger; the move happens on release.
			if (touch.Phase == TouchPhase.Began)
			{
				_fingerId = touch.FingerId;
				_lastPos = touch.Position;
			}
			else if (touch.Phase == TouchPhase.Moved || touch.Phase == TouchPhase.Stationary)
			{
				// If the tracked finger is the one driving the moving joystick, the press is
				// abandoned, so lifting that finger later issues no ground move.
				if (_fingerId == MSingleton<MVirtualTab>.singleton.FingerId && MSingleton<MVirtualTab>.singleton.IsMoving)
				{
					//点移动的手指点到地面
					_fingerId = C_INT_DEFAULT_FINGER_ID;
					_downEntity = null;
					return;
				}
				return;
			}
			else if (touch.Phase == TouchPhase.Ended)
			{
				if (_fingerId != touch.FingerId)
				{
					return;
				}
				Ray sceneRay1 = MSingleton<MScene>.singleton.GameCamera.UCam.ScreenPointToRay(touch.Position);
				Vector3 vPos;
				// While fishing, the tap is sent as a fishing event carrying the ray instead of
				// moving the player.
				if (MSingleton<MEntityMgr>.singleton.PlayerEntity.IsFishing)
				{
					MPlayerFishTouchEventArgs fishTouch = MEventPool<MPlayerFishTouchEventArgs>.GetEvent();
					fishTouch.sceneRay = sceneRay1;
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_FishingTouch, MSingleton<MEntityMgr>.singleton.PlayerEntity, fishTouch);
				}
				else if (MSingleton<MNavigationMgr>.singleton.TryRaycastTerrain(sceneRay1.origin, sceneRay1.origin + sceneRay1.direction * 1000.0f, out vPos))
				{
					MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("EVENT_UI_SKILL_MAIN_PANEL_SHOW_SKILL");

					MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("ModuleMgr.ArrowMgr", "OnClickGround");
					MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("OnClickGroud");
					MOneVector3EventArgs downArgs = MEventPool<MOneVector3EventArgs>.GetEvent();
					downArgs.position = vPos;
					MNavigationEventArgs nav = MEventPool<MNavigationEventArgs>.GetEvent();
					// Pending skill and auto-attack are cleared before the navigation request
					// toward the hit point is fired.
					MSingleton<MWaitingDataMgr>.singleton.ClearSkillAndAutoAttack();
					nav.UpperRange = 0;
					nav.LowerRange = 0;
					nav.NeedTarget = false;
					nav.Pos = vPos;
					nav.NeedClear = true;
					nav.IsAuto = false;
					MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, nav);
					MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_StopFollow);
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ClickGroundMoveStart, MSingleton<MEntityMgr>.singleton.PlayerEntity);

					MAnyClickEventArgs anyClickViewArg = MEventPool<MAnyClickEventArgs>.GetEvent();
					anyClickViewArg.clickObj = null;
					anyClickViewArg.isClickGround = true;
					MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Any_Click, anyClickViewArg);
				}
				// The reset runs whether fishing, the terrain hit or neither handled the release,
				// so each press gives at most one action.
				_fingerId = C_INT_DEFAULT_FINGER_ID;
				_downEntity = null;
			}
		}

		/// <summary>
		/// A higher value wins in JudegeType: an NPC (10) beats a role (9), and even an unlisted
		/// species (0) beats the starting priority of -1.
		/// </summary>
		private int getPriorityByType(EntitySpecies species)
		{
			const int i_I_NPC = 10;
			const int i_I_ROLE = 9;
			const int i_I_MONSTER = 8;
			const int i_I_COLLECTION = 7;
			const int i_I_TRAP = 1;
			const int i_I_DEFAULT = 0;

			switch (species)
			{
				case EntitySpecies.Entity_Npc: return i_I_NPC;
				case EntitySpecies.Entity_Role: return i_I_ROLE;
				case EntitySpecies.Entity_Monster: return i_I_MONSTER;
				case EntitySpecies.Entity_Collection: return i_I_COLLECTION;
				case EntitySpecies.Entity_Trap: return i_I_TRAP;
				default: return i_I_DEFAULT;
			}
		}

		/// <summary>
		/// -1 marks the mask as not yet built; JudegeType builds it on its first call.
		/// </summary>
		private int _selectMask = -1;
		/// <summary>
		/// Returns the first hit, in buffer order, whose collider name parses as a ulong id known
		/// to MEntityMgr. Non-numeric names are skipped, and unknown ids are logged and skipped. At
		/// most 32 hits are examined, and a new buffer is allocated on every call.
		/// </summary>
		public static MObject GetObjByLayer(Ray ray, int selectMask)
		{
			RaycastHit[] hits = new RaycastHit[32];
			int hitSize = Physics.RaycastNonAlloc(ray, hits, float.PositiveInfinity, selectMask);
			for (int i = 0; i < hitSize; ++i)
			{
				UInt64 uID = 0;
				if (!UInt64.TryParse(hits[i].collider.name, out uID))
				{
					continue;
				}

				MObject target = MSingleton<MEntityMgr>.singleton.GetObject(uID);
				if (target == null)
				{
					MDebug.singleton.AddErrorLogF("cannot find obj in MEntityMgr, uid={0}", uID);
				}
				else
				{
					return target;
				}
			}
			return null;
		}

		/// <summary>
		/// Reused across JudegeType calls; hits beyond 32 are dropped.
		/// </summary>
		RaycastHit[] _hitEntityBuffer = new RaycastHit[32];
		/// <summary>
		/// Returns true when the touch was used as a press or release on an entity or scene object.
		/// Returns false at once for the joystick finger, theme-dungeon camera, fishing or war
		/// watching. With selectOnly set, the target is still chosen, but no click,
		/// navigation-clear or select event fires.
		/// </summary>
		public bool JudegeType(MTouchItem touch, bool selectOnly)
		{
            //过滤触摸手指和手指摇杆是同一个手指
            if (MSingleton<MVirtualTab>.singleton.FingerId == touch.FingerId)
			{
				return false;
			}

			MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;

			//同屏战斗时摄像机移动交DoubleTouch
			if (MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.ThemeDungeon)
			{
				return false;
			}
			
			if (player != null && player.IsFishing)
			{
				return false;
			}
			if (MSingleton<MPlayerInfo>.singleton.IsWatchWar)
			{
				return false;
			}

			Ray sceneRay = MSingleton<MScene>.singleton.GameCamera.UCam.ScreenPointToRay(touch.Position);
			//先判断与npc/角色是否相交
			bool processed = false;
			if (_selectMask < 0)
			{
				_selectMask = MLayer.MASK_ROLE | MLayer.MASK_NPC | MLayer.MASK_MONSTER | (1 << MLayer.ID_ELF);
			}
			int hitSize = Physics.RaycastNonAlloc(sceneRay, _hitEntityBuffer, float.PositiveInfinity, _selectMask);
			
			MEntity tgtEntity = null;
			//npc优先
			MObject nonEntityObj = null;
			// Starts below every priority, so the first accepted entity always becomes tgtEntity.
			int currentPriority = -1;
			for (int i = 0; i < hitSize; ++i)
			{
				UInt64 uID = 0;
				if (!UInt64.TryParse(_hitEntityBuffer[i].collider.name, out uID))
				{
					continue;
				}

				MObject target = MSingleton<MEntityMgr>.singleton.GetObject(uID);
				if(target == null)
				{
					MDebug.singleton.AddErrorLogF("cannot find obj in MEntityMgr, uid={0}", uID);
					continue;
				}

				if (target.ToEntity == null)
				{
					//这里暂不被选中
					nonEntityObj = target;
				}

				MEntity tEnt = MSingleton<MEntityMgr>.singleton.GetEntity(uID);
				if(tEnt == null)
				{
					continue;
				}
				if (tEnt.IsVisible == false)
				{
					continue;
				}
				if (tEnt.GetAttr(TALNEVEX.AttrType.AttrSpecialUnableSelect) > 0)
				{
					continue;
				}
				if (tEnt.CurrentState == StateDefine.kStateBorn)
				{
					continue;
				}

				//非敌对阵营的陷阱禁止点击
				if (tEnt.IsTrap && player != null && !MEntityMgr.IsEnemy(tEnt.AttrComp.FightGroup, player.AttrComp.FightGroup))
				{
					continue;
				}
				if (tEnt.IsEagle)
				{
					continue;
				}
				if(tEnt.IsNpc)
				{
					MNpc npc = tEnt as MNpc;
					MAttrNPC npcAttr = npc.AttrComp as MAttrNPC;
					if (npcAttr.IsUnselectable)
					{
						continue;
					}
				}

				//优先级判断，如果有npc优先npc，如果有角色优先角色，这样才有一种角色优先的感觉
				int priority = getPriorityByType(tEnt.AttrComp.Species);

				// Strict comparison keeps the earliest hit among equal priorities: with two
				// monsters (8, 8), the first stays selected.
				if (currentPriority < priority)
				{
					tgtEntity = tEnt;
					currentPriority = priority;
				}

				//类型最高直接取第一个就行，反正以后射线记录也是有序的
				if (tgtEntity != null && tgtEntity.IsNpc)
				{
					break;
				}
			}
		
			if (tgtEntity != null)
			{
				// Press and release are matched by identity: Began stores the entity, and Ended
				// acts only if the same entity is under the finger. Moved and Stationary leave the
				// stored press alone.
				if (touch.Phase == TouchPhase.Began)
				{
					//按下
					_downEntity = tgtEntity;
					processed = true;
				}
				else if (_downEntity != null && _downEntity == tgtEntity && touch.Phase == TouchPhase.Ended)
				{
					//抬起
					setPlayerTarget(tgtEntity, selectOnly);

					if (!selectOnly)
					{
						MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_NavigationClearSave);
						if (tgtEntity.IsNpc && !MSingleton<MPlayerInfo>.singleton.IsPhotoMode)
						{
							MNpc eNpc = tgtEntity as MNpc;
							MAttrNPC attr = eNpc.AttrComp as MAttrNPC;
							uint sceneID = MSingleton<MScene>.singleton.SceneID;
							int npcID = attr.NpcData.Id;

							// A non-normal or dynamic NPC fires ClickNpc, and any non-dynamic NPC
							// gets the task message; a non-normal, non-dynamic NPC gets both.
							if (!attr.IsNormalType || attr.IsDynamicNpc)
							{
								MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ClickNpc, tgtEntity);
							}

							//熟人福利不应该影响任务
							if (!attr.IsDynamicNpc)
							{
								MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_TASK_CLOSE_TARGET", sceneID, npcID);
							}
						}
						else if (tgtEntity.IsCollection)
						{
							MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ColletSelect, tgtEntity);
						}
						else if (tgtEntity.IsRole)
						{
							MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ClickRole, tgtEntity);
						}
					}

					_downEntity = null;
					processed = true;
				}
			}
			else
			{
				// A touch in any phase that hits no selectable entity drops the pending press, so
				// sliding off the entity cancels its release.
				_downEntity = null;
			}

			// Scene objects follow the same press/release matching. On release the trigger fires
			// by its data id, only when selectOnly is false and the object is a scene trigger.
			if (nonEntityObj != null)
			{
				if (touch.Phase == TouchPhase.Began)
				{
					_downObject = nonEntityObj;
					processed = true;
				}
				else 
				{
					if (_downObject != null && _downObject == nonEntityObj && touch.Phase == TouchPhase.Ended)
					{
						//抬起
						if (!selectOnly && nonEntityObj.ToSceneTriggerObject != null)
						{
							MSceneTriggerArgs triggerArgs = MEventPool<MSceneTriggerArgs>.GetEvent();
							triggerArgs.triggerObject = nonEntityObj.ToSceneTriggerObject;
							MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(nonEntityObj.ToSceneTriggerObject.Data.Id, MEventType.MEvent_ClickSceneObject, triggerArgs);
						}
						_downObject = null;
						processed = true;
					}
				}
			}
			else
			{
				_downObject = null;
			}

			return processed;
		}

		/// <summary>
		/// Does nothing when there is no player or the entity is beyond chooseTargetMaxDistance.
		/// JudegeType still fires its click events in that case.
		/// </summary>
		private void setPlayerTarget(MEntity entity, bool selectOnly)
		{
			if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
			{
				float distance = Vector3.Distance(MSingleton<MEntityMgr>.singleton.PlayerEntity.Position, entity.Position);
				if (distance > MSingleton<MGlobalConfig>.singleton.chooseTargetMaxDistance)
				{
					return;
				}
				MSingleton<MEntityMgr>.singleton.PlayerEntity.Target = entity;
				if (!selectOnly)
				{
					MEntityEventArgs e = MEventPool<MEntityEventArgs>.GetEvent();
					e.entity = entity;
					MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnSelectTarget, e);
				}
			}
		}

		/// <summary>
		/// Finger whose press ClickGround is tracking.
		/// </summary>
		private int _fingerId = C_INT_DEFAULT_FINGER_ID;

		/// <summary>
		/// Entity pressed in JudegeType's Began phase, waiting for a release on the same entity.
		/// </summary>
		private MEntity _downEntity = null;

		private MObject _downObject = null;

		private Vector3 _lastPos = Vector3.zero;
	}
}
