/*
 * Bridges a native game library to the Unity client. It routes native log output into the debug
 * log and, in game editor mode, subscribes handlers to the library's network events. Each handler
 * turns the raw event into a typed struct and then into entity creation or deletion, skill,
 * bullet, tip or HUD events on the client managers. Visibility events fan out to per-uuid handlers
 * that build the client object matching the native object type. Damage results go through one
 * public overload that plays hit effects, filters floating numbers by scene rules and fires jump
 * words. Revive and skill-firing helpers build navigation or skill arguments for the local player.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TALNEVEX;
using LuaInterface;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;
using Object = UnityEngine.Object;
namespace ZalnoRel
{
	/// <summary>
	/// Every member is static, so the counter and the cached skill-start info are shared by all
	/// callers for the life of the process.
	/// </summary>
	public class MGamelibNetEventListener
	{
		/// <summary>
		/// Cdecl signature so the native library can call these handlers directly with a single
		/// string argument.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void LogCallback(string log);
		/// <summary>
		/// Divisor that turns an attribute stored in ten-thousandths into a ratio; FireSkill
		/// divides attack speed by it, so a stored 15000 becomes 1.5.
		/// </summary>
		public static float FLOAT_ONE_HUNDRED_PERCENT = 10000f;

		/// <summary>
		/// The delegates are kept in static fields so they are not garbage collected while native
		/// code still holds the function pointers made from them in ToPtr.
		/// </summary>
		private static MGamelibNetEventListener.LogCallback _unityLog = new MGamelibNetEventListener.LogCallback(MGamelibNetEventListener.unityDebug);

		private static MGamelibNetEventListener.LogCallback _unityWarning = new MGamelibNetEventListener.LogCallback(MGamelibNetEventListener.unityWarning);

		private static MGamelibNetEventListener.LogCallback _unityError = new MGamelibNetEventListener.LogCallback(MGamelibNetEventListener.unityError);

		/// <summary>
		/// Guards creation of the local player's entity: OnEntityInView lets the player's uuid
		/// through only while this is 0, then raises it to 1. PlayerOff sets it back to 0, so the
		/// player can be created again.
		/// </summary>
		private static int player = 0;

		/// <summary>
		/// Backing field for info, created on first use and then reused by every OnSkillStart call
		/// instead of allocating a new struct per event.
		/// </summary>
		private static ROGameLibs.EditorSkillStartInfo _info;

		/// <summary>
		/// Lazily creates the shared start info. Callers overwrite its contents through
		/// SerializeToStartInfo and must read the fields straight away, because the next skill
		/// start reuses the same object.
		/// </summary>
		private static ROGameLibs.EditorSkillStartInfo info
		{
			get
			{
				if (MGamelibNetEventListener._info == null)
				{
					MGamelibNetEventListener._info = new ROGameLibs.EditorSkillStartInfo();
				}
				return MGamelibNetEventListener._info;
			}
		}

		/// <summary>
		/// Gives the native logger one function pointer per level, so debug, warning and error
		/// lines from the library end up in the matching MDebug log.
		/// </summary>
		public static void RegisterLibLogCallback()
		{
			ROGameLibs.ROLogCallback.SetLogDebug(MGamelibNetEventListener.ToPtr(MGamelibNetEventListener._unityLog));
			ROGameLibs.ROLogCallback.SetLogWarning(MGamelibNetEventListener.ToPtr(MGamelibNetEventListener._unityWarning));
			ROGameLibs.ROLogCallback.SetLogError(MGamelibNetEventListener.ToPtr(MGamelibNetEventListener._unityError));
		}

		/// <summary>
		/// The attribute lets AOT platforms call this static method back from native code. The same
		/// holds for the two handlers below.
		/// </summary>
		[AOT.MonoPInvokeCallback(typeof(MGamelibNetEventListener.LogCallback))]
		private static void unityDebug(string log)
		{
			MSingleton<MDebug>.singleton.AddLog(log);
		}

		[AOT.MonoPInvokeCallback(typeof(MGamelibNetEventListener.LogCallback))]
		private static void unityWarning(string log)
		{
			MSingleton<MDebug>.singleton.AddWarningLog(log);
		}

		[AOT.MonoPInvokeCallback(typeof(MGamelibNetEventListener.LogCallback))]
		private static void unityError(string log)
		{
			MSingleton<MDebug>.singleton.AddErrorLog(log);
		}

		/// <summary>
		/// Turns a managed delegate into a native function pointer and wraps it in the binding's
		/// opaque pointer type that the log setters accept.
		/// </summary>
		private static ROGameLibs.SWIGTYPE_p_f_p_q_const__char__void ToPtr(MGamelibNetEventListener.LogCallback callback)
		{
			IntPtr functionPointerForDelegate = Marshal.GetFunctionPointerForDelegate<MGamelibNetEventListener.LogCallback>(callback);
			return new ROGameLibs.SWIGTYPE_p_f_p_q_const__char__void(functionPointerForDelegate, true);
		}

		/// <summary>
		/// In editor mode every tip is only logged in green, whatever its type. Otherwise the tip
		/// type chooses the Lua display function: normal and key tips use the normal tip call,
		/// fight results the middle-up call, and long-lasting notices the important-notice call
		/// with duration. Any other type shows nothing. The id is always looked up in Localization
		/// first.
		/// </summary>
		public static void OnShowTips(string id, ROGameLibs.ShowTipType type, int duration = -1, LocalizationNameContainer args = null)
		{
			if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				string text = MSingleton<Localization>.singleton.Get(id, null);
				MSingleton<MDebug>.singleton.AddGreenLog(text);
			}
			else if (type == ROGameLibs.ShowTipType.kShowTipType_NormalTips)
			{
				string text = MSingleton<Localization>.singleton.Get(id, null);
				MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", text);
			}
			else if (type == ROGameLibs.ShowTipType.kShowTipType_KeyTips)
			{
				string text = MSingleton<Localization>.singleton.Get(id, null);
				// Key tips may carry localized names. Each name is resolved to a string and fed to
				// string.Format in list order, so a text with {0} and {1} receives the first two
				// names.
				if (args != null)
				{
					List<string> names = new List<string>();
					for (int i = 0; i < args.LocalNameList.Count; i++)
					{
						names.Add(args.LocalNameList[i].GetString());
					}
					text = string.Format(text, names.ToArray());
				}
				MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", text);
			}
			else if (type == ROGameLibs.ShowTipType.kShowTipType_FightResultTips)
			{
				string text = MSingleton<Localization>.singleton.Get(id, null);
				MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowMiddleUpTips", text);
			}
			else if (type == ROGameLibs.ShowTipType.kShowTipType_LongLastingNotice)
			{
				string text = MSingleton<Localization>.singleton.Get(id, null);
				MSingleton<MGame>.singleton.LuaEngine.CallFunc<string, int>("ModuleMgr.TipsMgr.ShowImportantNotice", text, duration);
			}
		}

		/// <summary>
		/// Subscribes handlers only in game editor mode; outside it nothing is registered here.
		/// Both the normal and the unidirectional in-view events go to OnEntityInView, and both
		/// out-view events go to OnEntityOutView, so one-way visibility is handled the same way as
		/// mutual visibility.
		/// </summary>
		[NoToLua]
		public static void RegistLibListener()
		{
			if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				MGamelibNetwork network = MSingleton<MGamelibNetwork>.singleton;
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventInView, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnEntityInView), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventOutView, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnEntityOutView), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventUnidirectionalInView, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnEntityInView), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventUnidirectionalOutView, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnEntityOutView), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventDamageResult, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnReceiveDamageResult), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventBulletAppear, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnBulletAppear), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventJumpWord, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnJumpWord), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventBulletBoom, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnBulletBoom), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventBulletDestroy, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnBulletDestory), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventSkillEnd, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnSkillEnd), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventSkillStart, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnSkillStart), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventShowTipToRole, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnShowTips), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventSyncTakePhotoStatus, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnShowHeadExpression), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventShowTVNotice, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnShowTVNotice), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventShowBubble, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnShowChatBubble), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventSceneTriggerReset, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnSceneTriggerReset), 0uL);
				network.AddEventListener(ROGameLibs.NetEventEnum.kNetEventSkillResultTarget, new Action<ROGameLibs.RONetEvent>(MGamelibNetEventListener.OnSkillResultTarget), 0uL);
			}
		}

		/// <summary>
		/// Copies the skill uuid, result index, target list and firer into a SkillResultTargetInfo.
		/// It is passed to the firer's skill component; nothing is sent if the firer has no entity
		/// or no skill component.
		/// </summary>
		[NoToLua]
		private static void OnSkillResultTarget(ROGameLibs.RONetEvent evt)
		{
			SkillResultTargetInfo skillResultTargetInfo = new SkillResultTargetInfo();
			ROGameLibs.RONetEventSkillResultTarget netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventSkillResultTarget>(evt);
			skillResultTargetInfo.SkillUuid = netEvent.skill_uuid;
			skillResultTargetInfo.ResultIndex = netEvent.result_index;
			skillResultTargetInfo.TargetList.AddRange(netEvent.target_list);
			skillResultTargetInfo.Firer = netEvent.firer;
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(skillResultTargetInfo.Firer, true);
			if (entity != null)
			{
				entity.Skill?.OnSkillResultTarget(skillResultTargetInfo);
			}
		}

		/// <summary>
		/// Shows a chat bubble by firing the player-chat event on the target entity, with the
		/// localized content key as text. The entity lookup result is passed on as it is.
		/// </summary>
		[NoToLua]
		private static void OnShowChatBubble(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventShowBubble netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventShowBubble>(evt);
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.target_uuid, true);
			MHUDChatEventArgs chatArgs = MEventPool<MHUDChatEventArgs>.GetEvent();
			chatArgs.content = MSingleton<Localization>.singleton.Get(netEvent.content_key, null);
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_PlayerChat, entity, chatArgs);
		}

		/// <summary>
		/// Passes the photo status through as a head expression id; only the last three decimal
		/// digits are kept, so a status_id of 12034 gives expression 34.
		/// </summary>
		[NoToLua]
		private static void OnShowHeadExpression(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventSyncTakePhotoStatus netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventSyncTakePhotoStatus>(evt);
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.target_uuid, true);
			MShowHeadExpressionEventArgs expressionArgs = MEventPool<MShowHeadExpressionEventArgs>.GetEvent();
			expressionArgs.headexpressionId = netEvent.status_id % 1000;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ShowHeadExpression, entity, expressionArgs);
		}

		/// <summary>
		/// Rebuilds the native reset list as the protobuf TriggerResetInfo tagged with the current
		/// scene id. It then hands it to the same handler that processes the trigger-reset
		/// notification, so both paths share one reset logic.
		/// </summary>
		[NoToLua]
		public static void OnSceneTriggerReset(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventSceneTriggerReset netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventSceneTriggerReset>(evt);
			TriggerResetInfo triggerResetInfo = new TriggerResetInfo();
			triggerResetInfo.Sceneid = (int)MSingleton<MScene>.singleton.SceneID;
			foreach (int groupId in netEvent.trigger_group_ids)
			{
				// Each id is wrapped in its own PBint32 because the Groupids and Objectids lists
				// hold message objects, not plain ints.
				PBint32 groupIdValue = new PBint32();
				groupIdValue.Value = groupId;
				triggerResetInfo.Groupids.Add(groupIdValue);
			}
			foreach (int objectId in netEvent.trigger_object_ids)
			{
				PBint32 objectIdValue = new PBint32();
				objectIdValue.Value = objectId;
				triggerResetInfo.Objectids.Add(objectIdValue);
			}
			Process_PtcG2C_TriggerResetNtf.OnTriggerResetNtf(triggerResetInfo);
		}

		/// <summary>
		/// Skipped in editor mode. Otherwise it forwards the announce id to the Lua side as an
		/// ONMESSAGE message through the interface registered under the hash of "MLua".
		/// </summary>
		[NoToLua]
		public static void OnShowTVNotice(ROGameLibs.RONetEvent evt)
		{
			if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				return;
			}
			ROGameLibs.RONetEventShowTVNotice netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventShowTVNotice>(evt);
			IMLua luaInterface = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
			luaInterface.SendMessageToLua<int>("ONMESSAGE", netEvent.annouce_id);
		}

		/// <summary>
		/// Network entry for tips: unpacks the key and tip type and calls the public overload with
		/// no duration and no name arguments.
		/// </summary>
		[NoToLua]
		private static void OnShowTips(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventShowTipToRole netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventShowTipToRole>(evt);
			MGamelibNetEventListener.OnShowTips(netEvent.string_table_key_, netEvent.show_tip_type_, -1, null);
		}

		/// <summary>
		/// Finds the entity by id and forces its state machine back to the default state.
		/// </summary>
		[NoToLua]
		public static void onFroceToDefaut(ulong entity_id)
		{
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(entity_id, true);
			entity.Machine.ForceToDefault();
		}

		/// <summary>
		/// Rebuilds a server-driven skill start. The native utility first fills the shared info
		/// from the firer's native object and the skill uuid, then each field is copied into pooled
		/// skill event args. Performance is false here, unlike FireSkill, which marks its own casts
		/// true. The event is dropped when the firer has no client entity.
		/// </summary>
		[NoToLua]
		public static void OnSkillStart(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventSkillStart netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventSkillStart>(evt);
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.firer_, true);
			if (entity == null)
			{
				return;
			}
			MSkillEventArgs skillArgs = MEventPool<MSkillEventArgs>.GetEvent();
			ROGameLibs.ROEntityUtility.SerializeToStartInfo(entity.cppObject, netEvent.skill_uuid_, MGamelibNetEventListener.info);
			skillArgs.CastPoint = ROGameLibs.Ptr2Value.PtrToUnityVector3(MGamelibNetEventListener.info.cast_point_);
			skillArgs.Target = MSingleton<MEntityMgr>.singleton.GetEntity(MGamelibNetEventListener.info.target_, true);
			skillArgs.TargetID = MGamelibNetEventListener.info.target_;
			skillArgs.AttrType = MGamelibNetEventListener.info.attr_type_;
			skillArgs.Identify = MGamelibNetEventListener.info.skill_effect_id_;
			skillArgs.UsingTimes = MGamelibNetEventListener.info.using_times_;
			skillArgs.TimeScale = MGamelibNetEventListener.info.time_scale_;
			skillArgs.UUID = netEvent.skill_uuid_;
			skillArgs.Performance = false;
			// Server args are pooled and attached only when the native info carries a no-result
			// index list; otherwise serverArgs is left as the pool handed it out.
			if (MGamelibNetEventListener.info.no_result_index_list != null)
			{
				skillArgs.serverArgs = MEventPool<MSkillServerEventArgs>.GetEvent();
				skillArgs.serverArgs.NoResultIndexList.AddRange(MGamelibNetEventListener.info.no_result_index_list);
			}
			// use_anim_ decides between the skill event and the no-animation skill event on the
			// firer.
			if (MGamelibNetEventListener.info.use_anim_)
			{
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill, entity, skillArgs);
			}
			else
			{
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_No_Anim, entity, skillArgs);
			}
		}

		/// <summary>
		/// Fires the skill-end event on the firer with the skill uuid and the end reason. The
		/// entity lookup result is passed on even when no entity was found.
		/// </summary>
		[NoToLua]
		public static void OnSkillEnd(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventSkillEnd netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventSkillEnd>(evt);
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.firer_, true);
			MSkillEndEventArgs skillEndArgs = MEventPool<MSkillEndEventArgs>.GetEvent();
			skillEndArgs.skillUuid = netEvent.skill_uuid_;
			skillEndArgs.reason = netEvent.reason_;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SkillEnd, entity, skillEndArgs);
		}

		/// <summary>
		/// Creates the native scene and then its navigation data. The scene id is passed in all
		/// three id slots, and the navigation name comes from the navigation manager for that scene
		/// and index.
		/// </summary>
		[NoToLua]
		public static void CreateScene(uint scene_id, int index = 0)
		{
			ROGameLibs.ROGameProxy.CreateScene(scene_id);
			ROGameLibs.ROGameProxy.GetNavigationManager().CreateNavigation(scene_id, scene_id, scene_id, MSingleton<MNavigationMgr>.singleton.getSceneName(scene_id, index));
		}

		/// <summary>
		/// A view event names one object as "me" plus lists of other roles and objects. If "me" is
		/// the local player, the player, every other role and every other object are brought into
		/// view. Otherwise, only when the local player appears among the other roles, those roles
		/// and the "me" object are brought into view. Duplicate uuids are harmless because the
		/// per-uuid overload returns for entities that already exist.
		/// </summary>
		[NoToLua]
		public static void OnEntityInView(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventView viewEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventView>(evt);
			ROGameLibs.NetEventRoleInfoVector otherRoles = viewEvent.GetOtherRoles();
			if (viewEvent.GetMe() == MSingleton<MPlayerInfo>.singleton.UID)
			{
				MGamelibNetEventListener.OnEntityInView(viewEvent.GetMe());
				for (int i = 0; i < otherRoles.Count; i++)
				{
					MGamelibNetEventListener.OnEntityInView(otherRoles[i].uuid);
				}
				ROGameLibs.ULongVector otherObjects = viewEvent.GetOtherObjects();
				for (int j = 0; j < otherObjects.Count; j++)
				{
					MGamelibNetEventListener.OnEntityInView(otherObjects[j]);
				}
			}
			else
			{
				for (int k = 0; k < otherRoles.Count; k++)
				{
					if (otherRoles[k].uuid == MSingleton<MPlayerInfo>.singleton.UID)
					{
						for (int l = 0; l < otherRoles.Count; l++)
						{
							MGamelibNetEventListener.OnEntityInView(otherRoles[l].uuid);
						}
						MGamelibNetEventListener.OnEntityInView(viewEvent.GetMe());
						break;
					}
				}
			}
		}

		/// <summary>
		/// Resets the guard so the next in-view event for the local player's uuid may create the
		/// player again.
		/// </summary>
		[NoToLua]
		public static void PlayerOff()
		{
			MGamelibNetEventListener.player = 0;
		}

		/// <summary>
		/// Builds the client-side object for one native object. It returns at once if the uuid
		/// already has an entity, if the native object is missing, or if it is the player's uuid
		/// and the player counter is already set. Otherwise the native object type picks the
		/// branch: scene trigger, collection, wall, NPC, dropped item, or any object with entity
		/// and attribute components, which becomes a role or monster.
		/// </summary>
		[NoToLua]
		public static void OnEntityInView(ulong uuid)
		{
			// The counter is raised before the existence and type checks. So once this line
			// passes, later in-view events for the player are ignored until PlayerOff, even if
			// creation below returned early.
			if (uuid == MSingleton<MPlayerInfo>.singleton.UID)
			{
				if (MGamelibNetEventListener.player != 0)
				{
					return;
				}
				MGamelibNetEventListener.player++;
			}
			if (MSingleton<MEntityMgr>.singleton.GetEntity(uuid, true) != null)
			{
				return;
			}
			ROGameLibs.ROObject roObject = ROGameLibs.ROGameProxy.GetObjectManager().GetObject(uuid);
			if (roObject == null)
			{
				return;
			}
			// Scene trigger objects are created from the trigger data id, position and facing in
			// degrees. The local trigger sync event is fired so the trigger picks up its state.
			if (roObject.IsObjectType(ROGameLibs.ObjectType.OBJECT_TYPE_SCENE_TRIGGER_OBJECT))
			{
				ROGameLibs.ROSceneObjectComponent sceneObjectComp = ROGameLibs.ROObjectUtility.TryGetSceneObjectComp(roObject);
				ROGameLibs.ROSceneTriggerObjectComponent triggerComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.ROSceneTriggerObjectComponent>(roObject, ROGameLibs.ROSceneTriggerObjectComponent.UUID);
				MSceneTriggerObject mSceneTriggerObject = MSingleton<MEntityMgr>.singleton.CreateSceneTriggerObject(roObject.GetUUID(), triggerComp.GetDataId(), ROGameLibs.Ptr2Value.PtrToUnityVector3(sceneObjectComp.GetPosition()), sceneObjectComp.GetFaceDegree());
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_LocalSceneTriggerSync, mSceneTriggerObject, null);
			}
			else if (roObject.IsObjectType(ROGameLibs.ObjectType.OBJECT_TYPE_COLLECTION))
			{
				CollectionData collectionData = new CollectionData();
				collectionData.Uuid = roObject.GetUUID();
				ROGameLibs.ROCollectionComponent collectionComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.ROCollectionComponent>(roObject, ROGameLibs.ROCollectionComponent.UUID);
				ROGameLibs.ROSceneObjectComponent sceneObjectComp = ROGameLibs.ROObjectUtility.TryGetSceneObjectComp(roObject);
				ROGameLibs.ROFightGroupComponent fightGroupComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.ROFightGroupComponent>(roObject, ROGameLibs.ROFightGroupComponent.UUID);
				// Collections without a fight group component are not created, since the fight
				// group is a required argument of CreateCollection.
				if (fightGroupComp == null)
				{
					return;
				}
				collectionData.CollectionId = roObject.GetID();
				MSingleton<MEntityMgr>.singleton.CreateCollection(roObject.GetUUID(), collectionData, ROGameLibs.Ptr2Value.PtrToUnityVector3(sceneObjectComp.GetPosition()), sceneObjectComp.GetFaceDegree(), fightGroupComp.GetFightGroup(), null);
			}
			else if (roObject.IsObjectType(ROGameLibs.ObjectType.OBJECT_TYPE_WALL))
			{
				// Walls carry no size from the native side, so the scale is fixed at 1 on every
				// axis. The wall type is copied as an int.
				WallData wallData = new WallData();
				ROGameLibs.ROOldWallComponent wallComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.ROOldWallComponent>(roObject, ROGameLibs.ROOldWallComponent.UUID);
				wallData.Uuid = roObject.GetUUID();
				wallData.WallId = wallComp.GetWallID();
				wallData.Enable = wallComp.IsEnable();
				wallData.Type = (int)wallComp.GetWallType();
				wallData.WallScale = new Vec3();
				wallData.WallScale.X = 1f;
				wallData.WallScale.Y = 1f;
				wallData.WallScale.Z = 1f;
				// Walls of type 1 are not registered. Every other type is added or updated as a
				// dynamic wall trigger keyed by the object's uuid.
				if (wallData.Type != 1)
				{
					MSingleton<MSceneWallTriggerMgr>.singleton.AddOrUpdateDynamicWallTrigger(roObject.GetUUID(), wallData);
				}
			}
			else if (roObject.IsObjectType(ROGameLibs.ObjectType.OBJECT_TYPE_NPC))
			{
				MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(uuid, true);
				if (entity != null)
				{
					return;
				}
				// NPCs are built from the NPC id and the native name. Nothing is created if the
				// attribute data cannot be made or the object has no scene component. Facing
				// becomes a rotation about the vertical axis from the face degree.
				ROGameLibs.RONpcComponent npcComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.RONpcComponent>(roObject, ROGameLibs.RONpcComponent.UUID);
				ROGameLibs.ROSceneObjectComponent sceneObjectComp = ROGameLibs.ROObjectUtility.TryGetSceneObjectComp(roObject);
				MAttrNPC mAttrNPC = MSingleton<MAttrMgr>.singleton.InitNpcAttr(roObject.GetUUID(), ROGameLibs.ROEntityUtility.GetName(roObject).GetString(), npcComp.GetNPCID());
				if (mAttrNPC == null || sceneObjectComp == null)
				{
					return;
				}
				entity = MSingleton<MEntityMgr>.singleton.CreateEntity(mAttrNPC, ROGameLibs.Ptr2Value.PtrToUnityVector3(sceneObjectComp.GetPosition()), Quaternion.Euler(0f, sceneObjectComp.GetFaceDegree(), 0f), true, false);
			}
			else if (roObject.IsObjectType(ROGameLibs.ObjectType.OBJECT_TYPE_ITEM))
			{
				// Dropped items are created only if no object with that uuid exists yet. The item
				// id, team flag and owner uuid come from the native drop info.
				MObject existing = MSingleton<MEntityMgr>.singleton.GetObject(roObject.GetUUID());
				if (existing == null)
				{
					DropItemInfo dropItemInfo = new DropItemInfo();
					ROGameLibs.RODropItemComponent dropItemComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.RODropItemComponent>(roObject, ROGameLibs.RODropItemComponent.UUID);
					ROGameLibs.ROSceneObjectComponent sceneObjectComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.ROSceneObjectComponent>(roObject, ROGameLibs.ROSceneObjectComponent.UUID);
					dropItemInfo.ItemId = (uint)dropItemComp.GetDropItemInfo().item_id;
					dropItemInfo.IsTeam = dropItemComp.GetDropItemInfo().is_team;
					dropItemInfo.HosterUuid = dropItemComp.GetDropItemInfo().hoster_uuid;
					MSingleton<MEntityMgr>.singleton.OnItemDrop(roObject.GetUUID(), dropItemInfo, ROGameLibs.Ptr2Value.PtrToUnityVector3(sceneObjectComp.GetPosition()), false);
				}
			}
			else
			{
				// Every other object type needs both an entity component and an attribute
				// component; without either, nothing is created.
				ROGameLibs.ROEntityComponent entityComp = ROGameLibs.ROObjectUtility.TryGetEntityComp(roObject);
				if (entityComp == null)
				{
					return;
				}
				ROGameLibs.AttributeComponent attributeComponent = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.AttributeComponent>(roObject, ROGameLibs.AttributeComponent.UUID);
				if (attributeComponent == null)
				{
					return;
				}
				MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(uuid, true);
				if (entity == null)
				{
					ROGameLibs.ROSceneObjectComponent sceneObjectComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.ROSceneObjectComponent>(roObject, ROGameLibs.ROSceneObjectComponent.UUID);
					ROGameLibs.Vector3 position = sceneObjectComp.GetPosition();
					ROGameLibs.Vector3 face = sceneObjectComp.GetFace();
					// In editor mode the flag IsPlayerInGameEditorIsRole decides the shape of
					// entities. When it is false, every entity becomes an ownerless monster. When
					// it is true, native role objects become roles and all other objects become
					// ownerless monsters.
					if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
					{
						if (!MSingleton<MGameContext>.singleton.IsPlayerInGameEditorIsRole)
						{
							MAttrMonster mAttrMonster = MSingleton<MAttrMgr>.singleton.InitMonsterAttr(uuid, ROGameLibs.ROEntityUtility.GetName(roObject).GetString(), attributeComponent.GetEntityID());
							mAttrMonster.SetEntitySpecies(EntitySpecies.Entity_Monster);
							mAttrMonster.OwnerUID = 0uL;
							entity = MSingleton<MEntityMgr>.singleton.CreateEntity(mAttrMonster, ROGameLibs.Ptr2Value.PtrToUnityVector3(position), Quaternion.LookRotation(ROGameLibs.Ptr2Value.PtrToUnityVector3(face)), true, false);
						}
						else if (roObject.GetObjectType() == ROGameLibs.ObjectType.OBJECT_TYPE_ROLE)
						{
							// The sex flag is true when the native sex attribute is 0. The
							// remaining arguments are fixed defaults of false, 0 and empty
							// strings.
							MAttrRole mAttrRole = MSingleton<MAttrMgr>.singleton.InitRoleAttr(uuid, ROGameLibs.ROEntityUtility.GetName(roObject).GetString(), attributeComponent.GetAttr(ROGameLibs.AttrType.ATTR_SPECIAL_JOB), ROGameLibs.ROEntityUtility.GetAttr(roObject, ROGameLibs.AttrType.ATTR_SPECIAL_SEX) == 0, false, 0L, "", 0, "", 0);
							entity = MSingleton<MEntityMgr>.singleton.CreateEntity(mAttrRole, ROGameLibs.Ptr2Value.PtrToUnityVector3(position), Quaternion.LookRotation(ROGameLibs.Ptr2Value.PtrToUnityVector3(face)), true, false);
						}
						else
						{
							MAttrMonster mAttrMonster = MSingleton<MAttrMgr>.singleton.InitMonsterAttr(uuid, ROGameLibs.ROEntityUtility.GetName(roObject).GetString(), attributeComponent.GetEntityID());
							mAttrMonster.SetEntitySpecies(EntitySpecies.Entity_Monster);
							mAttrMonster.OwnerUID = 0uL;
							entity = MSingleton<MEntityMgr>.singleton.CreateEntity(mAttrMonster, ROGameLibs.Ptr2Value.PtrToUnityVector3(position), Quaternion.LookRotation(ROGameLibs.Ptr2Value.PtrToUnityVector3(face)), true, false);
						}
					}
					else if (uuid == MSingleton<MPlayerInfo>.singleton.UID)
					{
						MAttrRole mAttrRole = MSingleton<MAttrMgr>.singleton.InitRoleAttr(uuid, ROGameLibs.ROEntityUtility.GetName(roObject).GetString(), attributeComponent.GetAttr(ROGameLibs.AttrType.ATTR_SPECIAL_JOB), ROGameLibs.ROEntityUtility.GetAttr(roObject, ROGameLibs.AttrType.ATTR_SPECIAL_SEX) == 0, false, 0L, "", 0, "", 0);
						entity = MSingleton<MEntityMgr>.singleton.CreateEntity(mAttrRole, ROGameLibs.Ptr2Value.PtrToUnityVector3(position), Quaternion.LookRotation(ROGameLibs.Ptr2Value.PtrToUnityVector3(face)), true, false);
					}
					else if (ROGameLibs.ROObjectUtility.IsMonster(roObject))
					{
						ROGameLibs.SkillInfoVector monsterSkillList = attributeComponent.GetMonsterSkillList();
						// The monster table id comes from a special attribute here, while editor
						// mode uses GetEntityID. Dummy mobs become dummies, table entries with
						// UnitTypeLevel 2 become bosses, and the rest plain monsters. The owner
						// uuid comes from the native entity manager.
						MAttrMonster mAttrMonster = MSingleton<MAttrMgr>.singleton.InitMonsterAttr(uuid, ROGameLibs.ROEntityUtility.GetName(roObject).GetString(), attributeComponent.GetAttr(ROGameLibs.AttrType.ATTR_SPECIAL_ENTITY_TABLE_ID));
						if (roObject.IsObjectType(ROGameLibs.ObjectType.OBJECT_TYPE_DUMMY_MOB))
						{
							mAttrMonster.SetEntitySpecies(EntitySpecies.Entity_Dummy);
						}
						else if (mAttrMonster.EntityTableData.UnitTypeLevel == 2)
						{
							mAttrMonster.SetEntitySpecies(EntitySpecies.Entity_Boss);
						}
						else
						{
							mAttrMonster.SetEntitySpecies(EntitySpecies.Entity_Monster);
						}
						mAttrMonster.OwnerUID = ROGameLibs.ROGameProxy.GetEntityManager().GetOwnerEntityUUID(roObject, true);
						entity = MSingleton<MEntityMgr>.singleton.CreateEntity(mAttrMonster, ROGameLibs.Ptr2Value.PtrToUnityVector3(position), Quaternion.LookRotation(ROGameLibs.Ptr2Value.PtrToUnityVector3(face)), true, false);
					}
					else if (ROGameLibs.ROObjectUtility.IsRole(roObject))
					{
						MAttrRole mAttrRole = MSingleton<MAttrMgr>.singleton.InitRoleAttr(uuid, ROGameLibs.ROEntityUtility.GetName(roObject).GetString(), ROGameLibs.ROEntityUtility.GetAttr(roObject, ROGameLibs.AttrType.ATTR_SPECIAL_JOB), ROGameLibs.ROEntityUtility.GetAttr(roObject, ROGameLibs.AttrType.ATTR_SPECIAL_SEX) == 0, false, 0L, "", 0, "", 0);
						entity = MSingleton<MEntityMgr>.singleton.CreateEntity(mAttrRole, ROGameLibs.Ptr2Value.PtrToUnityVector3(position), Quaternion.LookRotation(ROGameLibs.Ptr2Value.PtrToUnityVector3(face)), true, false);
					}
				}
				// Objects that fit no branch above leave entity null and stop here. The steps
				// below apply only to an entity built in this call.
				if (entity == null)
				{
					return;
				}
				// Only role components carry a battle vehicle. An id above 0 means riding, so id 0
				// fires the change event with isRide false.
				ROGameLibs.RORoleComponent roleComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.RORoleComponent>(roObject, ROGameLibs.RORoleComponent.UUID);
				if (roleComp != null)
				{
					MRideBattleVehicleEventArgs vehicleArgs = MEventPool<MRideBattleVehicleEventArgs>.GetEvent();
					vehicleArgs.vehicleID = roleComp.GetBattleVehicleId();
					vehicleArgs.isRide = (vehicleArgs.vehicleID > 0);
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleChange, entity, vehicleArgs);
				}
				ROGameLibs.ROFightGroupComponent fightGroupComp = ROGameLibs.Ptr2Value.GetComp<ROGameLibs.ROFightGroupComponent>(roObject, ROGameLibs.ROFightGroupComponent.UUID);
				if (fightGroupComp != null)
				{
					entity.AttrComp.FightGroup = fightGroupComp.GetFightGroup();
				}
				// Level is copied from the native base-level attribute on every creation. Roles
				// with a default equipment set also get its barber style applied as hair.
				entity.AttrComp.Level = ROGameLibs.ROEntityUtility.GetAttr(roObject, ROGameLibs.AttrType.ATTR_SPECIAL_BASE_LV);
				if (entity.IsRole && entity.AttrComp.DefaultEquip != null)
				{
					entity.AttrComp.SetHair(entity.AttrComp.DefaultEquip.BarberStyleID);
				}
				// The local state-sync event comes before the global created event, so listeners
				// of the created event see the synced state.
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_LocalSyncState, entity, null);
				MEntityEventArgs createdArgs = MEventPool<MEntityEventArgs>.GetEvent();
				createdArgs.entity = entity;
				MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Entity_Created, createdArgs);
			}
		}

		/// <summary>
		/// Mirrors OnEntityInView's rules. When "me" is the local player, every other object and
		/// role leaves view. Otherwise, only the "me" object leaves view, and only if the local
		/// player is among the other roles.
		/// </summary>
		[NoToLua]
		public static void OnEntityOutView(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventView viewEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventView>(evt);
			if (viewEvent.GetMe() == MSingleton<MPlayerInfo>.singleton.UID)
			{
				for (int i = 0; i < viewEvent.GetOtherObjects().Count; i++)
				{
					MGamelibNetEventListener.OnEntityOutView(viewEvent.GetOtherObjects()[i]);
				}
				for (int j = 0; j < viewEvent.GetOtherRoles().Count; j++)
				{
					MGamelibNetEventListener.OnEntityOutView(viewEvent.GetOtherRoles()[j].uuid);
				}
			}
			else
			{
				for (int k = 0; k < viewEvent.GetOtherRoles().Count; k++)
				{
					if (viewEvent.GetOtherRoles()[k].uuid == MSingleton<MPlayerInfo>.singleton.UID)
					{
						MGamelibNetEventListener.OnEntityOutView(viewEvent.GetMe());
						break;
					}
				}
			}
		}

		/// <summary>
		/// Removes one object from the client. The local player's object is never removed here. The
		/// disappear event is fired before DeleteObject, so listeners can still read the object.
		/// </summary>
		[NoToLua]
		private static void OnEntityOutView(ulong uuid)
		{
			MObject mObject = MSingleton<MEntityMgr>.singleton.GetObject(uuid);
			if (mObject != null)
			{
				if (mObject.IsPlayer)
				{
					return;
				}
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Entity_Disappear, mObject, null);
				MSingleton<MEntityMgr>.singleton.DeleteObject(uuid);
			}
		}

		/// <summary>
		/// Shows a floating word above the entity, oriented by the entity's model forward. For
		/// attribute changes the percentage picks one of several word types in bands of 25.
		/// </summary>
		[NoToLua]
		public static void OnJumpWord(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventJumpWord netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventJumpWord>(evt);
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.entity_, true);
			if (entity != null)
			{
				MJumpWordArgs jumpWordArgs = MEventPool<MJumpWordArgs>.GetEvent();
				jumpWordArgs.HurtDirection = entity.Model.Forward;
				jumpWordArgs.firerHash = entity.UID;
				switch ((PbLocal.JumpWordType)netEvent.type_)
				{
				case PbLocal.JumpWordType.AttrAddition:
				{
					// Integer division gives bands of 25: counts 1 to 25 map to type 17, 26 to 50
					// to 18. A count of 30 gives 17 + 29 / 25 = 18.
					int wordType = 17 + (netEvent.count_ - 1) / 25;
					jumpWordArgs.JumpWord = "+" + netEvent.count_.ToString() + "%";
					jumpWordArgs.eJumpWordType = (PbLocal.JumpWordType)wordType;
					break;
				}
				case PbLocal.JumpWordType.AttrReduce:
				{
					// Counts are negative for reductions, so the sign is flipped before banding. A
					// count of -30 gives 21 + 29 / 25 = 22. No "+" is added because the number
					// already prints its minus sign.
					int wordType = 21 + (-netEvent.count_ - 1) / 25;
					jumpWordArgs.JumpWord = netEvent.count_.ToString() + "%";
					jumpWordArgs.eJumpWordType = (PbLocal.JumpWordType)wordType;
					break;
				}
				default:
					jumpWordArgs.JumpWord = netEvent.count_.ToString();
					jumpWordArgs.eJumpWordType = (PbLocal.JumpWordType)netEvent.type_;
					break;
				}
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, entity, jumpWordArgs);
			}
		}

		[NoToLua]
		public static void OnBulletAppear(ROGameLibs.RONetEvent evt)
		{
			// The pooled sync info must be released on every exit path, including the early
			// returns.
			MBulletSyncInfo syncInfo = MActionObjectPool<MBulletSyncInfo>.Get();
			ROGameLibs.RONetEventBulletAppear netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventBulletAppear>(evt);
			syncInfo.firer = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.firer_, true);
			if (syncInfo.firer == null)
			{
				MActionObjectPool<MBulletSyncInfo>.Release(syncInfo);
				return;
			}
			syncInfo.target = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.target_, true);
			// The skill is found by id and skill number on the firer's skill component; without it
			// the bullet cannot be placed.
			MSkill skill = syncInfo.firer.Skill.GetSkill(netEvent.skill_id_, (int)netEvent.skill_num_);
			if (skill == null)
			{
				MActionObjectPool<MBulletSyncInfo>.Release(syncInfo);
				return;
			}
			syncInfo.position = ROGameLibs.Ptr2Value.PtrToUnityVector3(netEvent.position_);
			syncInfo.direction = ROGameLibs.Ptr2Value.PtrToUnityVector3(netEvent.direction_);
			syncInfo.revolutionCenter = ROGameLibs.Ptr2Value.PtrToUnityVector3(netEvent.direction_);
			// trigger_time_ indexes the skill's result list directly. An index at or past the end
			// releases the sync info and returns.
			if ((int)netEvent.trigger_time_ >= skill._data.ResultList.Count)
			{
				MActionObjectPool<MBulletSyncInfo>.Release(syncInfo);
				return;
			}
			PbLocal.MSkillResultData resultData = skill._data.ResultList[(int)netEvent.trigger_time_];
			// The bullet's movement data is the long-attack data of the chosen skill result.
			syncInfo.data = resultData.LongAttackData;
			MBullet bullet = skill.GetBullet(netEvent.bullet_id_);
			syncInfo.bulletUuid = netEvent.bullet_id_;
			syncInfo.escapedTime = netEvent.escaped_time_;
			syncInfo.faceDegree = netEvent.face_degree_;
			syncInfo.revolutionFaceDegree = netEvent.revolution_face_dgree_;
			syncInfo.revolutionCenter = ROGameLibs.Ptr2Value.PtrToUnityVector3(netEvent.revolution_center_);
			// A bullet id the skill does not know yet is added as a new bullet; a known one is
			// synced to the new position, direction and elapsed time.
			if (bullet == null)
			{
				(skill as MArtSkill).AddBullet(syncInfo);
			}
			else
			{
				bullet.Sync(syncInfo);
			}
			MActionObjectPool<MBulletSyncInfo>.Release(syncInfo);
		}

		/// <summary>
		/// Walks from firer to skill to bullet and makes the bullet explode at the target and
		/// position given. If any link is missing, the event is ignored.
		/// </summary>
		public static void OnBulletBoom(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventBulletBoom netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventBulletBoom>(evt);
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.firer_, true);
			if (entity == null)
			{
				return;
			}
			MSkill skill = entity.Skill.GetSkill(netEvent.skill_id_, (int)netEvent.skill_num_);
			if (skill == null)
			{
				return;
			}
			MBullet bullet = skill.GetBullet(netEvent.bullet_id_);
			if (bullet != null)
			{
				bullet.Boom(netEvent.target_, ROGameLibs.Ptr2Value.PtrToUnityVector3(netEvent.position_));
			}
		}

		/// <summary>
		/// Same lookup chain as OnBulletBoom, but the bullet is removed without an explosion.
		/// </summary>
		[NoToLua]
		public static void OnBulletDestory(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventBulletDestroy netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventBulletDestroy>(evt);
			MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.firer_, true);
			if (entity == null)
			{
				return;
			}
			MSkill skill = entity.Skill.GetSkill(netEvent.skill_id_, (int)netEvent.skill_num_);
			if (skill == null)
			{
				return;
			}
			MBullet bullet = skill.GetBullet(netEvent.bullet_id_);
			if (bullet != null)
			{
				bullet.Destroy();
			}
		}

		/// <summary>
		/// Unpacks the native damage result and hands everything to the entity-based overload.
		/// Firer and target are looked up here and may be null; the overload returns for entities
		/// that are not valid.
		/// </summary>
		[NoToLua]
		public static void OnReceiveDamageResult(ROGameLibs.RONetEvent evt)
		{
			ROGameLibs.RONetEventDamageResult netEvent = ROGameLibs.Ptr2Value.PtrToRONetEvent<ROGameLibs.RONetEventDamageResult>(evt);
			MEntity firer = MSingleton<MEntityMgr>.singleton.GetEntity(netEvent.firer_, true);
			ulong targetUid = netEvent.target_;
			MEntity target = MSingleton<MEntityMgr>.singleton.GetEntity(targetUid, true);
			MGamelibNetEventListener.OnReceiveDamageResult(firer, target, netEvent.damage_uuid_, netEvent.damage_result_.GetType(), netEvent.damage_result_.GetResult(), netEvent.count_, netEvent.delay_, netEvent.trigger_times_, netEvent.skill_num_);
		}

		/// <summary>
		/// Starts from the target's relation to the player. If that is not VeryFar and the firer is
		/// a different entity, the larger of the two relation enum values is used. Example: the
		/// target is VeryFar, so the firer is not checked and VeryFar is returned.
		/// </summary>
		private static EPlayerRelation GetRelationWithPlayer(MEntity firer, MEntity target)
		{
			EPlayerRelation relationWithPlayer = MEntityMgr.GetRelationWithPlayer(target);
			if (relationWithPlayer != EPlayerRelation.VeryFar && target != firer)
			{
				EPlayerRelation relationWithPlayer2 = MEntityMgr.GetRelationWithPlayer(firer);
				if (relationWithPlayer < relationWithPlayer2)
				{
					relationWithPlayer = relationWithPlayer2;
				}
			}
			return relationWithPlayer;
		}

		/// <summary>
		/// Plays hit effects on the target for one damage result. It returns for misses, for a
		/// missing skill or result list, for trigger_times past the end of the list, and for
		/// results whose Fx is not above 0. Effects face the horizontal direction from target to
		/// firer.
		/// </summary>
		private static void OnReceiveDamageResultPlayBeHit(MEntity firer, MEntity target, MSkill skill, ROGameLibs.DAMAGE_TYPE damageType, int hp, int count, float delay, int trigger_times)
		{
			if (damageType == ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_MISS)
			{
				return;
			}
			if (skill == null || skill._data == null || skill._data.ResultList == null)
			{
				return;
			}
			if (skill._data.ResultList.Count <= trigger_times)
			{
				return;
			}
			PbLocal.MSkillResultData resultData = skill._data.ResultList[trigger_times];
			if (resultData == null || resultData.Fx <= 0)
			{
				return;
			}
			Vector3 direction = MCommonFunctions.HorizontalNormal(firer.Position - target.Position);
			// If firer and target stand on the same spot, the horizontal vector is zero, so the
			// firer's model forward is used instead.
			if (direction.magnitude == 0f)
			{
				direction = firer.Model.Forward;
			}
			// Colour change needs the skill flag, a monster target whose table allows it, and an
			// AttrType that is a valid index into SkillChangeColor. The index check keeps the
			// array access in range.
			if (skill._skillTable.IsChangeColor && target.IsMonster)
			{
				MAttrMonster mAttrMonster = target.AttrComp as MAttrMonster;
				if (mAttrMonster != null && mAttrMonster.EntityTableData.CanChangeColor && skill.AttrType >= 0 && skill.AttrType < MSingleton<MGlobalConfig>.singleton.SkillChangeColor.Length)
				{
					MSkillChangeRimData rimData = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<MSkillChangeRimData>(MSingleton<MGlobalConfig>.singleton.SkillChangeColor[skill.AttrType], ".asset");
					if (rimData != null)
					{
						MSkillRimChangeEventArgs rimArgs = MEventPool<MSkillRimChangeEventArgs>.GetEvent();
						rimArgs.data = rimData;
						MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Entity_Skill_Rim_Change, target, rimArgs);
					}
					else
					{
						MSingleton<MDebug>.singleton.AddErrorLog("can't find data", new string[]
						{
							skill._skillTable.ChangeColor
						});
					}
				}
			}
			switch (damageType)
			{
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_COMMON:
				// Common damage of 0 or less plays one no-hurt effect. Positive damage plays count
				// effects spaced by delay: count 3 with delay 0.2 fires at 0, 0.2 and 0.4 seconds,
				// and a count of 0 fires none.
				if (hp <= 0)
				{
					MBeHitFxEventArgs hitArgs = MEventPool<MBeHitFxEventArgs>.GetEvent();
					hitArgs.resultData = resultData;
					hitArgs.forward = direction;
					hitArgs.AttrType = skill.AttrType;
					MSingleton<MEventMgr>.singleton.FireEventDelay(MEventType.MEvent_BeHitFxNoHurt, target, delay, hitArgs);
				}
				else
				{
					for (int i = 0; i < count; i++)
					{
						MBeHitFxEventArgs hitArgs = MEventPool<MBeHitFxEventArgs>.GetEvent();
						hitArgs.resultData = resultData;
						hitArgs.forward = direction;
						hitArgs.AttrType = skill.AttrType;
						MSingleton<MEventMgr>.singleton.FireEventDelay(MEventType.MEvent_BeHitFx, target, delay * (float)i, hitArgs);
					}
				}
				break;
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_CRI:
			{
				MBeHitFxEventArgs hitArgs = MEventPool<MBeHitFxEventArgs>.GetEvent();
				hitArgs.resultData = resultData;
				hitArgs.forward = direction;
				hitArgs.AttrType = skill.AttrType;
				MSingleton<MEventMgr>.singleton.FireEventDelay(MEventType.MEvent_BeHitFxCri, target, delay, hitArgs);
				break;
			}
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_ABSORB:
			{
				MBeHitFxEventArgs hitArgs = MEventPool<MBeHitFxEventArgs>.GetEvent();
				hitArgs.resultData = resultData;
				hitArgs.forward = direction;
				hitArgs.AttrType = skill.AttrType;
				MSingleton<MEventMgr>.singleton.FireEventDelay(MEventType.MEvent_BeHitFx, target, delay, hitArgs);
				break;
			}
			// Every other damage type, such as immune or buff types, plays a single no-hurt effect
			// after delay.
			default:
			{
				MBeHitFxEventArgs hitArgs = MEventPool<MBeHitFxEventArgs>.GetEvent();
				hitArgs.resultData = resultData;
				hitArgs.forward = direction;
				hitArgs.AttrType = skill.AttrType;
				MSingleton<MEventMgr>.singleton.FireEventDelay(MEventType.MEvent_BeHitFxNoHurt, target, delay, hitArgs);
				break;
			}
			}
		}

		/// <summary>
		/// Decides whether a floating damage number is hidden by the scene's mask list; editor mode
		/// never hides. Common, critical and absorb hits check firer and target, miss and immune
		/// check only the firer, and other types are never hidden. Owned monsters are replaced by
		/// their owner. If any checked entity, after that swap, is the local player, nothing is
		/// hidden. The pooled list is released on every return path.
		/// </summary>
		private static bool CheckIgnoreJumpWorld(MEntity firer, MEntity target, ROGameLibs.DAMAGE_TYPE damageType)
		{
			if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				return false;
			}
			List<MEntity> entities = MListPool<MEntity>.Get();
			switch (damageType)
			{
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_COMMON:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_CRI:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_ABSORB:
				entities.Add(firer);
				entities.Add(target);
				break;
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_MISS:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_IMMUNE:
				entities.Add(firer);
				break;
			default:
				MListPool<MEntity>.Release(entities);
				return false;
			}
			for (int i = 0; i < entities.Count; i++)
			{
				MEntity entity = entities[i];
				MAttrMonster mAttrMonster = entity.AttrComp as MAttrMonster;
				if (mAttrMonster != null)
				{
					ulong ownerUid = mAttrMonster.OwnerUID;
					if (ownerUid != 0uL)
					{
						// The owner may have no client entity; the slot then holds null, and the
						// mask checks treat null in their own way.
						entity = MSingleton<MEntityMgr>.singleton.GetEntity(ownerUid, true);
						entities[i] = entity;
					}
				}
				if (entities[i] != null && entities[i].IsPlayer)
				{
					MListPool<MEntity>.Release(entities);
					return false;
				}
			}
			uint[] ignoreJumpWordMaskList = MSingleton<MScene>.singleton.SceneData.IsHudWordMask;
			// A match of any mask against any checked entity hides the number; masks are tried in
			// scene order.
			for (int j = 0; j < ignoreJumpWordMaskList.Length; j++)
			{
				for (int k = 0; k < entities.Count; k++)
				{
					if (MGamelibNetEventListener.CheckIgnoreJumpWorld(entities[k], (SceneIgnoreJumpWordType)ignoreJumpWordMaskList[j]))
					{
						MListPool<MEntity>.Release(entities);
						return true;
					}
				}
			}
			MListPool<MEntity>.Release(entities);
			return false;
		}

		/// <summary>
		/// Maps a scene mask value to its check. Unknown mask values never hide.
		/// </summary>
		private static bool CheckIgnoreJumpWorld(MEntity checkEntity, SceneIgnoreJumpWordType ignoreType)
		{
			switch (ignoreType)
			{
			case SceneIgnoreJumpWordType.IgnoreTeam:
				return MGamelibNetEventListener.CheckIgnoreJumpWorldAboutTeam(checkEntity);
			case SceneIgnoreJumpWordType.IgnoreSameFightGroupRole:
				return MGamelibNetEventListener.CheckIgnoreJumpWorldAboutSameFightGroup(checkEntity);
			case SceneIgnoreJumpWordType.IgnoreOtherFightGroupNormalMonster:
				return MGamelibNetEventListener.CheckIgnoreJumpWorldAboutMonsterByTypeLevel(checkEntity, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Normal);
			case SceneIgnoreJumpWordType.IgnoreOtherFightGroupBoss:
				return MGamelibNetEventListener.CheckIgnoreJumpWorldAboutMonsterByTypeLevel(checkEntity, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_BOSS);
			case SceneIgnoreJumpWordType.IgnoreOtherFightGroupElite:
				return MGamelibNetEventListener.CheckIgnoreJumpWorldAboutMonsterByTypeLevel(checkEntity, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_ELITE);
			case SceneIgnoreJumpWordType.IgnoreOtherFightGroupMini:
				return MGamelibNetEventListener.CheckIgnoreJumpWorldAboutMonsterByTypeLevel(checkEntity, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Mini);
			case SceneIgnoreJumpWordType.IgnoreOtherFightGroupMvp:
				return MGamelibNetEventListener.CheckIgnoreJumpWorldAboutMonsterByTypeLevel(checkEntity, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_MVP);
			default:
				return false;
			}
		}

		/// <summary>
		/// True for a non-player teammate of the local player; null is never a match.
		/// </summary>
		private static bool CheckIgnoreJumpWorldAboutTeam(MEntity entity)
		{
			return entity != null && !entity.IsPlayer && MSingleton<MPlayerInfo>.singleton.IsInSameTeam(entity.UID);
		}

		/// <summary>
		/// A null entity counts as a match. Otherwise the entity must not be a teammate, must be an
		/// enemy of the player's fight group, and its unit type level must equal the given level,
		/// compared as ints.
		/// </summary>
		private static bool CheckIgnoreJumpWorldAboutMonsterByTypeLevel(MEntity entity, ROGameLibs.UnitTypeLevel unitTypeLevel)
		{
			return entity == null || (!MSingleton<MPlayerInfo>.singleton.IsInSameTeam(entity.UID) && MEntityMgr.IsEnemy(entity.AttrComp.FightGroup, MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup) && (int)entity.GetUnitTypeLevel() == (int)unitTypeLevel);
		}

		/// <summary>
		/// A null entity counts as a match. Otherwise the entity must be neither a teammate nor an
		/// enemy of the player's fight group.
		/// </summary>
		private static bool CheckIgnoreJumpWorldAboutSameFightGroup(MEntity entity)
		{
			return entity == null || (!MSingleton<MPlayerInfo>.singleton.IsInSameTeam(entity.UID) && !MEntityMgr.IsEnemy(entity.AttrComp.FightGroup, MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup));
		}

		/// <summary>
		/// Common damage counts as an attack only when hp is above 0. Critical, miss, immune,
		/// absorb, already-damaged, block and spurt always count; SP and HP buffs never do. Any
		/// other type is logged as an error and treated as no attack.
		/// </summary>
		private static bool IsAttackType(ROGameLibs.DAMAGE_TYPE damageType, int hp)
		{
			switch (damageType)
			{
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_COMMON:
				return hp > 0;
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_CRI:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_MISS:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_IMMUNE:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_ABSORB:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_HAS_DAMAGED:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_BLOCK:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_SPURT:
				return true;
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_BUFF_SP:
			case ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_BUFF_HP:
				return false;
			}
			MSingleton<MDebug>.singleton.AddErrorLogF("not handle DAMAGE_TYPE:{0}", new object[]
			{
				damageType
			});
			return false;
		}

		/// <summary>
		/// Records who attacks whom for team and PvP tracking, skipping editor mode and non-attack
		/// damage. While the player is in a team and auto-following, hits by the followed member
		/// mark the target for the captain. Hits on a non-player, non-mercenary teammate mark the
		/// attacker. Mercenary teammates are always tracked, as are attackers of the player, and
		/// role-versus-player hits feed the attack-role info.
		/// </summary>
		private static void RecordPlayerAttackRoleInfo(MEntity firer, MEntity target, ROGameLibs.DAMAGE_TYPE damageType, int hp)
		{
			if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				return;
			}
			if (!MGamelibNetEventListener.IsAttackType(damageType, hp))
			{
				return;
			}
			if (MSingleton<MPlayerInfo>.singleton.IsInTeam && MSingleton<MPlayerInfo>.singleton.IsAutoFollow)
			{
				if (MSingleton<MPlayerInfo>.singleton.IsInSameTeam(firer.UID))
				{
					// Summons and other owned monsters count as their owner, so a pet of the
					// followed member counts as the followed member.
					ulong attackerUid = firer.UID;
					if (firer.AttrMonster != null && firer.AttrMonster.OwnerUID != 0uL)
					{
						attackerUid = firer.AttrMonster.OwnerUID;
					}
					if (attackerUid == MSingleton<MPlayerInfo>.singleton.FollowerUid)
					{
						MSingleton<MPlayerInfo>.singleton.AddCaptainTarget(target.UID);
					}
				}
				if (!target.IsPlayer && !target.IsMercenary && MSingleton<MPlayerInfo>.singleton.IsInSameTeam(target.UID) && MEntityMgr.CheckAttackTarget(firer))
				{
					MSingleton<MPlayerInfo>.singleton.AddAttackTeamMateTarget(firer.UID);
				}
			}
			if (target.IsMercenary && MSingleton<MPlayerInfo>.singleton.IsInSameTeam(target.UID) && MEntityMgr.CheckAttackTarget(firer))
			{
				MSingleton<MPlayerInfo>.singleton.AddAttackTeamMateTarget(firer.UID);
			}
			if (target.IsPlayer && MEntityMgr.CheckAttackTarget(firer))
			{
				MSingleton<MPlayerInfo>.singleton.AddAttackMeTarget(firer.UID);
			}
			if (firer.IsPlayer && target.IsRole)
			{
				MSingleton<MPlayerInfo>.singleton.AttackRoleInfo.AddAttacking(target.UID);
			}
			else if (firer.IsRole && target.IsPlayer)
			{
				MSingleton<MPlayerInfo>.singleton.AttackRoleInfo.AddAttacked(firer.UID);
			}
		}

		/// <summary>
		/// Same bookkeeping as RecordPlayerAttackRoleInfo. It is gated on non-null entities with
		/// attribute components in hostile fight groups instead of on the damage type.
		/// </summary>
		public static void RecordPlayerAttackInfo(MEntity firer, MEntity target)
		{
			if (MSingleton<MGameContext>.singleton.IsGameEditorMode || firer == null || target == null)
			{
				return;
			}
			if (firer.AttrComp == null || target.AttrComp == null || !MEntityMgr.IsEnemy(firer.AttrComp.FightGroup, target.AttrComp.FightGroup))
			{
				return;
			}
			if (MSingleton<MPlayerInfo>.singleton.IsInTeam && MSingleton<MPlayerInfo>.singleton.IsAutoFollow)
			{
				if (MSingleton<MPlayerInfo>.singleton.IsInSameTeam(firer.UID))
				{
					ulong attackerUid = firer.UID;
					if (firer.AttrMonster != null && firer.AttrMonster.OwnerUID != 0uL)
					{
						attackerUid = firer.AttrMonster.OwnerUID;
					}
					if (attackerUid == MSingleton<MPlayerInfo>.singleton.FollowerUid)
					{
						MSingleton<MPlayerInfo>.singleton.AddCaptainTarget(target.UID);
					}
				}
				if (!target.IsPlayer && !target.IsMercenary && MSingleton<MPlayerInfo>.singleton.IsInSameTeam(target.UID) && MEntityMgr.CheckAttackTarget(firer))
				{
					MSingleton<MPlayerInfo>.singleton.AddAttackTeamMateTarget(firer.UID);
				}
			}
			if (target.IsMercenary && MSingleton<MPlayerInfo>.singleton.IsInSameTeam(target.UID) && MEntityMgr.CheckAttackTarget(firer))
			{
				MSingleton<MPlayerInfo>.singleton.AddAttackTeamMateTarget(firer.UID);
			}
			if (target.IsPlayer && MEntityMgr.CheckAttackTarget(firer))
			{
				MSingleton<MPlayerInfo>.singleton.AddAttackMeTarget(firer.UID);
			}
			if (firer.IsPlayer && target.IsRole)
			{
				MSingleton<MPlayerInfo>.singleton.AttackRoleInfo.AddAttacking(target.UID);
			}
			else if (firer.IsRole && target.IsPlayer)
			{
				MSingleton<MPlayerInfo>.singleton.AttackRoleInfo.AddAttacked(firer.UID);
			}
		}

		/// <summary>
		/// Damage totals are accumulated in editor mode, in PvP scenes, and when the firer is not
		/// hostile to the player.
		/// </summary>
		private static bool UseAccumulate(MEntity firer)
		{
			return MSingleton<MGameContext>.singleton.IsGameEditorMode || !MEntityMgr.IsEnemy(MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.FightGroup, firer.AttrComp.FightGroup) || MSingleton<MScene>.singleton.IsPvp;
		}

		/// <summary>
		/// Handles one damage result. It shows the target's HUD for damage by the player or the
		/// player's summons, may set the target to fight back, plays hit effects, and fires the
		/// floating words. Damage by a hostile firer on a hidden, living target stops after the HUD
		/// and targeting steps. Hidden numbers stop after the effects. Every path that builds
		/// jump-word args either fires them, recycles them, or fires clones before recycling.
		/// </summary>
		public static void OnReceiveDamageResult(MEntity firer, MEntity target, ulong uuid, ROGameLibs.DAMAGE_TYPE damageType, int hp, int count, float delay, int trigger_times, int skill_num)
		{
			if (!MEntity.ValideEntityIncludeDead(target) || !MEntity.ValideEntityIncludeDead(firer))
			{
				return;
			}
			if (firer.IsPlayer)
			{
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ShowHUD, target, null);
				if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
				{
					MSingleton<MGame>.singleton.LuaEngine.CallTableFunc("ModuleMgr.FightEventMgr", "OnFightEvent", new object[0]);
				}
				MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_DamagedByPlayer, MCommonEventArgs<ulong>.Get(target.UID));
			}
			else
			{
				MAttrMonster mAttrMonster = firer.AttrComp as MAttrMonster;
				if (!MSingleton<MGameContext>.singleton.IsGameEditorMode && mAttrMonster != null && mAttrMonster.OwnerUID == MSingleton<MEntityMgr>.singleton.PlayerEntity.UID)
				{
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ShowHUD, target, null);
				}
			}
			// The target is focused when it is the player, or when watching a battle and it is the
			// watched player.
			bool isFocused = target.IsPlayer;
			if (!isFocused && MSingleton<MPlayerInfo>.singleton.IsWatchWar && MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId == target.UID)
			{
				isFocused = true;
			}
			// A focused target with no current target, or targeting itself, turns to a visible,
			// hostile, non-dummy firer. This needs positive damage and a target that can be
			// selected.
			if (firer.IsVisible && isFocused && (target.Target == null || target.Target == target) && MEntityMgr.IsEnemy(target.AttrComp.FightGroup, firer.AttrComp.FightGroup) && !firer.IsDummy && hp > 0 && target.GetAttr(TALNEVEX.AttrType.AttrSpecialUnableSelect) == 0)
			{
				target.Target = firer;
			}
			if (MEntityMgr.IsEnemy(target.AttrComp.FightGroup, firer.AttrComp.FightGroup) && !target.IsVisible && !target.IsDead)
			{
				return;
			}
			MSkill skill = firer.Skill.GetSkill(uuid, skill_num);
			MGamelibNetEventListener.OnReceiveDamageResultPlayBeHit(firer, target, skill, damageType, hp, count, delay, trigger_times);
			if (MGamelibNetEventListener.CheckIgnoreJumpWorld(firer, target, damageType))
			{
				return;
			}
			MJumpWordArgs jumpWordArgs = MEventPool<MJumpWordArgs>.GetEvent();
			jumpWordArgs.HurtDirection = firer.Position - target.Position;
			jumpWordArgs.firerHash = firer.UID;
			// Camera shake needs an in-range result with shake turned on and a shake index inside
			// ShakeList, and either a critical hit or a result that does not shake only on crits.
			// It shakes when the firer's owner is the player or the shake is marked for everyone.
			if (damageType != ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_MISS && skill != null && skill._data != null && skill._data.ResultList.Count > trigger_times)
			{
				PbLocal.MSkillResultData resultData = skill._data.ResultList[trigger_times];
				int cameraShakeIndex = resultData.CameraShakeIndex;
				if (resultData.UseCameraShake && skill._data.ShakeList != null && (damageType == ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_CRI || !resultData.ShakeOnlyCri) && skill._data.ShakeList.Count > cameraShakeIndex)
				{
					PbLocal.MCameraShakeData shakeData = skill._data.ShakeList[cameraShakeIndex];
					if (firer.Owner.IsPlayer || shakeData.ShakeEveryOne)
					{
						MCameraShakeEventArgs shakeArgs = MEventPool<MCameraShakeEventArgs>.GetEvent();
						shakeArgs.ParsePb(shakeData);
						MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraShake, MSingleton<MScene>.singleton.GameCamera, shakeArgs);
					}
				}
			}
			// SP and HP buff words are shown above the firer, not the target.
			if (damageType == ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_BUFF_SP)
			{
				jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.BuffSpRecover;
				jumpWordArgs.JumpWord = hp.ToString();
				jumpWordArgs.entityWithPlayerRelation = MGamelibNetEventListener.GetRelationWithPlayer(firer, target);
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, firer, jumpWordArgs);
			}
			else if (damageType == ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_BUFF_HP)
			{
				jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.BuffHpRecover;
				jumpWordArgs.JumpWord = hp.ToString();
				jumpWordArgs.entityWithPlayerRelation = MGamelibNetEventListener.GetRelationWithPlayer(firer, target);
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, firer, jumpWordArgs);
			}
			else if (damageType == ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_MISS)
			{
				// Misses by dummies or traps are shown above their owner; if the owner is not
				// valid, the args are recycled and nothing is shown.
				if (firer.IsDummy || firer.IsTrap)
				{
					firer = firer.Owner;
					if (!MEntity.ValideEntityIncludeDead(firer))
					{
						jumpWordArgs.Recycle();
						return;
					}
				}
				jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.MissHurt;
				jumpWordArgs.JumpWord = hp.ToString();
				jumpWordArgs.entityWithPlayerRelation = MGamelibNetEventListener.GetRelationWithPlayer(firer, target);
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, firer, jumpWordArgs);
			}
			else if (damageType == ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_BLOCK)
			{
				// Block and absorb words are shown above the target.
				jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.HurtBlock;
				jumpWordArgs.JumpWord = hp.ToString();
				jumpWordArgs.entityWithPlayerRelation = MGamelibNetEventListener.GetRelationWithPlayer(firer, target);
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, target, jumpWordArgs);
			}
			else if (damageType == ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_ABSORB)
			{
				jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.AbsorbHurt;
				jumpWordArgs.JumpWord = hp.ToString();
				jumpWordArgs.entityWithPlayerRelation = MGamelibNetEventListener.GetRelationWithPlayer(firer, target);
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, target, jumpWordArgs);
			}
			else if (hp > 0)
			{
				if (target.IsPlayer)
				{
					float lowBloodLine = (float)MSingleton<MGlobalConfig>.singleton.lowBloodLine * 0.01f;
					float veryLowBloodLine = (float)MSingleton<MGlobalConfig>.singleton.veryLowBloodLine * 0.01f;
					float hpRate = (float)(target.AttrComp.HP - hp) * 1f / (float)target.AttrComp.MaxHP;
					if (hpRate < lowBloodLine)
					{
						MCameraFadeEventArgs fadeArgs = MEventPool<MCameraFadeEventArgs>.GetEvent();
						if (!MSingleton<MCutSceneMgr>.singleton.IsPlaying)
						{
							if (hpRate < veryLowBloodLine)
							{
								fadeArgs.fadeType = CameraFadeType.HpMostWorn;
								MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraFade, MSingleton<MScene>.singleton.GameCamera, fadeArgs);
							}
							else
							{
								fadeArgs.fadeType = CameraFadeType.HpWorn;
								MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraFade, MSingleton<MScene>.singleton.GameCamera, fadeArgs);
							}
						}
					}
				}
				// One hit. Critical overrides the skill result's word type; otherwise a result
				// word type other than None replaces NormalHurt. The curve comes from the result.
				// A clone is fired so the original can be cloned again for the running total and
				// then recycled.
				if (count <= 1)
				{
					jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.NormalHurt;
					if (damageType == ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_CRI)
					{
						jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.CriticalHurt;
					}
					if (skill != null && skill._data != null && skill._data.ResultList.Count > trigger_times)
					{
						PbLocal.MSkillResultData resultData = skill._data.ResultList[trigger_times];
						if (resultData.ResultJumpWordType != PbLocal.JumpWordType.None && damageType != ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_CRI)
						{
							jumpWordArgs.eJumpWordType = resultData.ResultJumpWordType;
						}
					}
					jumpWordArgs.JumpWord = hp.ToString();
					if (skill != null && skill._data != null && skill._data.ResultList.Count > trigger_times)
					{
						PbLocal.MSkillResultData resultData = skill._data.ResultList[trigger_times];
						jumpWordArgs.CurvePosID = (int)resultData.JumpWordCurve;
					}
					jumpWordArgs.entityWithPlayerRelation = MGamelibNetEventListener.GetRelationWithPlayer(firer, target);
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, target, jumpWordArgs.Clone());
					if (MGamelibNetEventListener.UseAccumulate(firer))
					{
						if (skill != null && skill._data != null && skill._data.ResultList.Count > trigger_times)
						{
							PbLocal.MSkillResultData resultData = skill._data.ResultList[trigger_times];
							PbLocal.MSkillResultData firstResultData = skill._data.ResultList[0];
							// A running total is shown only for results not marked
							// WithoutAccumulate, and only when the skill has more than one result
							// or its first result loops more than once.
							if (!resultData.WithoutAccumulate && (skill._data.ResultList.Count > 1 || (firstResultData.LoopResultCount > 1 && firstResultData.LoopResult) || (firstResultData.LoopCount > 1 && firstResultData.Loop)))
							{
								MJumpWordArgs accumulateArgs = (MJumpWordArgs)jumpWordArgs.Clone();
								accumulateArgs.eJumpWordType = PbLocal.JumpWordType.AccumulateHurt;
								// The skill keeps the total per target uuid; AddDamageAccumulate
								// adds this hit and the returned total is shown.
								accumulateArgs.JumpWord = skill.AddDamageAccumulate(target.UID, hp).ToString();
								// Shift binds after addition, so this is ((uuid << 3) + (firer.UID
								// << 2)) >> 1. For uuid 5 and firer 3 that is (40 + 12) >> 1 = 26.
								// The total is keyed to this skill instance and firer rather than
								// to the firer alone.
								accumulateArgs.firerHash = ((uuid << 3) + (firer.UID << 2) >> 1);
								MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, target, accumulateArgs);
							}
						}
					}
					jumpWordArgs.Recycle();
				}
				else
				{
					// The damage is split evenly by integer division, so 100 over 3 hits shows 33
					// each and the remainder is dropped.
					string perHitWord = (hp / count).ToString();
					jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.NormalHurt;
					if (damageType == ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_CRI)
					{
						jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.CriticalHurt;
					}
					int curveCount = 1;
					if (skill != null && skill._data != null && skill._data.ResultList.Count > trigger_times)
					{
						PbLocal.MSkillResultData resultData = skill._data.ResultList[trigger_times];
						if (resultData.ResultJumpWordType != PbLocal.JumpWordType.None && damageType != ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_CRI)
						{
							jumpWordArgs.eJumpWordType = resultData.ResultJumpWordType;
						}
						// The number of curve positions for this word type on this target; hits
						// cycle through them.
						curveCount = HUDWordComponent.GetDataSizeByType(jumpWordArgs.eJumpWordType, target);
					}
					jumpWordArgs.JumpWord = perHitWord;
					jumpWordArgs.entityWithPlayerRelation = MGamelibNetEventListener.GetRelationWithPlayer(firer, target);
					for (int i = 0; i < count; i++)
					{
						if (MGamelibNetEventListener.UseAccumulate(firer))
						{
							if (skill != null && skill._data != null && skill._data.ResultList.Count > trigger_times)
							{
								// Without the WithoutAccumulate flag, each hit adds its share to
								// the skill's stored total. With it, a local running sum is shown
								// instead: for 100 over 3 hits, 33, 66 and 99 without touching the
								// stored total.
								if (!skill._data.ResultList[trigger_times].WithoutAccumulate)
								{
									MJumpWordArgs accumulateArgs = (MJumpWordArgs)jumpWordArgs.Clone();
									accumulateArgs.eJumpWordType = PbLocal.JumpWordType.AccumulateHurt;
									accumulateArgs.JumpWord = skill.AddDamageAccumulate(target.UID, hp / count).ToString();
									accumulateArgs.firerHash = ((uuid << 3) + (firer.UID << 2) >> 1);
									accumulateArgs.CurvePosID = 0;
									MSingleton<MEventMgr>.singleton.FireEventDelay(MEventType.MEvent_JumpWord, target, delay * (float)i, accumulateArgs);
								}
								else
								{
									MJumpWordArgs accumulateArgs = (MJumpWordArgs)jumpWordArgs.Clone();
									accumulateArgs.eJumpWordType = PbLocal.JumpWordType.AccumulateHurt;
									accumulateArgs.JumpWord = (hp / count * (i + 1)).ToString();
									accumulateArgs.firerHash = ((uuid << 3) + (firer.UID << 2) >> 1);
									accumulateArgs.CurvePosID = 0;
									MSingleton<MEventMgr>.singleton.FireEventDelay(MEventType.MEvent_JumpWord, target, delay * (float)i, accumulateArgs);
								}
							}
						}
						if (skill != null && skill._data != null && skill._data.ResultList.Count > trigger_times)
						{
							// Hits cycle through curve positions: with 2 positions, hits 0, 1, 2
							// use 0, 1, 0. Without result data the position set by the pool is
							// kept.
							jumpWordArgs.CurvePosID = i % curveCount;
						}
						// Each hit word and its total share the same delay of delay times the hit
						// index, so they appear together.
						MSingleton<MEventMgr>.singleton.FireEventDelay(MEventType.MEvent_JumpWord, target, delay * (float)i, jumpWordArgs.Clone());
					}
					jumpWordArgs.Recycle();
				}
			}
			else if (hp < 0)
			{
				// Negative hp is healing and is shown as a positive ReplyLife number. A common hit
				// of exactly 0 reaches no branch and shows nothing.
				jumpWordArgs.eJumpWordType = PbLocal.JumpWordType.ReplyLife;
				jumpWordArgs.JumpWord = (-hp).ToString();
				jumpWordArgs.entityWithPlayerRelation = MGamelibNetEventListener.GetRelationWithPlayer(firer, target);
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_JumpWord, target, jumpWordArgs);
			}
		}

		/// <summary>
		/// Starts a revive with an item on a dead target. The item's first function value is the
		/// revive skill id. Nothing happens unless the player is valid, the target is valid and
		/// dead, the player owns the item and has that skill.
		/// </summary>
		public static void UseReviveItem(MEntity target, int item_id, bool need_confirm = true)
		{
			ItemFunctionTable.RowData functionRow = ItemFunctionTable.singleton.GetByItemId(item_id);
			if (functionRow == null || functionRow.ItemFunctionValue.Length == 0)
			{
				return;
			}
			MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
			if (!MEntity.ValideEntity(playerEntity) || !MEntity.ValideEntityIncludeDead(target))
			{
				return;
			}
			if (!target.IsDead)
			{
				return;
			}
			if (playerEntity.GetItemNum((uint)item_id) == 0L)
			{
				return;
			}
			MSkillCore skill = playerEntity.Skill.GetSkill((uint)functionRow.ItemFunctionValue[0]);
			if (skill == null)
			{
				return;
			}
			// With confirmation, the player only walks toward the target and then fires the
			// confirm event on the target, so the revive is asked before it is used.
			if (need_confirm)
			{
				MNavigationEventArgs navArgs = MEventPool<MNavigationEventArgs>.GetEvent();
				MNavigationComponent.AfterAction navAction = navArgs.NavAction;
				navArgs.UseAfterAction = true;
				navAction.type = MEventType.MEvent_UseRevive_NeedConfirm;
				navAction.entity = target;
				playerEntity.NavComp.Interrupt(false);
				// Self-centred skills halve the upper range the player walks into, so an UpRange
				// of 6 becomes 3.
				navArgs.UpperRange = ((!skill.IsSelfCenter()) ? skill.UpRange : (skill.UpRange / 2f));
				navArgs.LowerRange = skill.LowRange;
				navArgs.NeedTarget = skill.NeedTarget;
				navArgs.Target = target;
				navArgs.Pos = target.Position;
				navArgs.IsAuto = false;
				navArgs.NeedClear = false;
				MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, navArgs);
			}
			else if (skill.ConfirmScriptCheck(target, true, false))
			{
				// In auto battle the skill is queued as a waiting item revive, not walked to
				// directly.
				if (MSingleton<MPlayerInfo>.singleton.IsAutoBattle)
				{
					MSingleton<MWaitingDataMgr>.singleton.WaitRebirthType = MWaitingDataMgr.RebirthType.ItemType;
					MSingleton<MWaitingDataMgr>.singleton.SetWaitSkill(skill, Vector3.zero, target);
				}
				else
				{
					MNavigationEventArgs navArgs = MEventPool<MNavigationEventArgs>.GetEvent();
					MNavigationComponent.AfterAction navAction = navArgs.NavAction;
					navArgs.UseAfterAction = true;
					// Without auto battle, the player walks into range and then raises
					// UseReviveItem with the item id and target.
					navAction.type = MEventType.MEvent_UseReviveItem;
					navAction.entity = playerEntity;
					MUseReviveItemArgs reviveArgs = MEventPool<MUseReviveItemArgs>.GetEvent();
					reviveArgs.ItemId = item_id;
					reviveArgs.Target = target;
					navAction.args = reviveArgs;
					playerEntity.NavComp.Interrupt(false);
					navArgs.UpperRange = ((!skill.IsSelfCenter()) ? skill.UpRange : (skill.UpRange / 2f));
					navArgs.LowerRange = skill.LowRange;
					navArgs.NeedTarget = skill.NeedTarget;
					navArgs.Target = target;
					navArgs.Pos = target.Position;
					navArgs.IsAuto = false;
					navArgs.NeedClear = false;
					MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, navArgs);
				}
			}
		}

		/// <summary>
		/// Same flow as UseReviveItem for the learned revive skill. The skill comes from the
		/// player's current effect id for REVIVE_SKILL_ID. Walking goes toward the target's cast
		/// point as seen from the player, and the after-action casts the skill directly.
		/// </summary>
		public static void UseReviveSkill(MEntity target, bool need_confirm = true)
		{
			MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
			if (!MEntity.ValideEntity(playerEntity) || !MEntity.ValideEntityIncludeDead(target) || !target.IsDead)
			{
				return;
			}
			if (!playerEntity.LearnReviveSkill())
			{
				return;
			}
			MSkillInfo skillInfo = null;
			if (!MSingleton<MPlayerInfo>.singleton.SkillDict.TryGetValue(MSkillCore.REVIVE_SKILL_ID, out skillInfo))
			{
				return;
			}
			MSkillCore skill = playerEntity.Skill.GetSkill((uint)skillInfo.currentSkillEffectId);
			if (skill == null)
			{
				return;
			}
			if (need_confirm)
			{
				MNavigationEventArgs navArgs = MEventPool<MNavigationEventArgs>.GetEvent();
				MNavigationComponent.AfterAction navAction = navArgs.NavAction;
				navArgs.UseAfterAction = true;
				navAction.type = MEventType.MEvent_UseRevive_NeedConfirm;
				navAction.entity = target;
				playerEntity.NavComp.Interrupt(false);
				navArgs.UpperRange = ((!skill.IsSelfCenter()) ? skill.UpRange : (skill.UpRange / 2f));
				navArgs.LowerRange = skill.LowRange;
				navArgs.NeedTarget = skill.NeedTarget;
				navArgs.Target = target;
				navArgs.Pos = target.GetCastPoint(playerEntity);
				navArgs.IsAuto = false;
				navArgs.NeedClear = false;
				MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, navArgs);
			}
			else if (skill != null && skill.ConfirmScriptCheck(target, true, false))
			{
				if (MSingleton<MPlayerInfo>.singleton.IsAutoBattle)
				{
					// Queued as a skill revive, unlike the item path, so the waiting data knows
					// which kind of revive to run.
					MSingleton<MWaitingDataMgr>.singleton.WaitRebirthType = MWaitingDataMgr.RebirthType.SkillType;
					MSingleton<MWaitingDataMgr>.singleton.SetWaitSkill(skill, Vector3.zero, target);
				}
				else
				{
					MNavigationEventArgs navArgs = MEventPool<MNavigationEventArgs>.GetEvent();
					MNavigationComponent.AfterAction navAction = navArgs.NavAction;
					navArgs.UseAfterAction = true;
					navAction.type = MEventType.MEvent_Skill;
					navAction.entity = playerEntity;
					MSkillEventArgs skillArgs = MEventPool<MSkillEventArgs>.GetEvent();
					skillArgs.Identify = skill.ID;
					skillArgs.CastPoint = target.GetCastPoint(playerEntity);
					skillArgs.Target = target;
					navAction.args = skillArgs;
					playerEntity.NavComp.Interrupt(false);
					navArgs.UpperRange = ((!skill.IsSelfCenter()) ? skill.UpRange : (skill.UpRange / 2f));
					navArgs.LowerRange = skill.LowRange;
					navArgs.NeedTarget = skill.NeedTarget;
					navArgs.Target = target;
					navArgs.Pos = target.GetCastPoint(playerEntity);
					navArgs.IsAuto = false;
					navArgs.NeedClear = false;
					MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, navArgs);
				}
			}
		}

		/// <summary>
		/// Fires a skill cast locally. For the player it clears the waiting skill for non-common
		/// skills, sets cooldown by attack speed and marks the performance. It snaps the cast point
		/// to ground height and fires the skill event with Performance true. Unknown skills or
		/// skills without table data do nothing.
		/// </summary>
		public static void FireSkill(MEntity en, ulong target_id, uint skilleffect_id, Vector3 cast_point, ulong skill_uuid, int using_times)
		{
			MSkillCore skill = en.Skill.GetSkill(skilleffect_id);
			if (skill == null || skill._skill_table == null)
			{
				return;
			}
			float timeScale = 1f;
			if (en.IsPlayer)
			{
				if (!skill.IsCommon())
				{
					MSingleton<MWaitingDataMgr>.singleton.ClearWaitingSkill();
				}
				// Attack speed scales the cast only for skills affected by it. Common skills use
				// the full rate. Other skills use only the part above 1, scaled by their ASPD
				// percent. The result is inverted into a time scale.
				if (skill._skill_table.IsAffectedASPD > 0)
				{
					// Example: a stored speed of 15000 gives 1.5. A common skill gets 1 / 1.5 ≈
					// 0.667. A skill with percent 0.5 gets 1 + 0.5 × 0.5 = 1.25, so 0.8. A rate of
					// 1 or less leaves the scale at 1.
					float aspdRate = en.GetAttr(TALNEVEX.AttrType.AttrSpecialAspd) / MGamelibNetEventListener.FLOAT_ONE_HUNDRED_PERCENT;
					if (skill.IsCommon())
					{
						timeScale = aspdRate;
					}
					else if (aspdRate > 1f)
					{
						timeScale = 1f + (aspdRate - 1f) * skill.SkillTableASPDPercent;
					}
					else
					{
						timeScale = 1f;
					}
					timeScale = 1f / timeScale;
				}
				skill.CalcCoolTime(timeScale);
				skill.Performance();
			}
			// Only x and z are kept from the given point; y is replaced by the navigation height
			// at that spot.
			MSingleton<MNavigationMgr>.singleton.TryGetHeight(cast_point.x, cast_point.z, out cast_point.y);
			MSkillEventArgs skillArgs = MEventPool<MSkillEventArgs>.GetEvent();
			skillArgs.CastPoint = cast_point;
			skillArgs.Target = MSingleton<MEntityMgr>.singleton.GetEntity(target_id, true);
			skillArgs.TargetID = target_id;
			skillArgs.Identify = skilleffect_id;
			skillArgs.UsingTimes = using_times;
			skillArgs.TimeScale = timeScale;
			skillArgs.Performance = true;
			// Skills that use arrows take their element from the with-arrow attribute, others from
			// the without-arrow attribute.
			skillArgs.AttrType = ((!skill.UseArrow()) ? en.GetAttr(TALNEVEX.AttrType.AttrSpecialWithoutArrowElement) : en.GetAttr(TALNEVEX.AttrType.AttrSpecialWithArrowElement));
			skillArgs.UUID = skill_uuid;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill, en, skillArgs);
		}
	}
}
