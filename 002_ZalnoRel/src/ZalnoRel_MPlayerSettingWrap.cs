/// <summary>
/// Exposes ZalnoRel.MPlayerSetting to Lua through the ToLua binding layer. Register builds the Lua
/// class table, inheriting from the MSingleton&lt;MPlayerSetting&gt; binding, and maps each Lua
/// name to one of the static callbacks below; it has to run while bindings are being registered,
/// before any Lua script uses the class. Every callback takes the same path: read the receiver from
/// stack slot 1 and any arguments from slot 2 onward, convert them to C# types, call the matching
/// member, push any result and return how many values it pushed. No state is kept here beyond the
/// Lua state handed in. Each callback catches every C# exception and turns it into a Lua error, so
/// nothing unwinds through native code.
/// </summary>
public class ZalnoRel_MPlayerSettingWrap
{
	/// <summary>
	/// Every registration call must sit between BeginClass and EndClass. BeginClass opens the class
	/// table that each RegFunction and RegVar call fills, and EndClass closes it. Methods go
	/// through RegFunction, while fields and properties go through RegVar with a getter and an
	/// optional setter.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type is the base class. It lets Lua find members that are not registered here
		// on the MSingleton<MPlayerSetting> binding, so members inherited in C# stay reachable
		// from scripts.
		L.BeginClass(typeof(global::ZalnoRel.MPlayerSetting), typeof(global::MoonCommonLib.MSingleton<global::ZalnoRel.MPlayerSetting>));
		// Each string is the name Lua scripts call, and the delegate is the static callback below
		// that serves it. Changing a string changes the script-facing API even though nothing in
		// C# fails to compile.
		L.RegFunction("SetTargetFrameRateWithoutSaving", new LuaInterface.LuaCSFunction(SetTargetFrameRateWithoutSaving));
		L.RegFunction("GetLowFrameRateTipsNum", new LuaInterface.LuaCSFunction(GetLowFrameRateTipsNum));
		L.RegFunction("SetLowFrameRateTipsNum", new LuaInterface.LuaCSFunction(SetLowFrameRateTipsNum));
		L.RegFunction("DeleteLowFrameRateTipsNum", new LuaInterface.LuaCSFunction(DeleteLowFrameRateTipsNum));
		L.RegFunction("GetQualityGrade", new LuaInterface.LuaCSFunction(GetQualityGrade));
		L.RegFunction("HasQualityGrade", new LuaInterface.LuaCSFunction(HasQualityGrade));
		L.RegFunction("SetQualityGrade", new LuaInterface.LuaCSFunction(SetQualityGrade));
		L.RegFunction("DeleteQualityGrade", new LuaInterface.LuaCSFunction(DeleteQualityGrade));
		L.RegFunction("GetHardwareGradeType", new LuaInterface.LuaCSFunction(GetHardwareGradeType));
		L.RegFunction("SetHardwareGradeType", new LuaInterface.LuaCSFunction(SetHardwareGradeType));
		L.RegFunction("DeleteHardwareGradeType", new LuaInterface.LuaCSFunction(DeleteHardwareGradeType));
		L.RegFunction("GetQualityDisplayLevel", new LuaInterface.LuaCSFunction(GetQualityDisplayLevel));
		L.RegFunction("SetQualityDisplayLevel", new LuaInterface.LuaCSFunction(SetQualityDisplayLevel));
		L.RegFunction("HasQualityDisplayLevel", new LuaInterface.LuaCSFunction(HasQualityDisplayLevel));
		L.RegFunction("DeleteQualityDisplayLevel", new LuaInterface.LuaCSFunction(DeleteQualityDisplayLevel));
		L.RegFunction("DeleteQuickTalkInfos", new LuaInterface.LuaCSFunction(DeleteQuickTalkInfos));
		L.RegFunction("StoreQuickTalkInfos", new LuaInterface.LuaCSFunction(StoreQuickTalkInfos));
		L.RegFunction("GetQuickTalkInfos", new LuaInterface.LuaCSFunction(GetQuickTalkInfos));
		L.RegFunction("AddAutoBattleHpDrag", new LuaInterface.LuaCSFunction(AddAutoBattleHpDrag));
		L.RegFunction("RemoveAutoBattleHpDrag", new LuaInterface.LuaCSFunction(RemoveAutoBattleHpDrag));
		L.RegFunction("AddAutoBattleMpDrag", new LuaInterface.LuaCSFunction(AddAutoBattleMpDrag));
		L.RegFunction("RemoveAutoBattleMpDrag", new LuaInterface.LuaCSFunction(RemoveAutoBattleMpDrag));
		L.RegFunction("UpdateCamDefaultDisKey", new LuaInterface.LuaCSFunction(UpdateCamDefaultDisKey));
		L.RegFunction("GetCamDefaultCachedDis", new LuaInterface.LuaCSFunction(GetCamDefaultCachedDis));
		L.RegFunction("SetCamDefaultCachedDis", new LuaInterface.LuaCSFunction(SetCamDefaultCachedDis));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaInterface.LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaInterface.LuaCSFunction(OnLogout));
		L.RegFunction("LoadGloableSetting", new LuaInterface.LuaCSFunction(LoadGloableSetting));
		L.RegFunction("LoadPlayerSetting", new LuaInterface.LuaCSFunction(LoadPlayerSetting));
		L.RegFunction("SetDefaultCommonAttack", new LuaInterface.LuaCSFunction(SetDefaultCommonAttack));
		// New is bound straight to the constructor wrapper. __tostring uses ToLua's shared helper,
		// so printing an instance from Lua goes through the object's ToString.
		L.RegFunction("New", _CreateZalnoRel_MPlayerSetting);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes the entry read-only from Lua, because this wrapper gives scripts no
		// write path for it. The upper-case names from here to FRAME_RATE read static members and
		// need no receiver.
		L.RegVar("FIRST_IN_SCENE", get_FIRST_IN_SCENE, null);
		L.RegVar("TARGET_TAB_TYPE", get_TARGET_TAB_TYPE, null);
		L.RegVar("QUALITY_DISPLAY_LEVEL", get_QUALITY_DISPLAY_LEVEL, null);
		L.RegVar("QUALITY_GRADE", get_QUALITY_GRADE, null);
		L.RegVar("HARDWARE_GRADE_TYPE", get_HARDWARE_GRADE_TYPE, null);
		L.RegVar("LOW_FRAMERATE_TIPS_NUM", get_LOW_FRAMERATE_TIPS_NUM, null);
		L.RegVar("QUICK_TALK_INFO", get_QUICK_TALK_INFO, null);
		L.RegVar("QUICK_TALK_NUM", get_QUICK_TALK_NUM, null);
		L.RegVar("OPEN_SCREEN_CAPTURE_SHARE", get_OPEN_SCREEN_CAPTURE_SHARE, null);
		L.RegVar("AUTO_COLLECT_SCOPE", get_AUTO_COLLECT_SCOPE, null);
		L.RegVar("AUTO_COLLECT_ALL_MAP", get_AUTO_COLLECT_ALL_MAP, null);
		L.RegVar("CHAT_SYSTEM_INDEX", get_CHAT_SYSTEM_INDEX, null);
		L.RegVar("CHAT_QUICK_INDEX", get_CHAT_QUICK_INDEX, null);
		L.RegVar("CHAT_QUICK_FRIENDS", get_CHAT_QUICK_FRIENDS, null);
		L.RegVar("CAMERA_MODE_HIDE_TYPE", get_CAMERA_MODE_HIDE_TYPE, null);
		L.RegVar("PHOTO_MESSAGE_INFO", get_PHOTO_MESSAGE_INFO, null);
		L.RegVar("ATTACK_WHEN_SELECT", get_ATTACK_WHEN_SELECT, null);
		L.RegVar("LAST_SERVERTIME", get_LAST_SERVERTIME, null);
		L.RegVar("FIRST_LEARNING_MAGICSKILL", get_FIRST_LEARNING_MAGICSKILL, null);
		L.RegVar("CURRECT_PLAYER_TAG", get_CURRECT_PLAYER_TAG, null);
		L.RegVar("SKILL_CONTROL_TYPE", get_SKILL_CONTROL_TYPE, null);
		L.RegVar("IDENTIFICATION_TIMES", get_IDENTIFICATION_TIMES, null);
		L.RegVar("CHAT_ROOM_NAME_SHOW", get_CHAT_ROOM_NAME_SHOW, null);
		L.RegVar("MVP_WARNING_HINT", get_MVP_WARNING_HINT, null);
		L.RegVar("CAMERA_SHAKE_ENABLE", get_CAMERA_SHAKE_ENABLE, null);
		L.RegVar("HIT_NUM_TYPE", get_HIT_NUM_TYPE, null);
		L.RegVar("MERCENARY_SHOW_TYPE", get_MERCENARY_SHOW_TYPE, null);
		L.RegVar("IS_SHOW_OUTLINE", get_IS_SHOW_OUTLINE, null);
		L.RegVar("IS_3D_VIEW", get_IS_3D_VIEW, null);
		L.RegVar("RECOVER_DEFAULT_VIEW_WHEN_PATHFIND", get_RECOVER_DEFAULT_VIEW_WHEN_PATHFIND, null);
		L.RegVar("LAST_ACCOUNT", get_LAST_ACCOUNT, null);
		L.RegVar("DEFAULT_CAM_DIS", get_DEFAULT_CAM_DIS, null);
		L.RegVar("GLOBAL_SETING_GROUP", get_GLOBAL_SETING_GROUP, null);
		L.RegVar("SPECTATOR_SETTING", get_SPECTATOR_SETTING, null);
		L.RegVar("FRAME_RATE", get_FRAME_RATE, null);
		// From here the entries are instance members with get and set pairs. soundVolumeData and
		// soundChatData pass nested MPlayerSetting types across as objects instead of plain Lua
		// values.
		L.RegVar("soundVolumeData", get_soundVolumeData, set_soundVolumeData);
		L.RegVar("soundChatData", get_soundChatData, set_soundChatData);
		L.RegVar("_currentPlayerType", get__currentPlayerType, set__currentPlayerType);
		L.RegVar("_chatRoomNameShow", get__chatRoomNameShow, set__chatRoomNameShow);
		L.RegVar("_AssistMvpShow", get__AssistMvpShow, set__AssistMvpShow);
		// These four upper-case entries are static like the earlier constants.
		// PLAYER_SETTING_GROUP and PLAYER_ACCOUNT_GROUP below are read from an instance despite
		// their constant-style names.
		L.RegVar("USE_DRAG_HP_PERCENT", get_USE_DRAG_HP_PERCENT, null);
		L.RegVar("USE_DRAG_MP_PERCENT", get_USE_DRAG_MP_PERCENT, null);
		L.RegVar("AUTO_BATTLE_HP_DRAGS", get_AUTO_BATTLE_HP_DRAGS, null);
		L.RegVar("AUTO_BATTLE_MP_DRAGS", get_AUTO_BATTLE_MP_DRAGS, null);
		L.RegVar("PLAYER_SETTING_GROUP", get_PLAYER_SETTING_GROUP, null);
		// TargetFrameRate has a setter here, while SetTargetFrameRateWithoutSaving is registered
		// separately as a method. Scripts choose between the two by name, and what each one does
		// is decided inside MPlayerSetting.
		L.RegVar("TargetFrameRate", get_TargetFrameRate, set_TargetFrameRate);
		L.RegVar("PLAYER_ACCOUNT_GROUP", get_PLAYER_ACCOUNT_GROUP, null);
		L.RegVar("LastAccount", get_LastAccount, set_LastAccount);
		L.RegVar("AutoCollectScope", get_AutoCollectScope, set_AutoCollectScope);
		L.RegVar("AllMapAutoCollect", get_AllMapAutoCollect, set_AllMapAutoCollect);
		L.RegVar("OpenScreenCaptureShare", get_OpenScreenCaptureShare, set_OpenScreenCaptureShare);
		L.RegVar("QuickInfoNum", get_QuickInfoNum, set_QuickInfoNum);
		L.RegVar("TargetTabType", get_TargetTabType, set_TargetTabType);
		L.RegVar("HitNumType", get_HitNumType, set_HitNumType);
		L.RegVar("IsCameraShakeEnable", get_IsCameraShakeEnable, set_IsCameraShakeEnable);
		L.RegVar("MercenaryShowType", get_MercenaryShowType, set_MercenaryShowType);
		L.RegVar("IsShowOutline", get_IsShowOutline, set_IsShowOutline);
		L.RegVar("Is3DViewMode", get_Is3DViewMode, set_Is3DViewMode);
		L.RegVar("RecoverViewWhenPathFinding", get_RecoverViewWhenPathFinding, set_RecoverViewWhenPathFinding);
		L.RegVar("ChatSystemIndex", get_ChatSystemIndex, set_ChatSystemIndex);
		L.RegVar("ChatQuickIndex", get_ChatQuickIndex, set_ChatQuickIndex);
		L.RegVar("ChatQuickLis", get_ChatQuickLis, set_ChatQuickLis);
		L.RegVar("IfAttckWhenSelect", get_IfAttckWhenSelect, set_IfAttckWhenSelect);
		L.RegVar("LastDataTimeDay", get_LastDataTimeDay, set_LastDataTimeDay);
		L.RegVar("IdentificationTimes", get_IdentificationTimes, set_IdentificationTimes);
		L.RegVar("CurrentPlayerTag", get_CurrentPlayerTag, set_CurrentPlayerTag);
		L.RegVar("ChatRoomNameShow", get_ChatRoomNameShow, set_ChatRoomNameShow);
		L.RegVar("AssistMvpShow", get_AssistMvpShow, set_AssistMvpShow);
		L.RegVar("SkillCtrlType", get_SkillCtrlType, set_SkillCtrlType);
		// IsClassic is the only mixed-case property in this list registered without a setter, so
		// Lua can read it but not assign it.
		L.RegVar("IsClassic", get_IsClassic, null);
		L.RegVar("UseDragHpPercent", get_UseDragHpPercent, set_UseDragHpPercent);
		L.RegVar("UseDragMpPercent", get_UseDragMpPercent, set_UseDragMpPercent);
		L.RegVar("AutoBattleHpDrags", get_AutoBattleHpDrags, set_AutoBattleHpDrags);
		L.RegVar("AutoBattleMpDrags", get_AutoBattleMpDrags, set_AutoBattleMpDrags);
		L.RegVar("LoginFailedTimes", get_LoginFailedTimes, set_LoginFailedTimes);
		L.RegVar("LastLoginFailedTime", get_LastLoginFailedTime, set_LastLoginFailedTime);
		L.RegVar("AllowAgreement", get_AllowAgreement, set_AllowAgreement);
		// EndClass must be the last call so that every registration above ends up on this class
		// table.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as callable from native Lua code, which
	/// ahead-of-time Unity builds need for static callbacks passed as delegates. This wrapper
	/// builds an MPlayerSetting for New and accepts only the zero-argument form.
	/// MPlayerSetting.New() gives a stack top of 0 and takes the first branch. MPlayerSetting:New()
	/// passes the class table as slot 1, so the top is 1 and the call reaches the error branch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MPlayerSetting(System.IntPtr L)
	{
		// An exception that escaped a native callback could not be handled by Lua. The try block
		// therefore covers the whole body, and the catch turns any failure into a Lua error.
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// A fresh instance is built with the parameterless constructor on every call; New
				// never hands back an instance held by the MSingleton base.
				global::ZalnoRel.MPlayerSetting obj = new global::ZalnoRel.MPlayerSetting();
				// PushObject places the instance on the stack as userdata carrying this class's
				// metatable. Returning 1 tells Lua that one result is waiting.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this text. The return statement only
				// satisfies the callback's int signature.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MPlayerSetting.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception, including one thrown by the constructor, reaches the Lua caller as
			// an error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one integer to SetTargetFrameRateWithoutSaving. A call such as
	/// setting:SetTargetFrameRateWithoutSaving(30) puts the instance in slot 1 and 30 in slot 2, so
	/// exactly two stack values are expected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetTargetFrameRateWithoutSaving(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error when the count differs. A dot call that leaves out
			// the receiver, or a call with an extra argument, fails here before anything is
			// converted.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject confirms that slot 1 holds an MPlayerSetting and raises a Lua error for
			// an object of another type. The cast that follows only restates the type it already
			// checked.
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			// luaL_checknumber reads slot 2 as a double and rejects values Lua cannot convert to a
			// number, while a numeric string such as "30" converts. The int cast truncates toward
			// zero, so 59.9 becomes 59 and -0.5 becomes 0.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetTargetFrameRateWithoutSaving(arg0);
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one truncated integer to GetLowFrameRateTipsNum and returns its Int32 result. The
	/// integer reaches MPlayerSetting unchanged apart from truncation, and its meaning is decided
	/// there.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLowFrameRateTipsNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.GetLowFrameRateTipsNum(arg0);
			// Every Int32 value fits exactly in a Lua number, so pushing it as an integer loses
			// nothing.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			// One result is returned, so local n = setting:GetLowFrameRateTipsNum(0) receives the
			// pushed value.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same two-slot shape as the getter, receiver and then integer, but pushes nothing
	/// back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetLowFrameRateTipsNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetLowFrameRateTipsNum(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver. setting:DeleteLowFrameRateTipsNum() passes the count check of 1,
	/// while any extra argument raises an error instead of being ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteLowFrameRateTipsNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			obj.DeleteLowFrameRateTipsNum();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the receiver and one integer, calls GetQualityGrade and pushes the Int32 it returns.
	/// With HasQualityGrade, SetQualityGrade and DeleteQualityGrade, it gives Lua a get, check, set
	/// and delete set for this value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetQualityGrade(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.GetQualityGrade(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and pushes a genuine Lua boolean. In Lua every number counts as
	/// true, so a false result must be pushed as a boolean for an if test to see it as false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HasQualityGrade(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			System.Boolean o = obj.HasQualityGrade();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores one integer through SetQualityGrade and returns nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetQualityGrade(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			// A fractional value from Lua is truncated before SetQualityGrade sees it: 2.7 arrives
			// as 2 and -1.2 as -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetQualityGrade(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call into DeleteQualityGrade. A later HasQualityGrade call through this
	/// wrapper reports whatever MPlayerSetting decides after the delete.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteQualityGrade(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			obj.DeleteQualityGrade();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same integer-in, integer-out shape as GetQualityGrade, forwarding to GetHardwareGradeType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHardwareGradeType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.GetHardwareGradeType(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a truncated integer to SetHardwareGradeType. Unlike the quality pair, no Has method
	/// is registered for the hardware grade.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetHardwareGradeType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetHardwareGradeType(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call into DeleteHardwareGradeType; one stack value exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteHardwareGradeType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			obj.DeleteHardwareGradeType();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one integer argument, calls GetQualityDisplayLevel and pushes the Int32 result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetQualityDisplayLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.GetQualityDisplayLevel(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one truncated integer to SetQualityDisplayLevel. A non-numeric slot 2 such as a
	/// table raises a Lua error before the setter runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetQualityDisplayLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetQualityDisplayLevel(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes HasQualityDisplayLevel's result as a Lua boolean and takes no argument besides the
	/// receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HasQualityDisplayLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			System.Boolean o = obj.HasQualityDisplayLevel();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call into DeleteQualityDisplayLevel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteQualityDisplayLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			obj.DeleteQualityDisplayLevel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls DeleteQuickTalkInfos with no arguments beyond the receiver, so the count check is 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteQuickTalkInfos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			obj.DeleteQuickTalkInfos();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs three stack values in this order: receiver, integer, string.
	/// setting:StoreQuickTalkInfos(1, "hi") passes 1 and "hi" through. Swapping them, as in
	/// StoreQuickTalkInfos("hi", 1), fails the number check on slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StoreQuickTalkInfos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 goes through ToLua's string check, so the text reaches StoreQuickTalkInfos as
			// a C# string.
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.StoreQuickTalkInfos(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a string back by integer, the counterpart of StoreQuickTalkInfos. The result is pushed
	/// as a Lua string and the wrapper returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetQuickTalkInfos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.String o = obj.GetQuickTalkInfos(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one truncated integer to AddAutoBattleHpDrag and returns nothing. How that integer
	/// relates to the AutoBattleHpDrags list exposed as a property is decided inside
	/// MPlayerSetting.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddAutoBattleHpDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddAutoBattleHpDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirror of AddAutoBattleHpDrag: the same receiver-plus-integer shape, calling
	/// RemoveAutoBattleHpDrag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAutoBattleHpDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAutoBattleHpDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the HP version but calls AddAutoBattleMpDrag. A call with a missing integer
	/// fails the count check of 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddAutoBattleMpDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddAutoBattleMpDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls RemoveAutoBattleMpDrag with one truncated integer and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAutoBattleMpDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAutoBattleMpDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call into UpdateCamDefaultDisKey with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateCamDefaultDisKey(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			obj.UpdateCamDefaultDisKey();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the float from GetCamDefaultCachedDis as a Lua number. Widening float to double is
	/// exact, so 12.5f arrives as 12.5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCamDefaultCachedDis(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			float o = obj.GetCamDefaultCachedDis();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores a distance through SetCamDefaultCachedDis, taking the receiver and one number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetCamDefaultCachedDis(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			// The double from Lua is rounded to single precision. 0.1 is stored as about
			// 0.100000001, so a value read back through GetCamDefaultCachedDis may not compare
			// equal to the Lua literal.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetCamDefaultCachedDis(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls Init and pushes its Boolean result so Lua can branch on it. Only the receiver is
	/// accepted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			System.Boolean o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls Uninit with just the receiver and returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Uninit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnLogout has two C# overloads, and this wrapper chooses between them by counting stack
	/// values instead of using CheckArgsCount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnLogout(System.IntPtr L)
	{
		try
		{
			// The stack top includes the receiver. setting:OnLogout() gives 1 and calls the
			// parameterless overload, while setting:OnLogout(true) gives 2 and calls the bool
			// overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
				// luaL_checkboolean rejects anything other than a boolean in slot 2, so
				// setting:OnLogout(1) raises an error rather than treating 1 as true.
				System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			else
			{
				// Any other count reaches this branch and raises an error naming the method. For
				// example, setting:OnLogout(true, 1) gives a top of 3.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerSetting.OnLogout");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call into LoadGloableSetting with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadGloableSetting(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			obj.LoadGloableSetting();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a 64-bit unsigned value to LoadPlayerSetting. The receiver and that value make two
	/// stack slots.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadPlayerSetting(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			// A plain Lua number is a double and holds integers exactly only up to 2^53. For
			// example, 9007199254740993 would round to 9007199254740992, so the value is read with
			// ToLua's uint64 check instead.
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.LoadPlayerSetting(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls SetDefaultCommonAttack with only the receiver and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetDefaultCommonAttack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting>(L, 1);
			obj.SetDefaultCommonAttack();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getters like this one read the value straight from the MPlayerSetting type and ignore
	/// the stack. MPlayerSetting.FIRST_IN_SCENE and instance.FIRST_IN_SCENE therefore yield the
	/// same value. ToLua.Push is overloaded, and the field's C# type picks the overload at compile
	/// time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FIRST_IN_SCENE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.FIRST_IN_SCENE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static TARGET_TAB_TYPE. It is registered without a setter, so scripts can only
	/// read it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TARGET_TAB_TYPE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.TARGET_TAB_TYPE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static QUALITY_DISPLAY_LEVEL and returns 1 for the single pushed value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_QUALITY_DISPLAY_LEVEL(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.QUALITY_DISPLAY_LEVEL);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static QUALITY_GRADE with no receiver involved.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_QUALITY_GRADE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.QUALITY_GRADE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static HARDWARE_GRADE_TYPE. If touching the type throws, for example from its type
	/// initializer, the catch reports it as a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HARDWARE_GRADE_TYPE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.HARDWARE_GRADE_TYPE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static LOW_FRAMERATE_TIPS_NUM and pushes it with the overload matching its C#
	/// type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LOW_FRAMERATE_TIPS_NUM(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.LOW_FRAMERATE_TIPS_NUM);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static QUICK_TALK_INFO with no stack arguments read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_QUICK_TALK_INFO(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.QUICK_TALK_INFO);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static QUICK_TALK_NUM. Like every getter here, it pushes exactly one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_QUICK_TALK_NUM(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.QUICK_TALK_NUM);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static OPEN_SCREEN_CAPTURE_SHARE, which is separate from the
	/// OpenScreenCaptureShare instance property registered further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OPEN_SCREEN_CAPTURE_SHARE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.OPEN_SCREEN_CAPTURE_SHARE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static AUTO_COLLECT_SCOPE, which is distinct from the AutoCollectScope instance
	/// property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AUTO_COLLECT_SCOPE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.AUTO_COLLECT_SCOPE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static AUTO_COLLECT_ALL_MAP for Lua; read-only because no setter was registered.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AUTO_COLLECT_ALL_MAP(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.AUTO_COLLECT_ALL_MAP);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static CHAT_SYSTEM_INDEX.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CHAT_SYSTEM_INDEX(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.CHAT_SYSTEM_INDEX);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static CHAT_QUICK_INDEX.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CHAT_QUICK_INDEX(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.CHAT_QUICK_INDEX);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static CHAT_QUICK_FRIENDS.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CHAT_QUICK_FRIENDS(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.CHAT_QUICK_FRIENDS);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static CAMERA_MODE_HIDE_TYPE.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CAMERA_MODE_HIDE_TYPE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.CAMERA_MODE_HIDE_TYPE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static PHOTO_MESSAGE_INFO.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PHOTO_MESSAGE_INFO(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.PHOTO_MESSAGE_INFO);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static ATTACK_WHEN_SELECT, which is separate from the IfAttckWhenSelect property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ATTACK_WHEN_SELECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.ATTACK_WHEN_SELECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static LAST_SERVERTIME.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LAST_SERVERTIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.LAST_SERVERTIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static FIRST_LEARNING_MAGICSKILL.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FIRST_LEARNING_MAGICSKILL(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.FIRST_LEARNING_MAGICSKILL);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static CURRECT_PLAYER_TAG, spelled exactly as registered. Scripts must use that
	/// same spelling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CURRECT_PLAYER_TAG(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.CURRECT_PLAYER_TAG);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static SKILL_CONTROL_TYPE.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SKILL_CONTROL_TYPE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.SKILL_CONTROL_TYPE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static IDENTIFICATION_TIMES.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IDENTIFICATION_TIMES(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.IDENTIFICATION_TIMES);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static CHAT_ROOM_NAME_SHOW.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CHAT_ROOM_NAME_SHOW(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.CHAT_ROOM_NAME_SHOW);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static MVP_WARNING_HINT.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MVP_WARNING_HINT(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.MVP_WARNING_HINT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static CAMERA_SHAKE_ENABLE.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CAMERA_SHAKE_ENABLE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.CAMERA_SHAKE_ENABLE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static HIT_NUM_TYPE.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HIT_NUM_TYPE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.HIT_NUM_TYPE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static MERCENARY_SHOW_TYPE.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MERCENARY_SHOW_TYPE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.MERCENARY_SHOW_TYPE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static IS_SHOW_OUTLINE.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IS_SHOW_OUTLINE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.IS_SHOW_OUTLINE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static IS_3D_VIEW.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IS_3D_VIEW(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.IS_3D_VIEW);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static RECOVER_DEFAULT_VIEW_WHEN_PATHFIND.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RECOVER_DEFAULT_VIEW_WHEN_PATHFIND(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.RECOVER_DEFAULT_VIEW_WHEN_PATHFIND);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static LAST_ACCOUNT, which is separate from the LastAccount instance property that
	/// has a setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LAST_ACCOUNT(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.LAST_ACCOUNT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static DEFAULT_CAM_DIS.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DEFAULT_CAM_DIS(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.DEFAULT_CAM_DIS);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static GLOBAL_SETING_GROUP, spelled as registered.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_GLOBAL_SETING_GROUP(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.GLOBAL_SETING_GROUP);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static SPECTATOR_SETTING.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SPECTATOR_SETTING(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.SPECTATOR_SETTING);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static FRAME_RATE, the last of the static constants in the first registration
	/// block.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FRAME_RATE(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.FRAME_RATE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getters read the receiver from slot 1 with ToObject, which does no type check. A
	/// receiver of the wrong type fails at the cast, and a nil receiver leaves obj null so the
	/// member access throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_soundVolumeData(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. There it is
		// handed over together with the nil-index message for this member.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			// The nested SoundVolumeData object is pushed as C# userdata with PushObject and is
			// not converted into a Lua table.
			global::ZalnoRel.MPlayerSetting.SoundVolumeData ret = obj.soundVolumeData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soundVolumeData on a nil value");
		}
	}

	/// <summary>
	/// Reads soundChatData from the receiver and pushes it as a C# object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_soundChatData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			global::ZalnoRel.MPlayerSetting.SoundChatData ret = obj.soundChatData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soundChatData on a nil value");
		}
	}

	/// <summary>
	/// Reads the UInt32 field _currentPlayerType from the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get__currentPlayerType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.UInt32 ret = obj._currentPlayerType;
			// Every UInt32 up to 4294967295 is below 2^53 and so exact as a double, so pushing it
			// as a Lua number loses nothing.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _currentPlayerType on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool field _chatRoomNameShow and pushes a Lua boolean. The ChatRoomNameShow
	/// property is registered separately.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get__chatRoomNameShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj._chatRoomNameShow;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _chatRoomNameShow on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool field _AssistMvpShow, which is registered separately from the AssistMvpShow
	/// property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get__AssistMvpShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj._AssistMvpShow;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _AssistMvpShow on a nil value");
		}
	}

	/// <summary>
	/// Reads the static USE_DRAG_HP_PERCENT and needs no receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_USE_DRAG_HP_PERCENT(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.USE_DRAG_HP_PERCENT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static USE_DRAG_MP_PERCENT.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_USE_DRAG_MP_PERCENT(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.USE_DRAG_MP_PERCENT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static AUTO_BATTLE_HP_DRAGS, which is distinct from the AutoBattleHpDrags instance
	/// list.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AUTO_BATTLE_HP_DRAGS(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.AUTO_BATTLE_HP_DRAGS);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static AUTO_BATTLE_MP_DRAGS.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AUTO_BATTLE_MP_DRAGS(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, global::ZalnoRel.MPlayerSetting.AUTO_BATTLE_MP_DRAGS);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// PLAYER_SETTING_GROUP is an instance member despite its upper-case name, so a receiver is
	/// required. Reading it from the class table has no instance in slot 1, so the access throws
	/// and comes back as the nil-index error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PLAYER_SETTING_GROUP(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			string ret = obj.PLAYER_SETTING_GROUP;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PLAYER_SETTING_GROUP on a nil value");
		}
	}

	/// <summary>
	/// Reads TargetFrameRate from the receiver and pushes it as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetFrameRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int ret = obj.TargetFrameRate;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetFrameRate on a nil value");
		}
	}

	/// <summary>
	/// Reads the instance string PLAYER_ACCOUNT_GROUP and pushes it with lua_pushstring.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PLAYER_ACCOUNT_GROUP(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			string ret = obj.PLAYER_ACCOUNT_GROUP;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PLAYER_ACCOUNT_GROUP on a nil value");
		}
	}

	/// <summary>
	/// Reads the string property LastAccount from the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastAccount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			string ret = obj.LastAccount;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAccount on a nil value");
		}
	}

	/// <summary>
	/// Reads the Int32 property AutoCollectScope.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutoCollectScope(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.Int32 ret = obj.AutoCollectScope;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoCollectScope on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property AllMapAutoCollect as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AllMapAutoCollect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.AllMapAutoCollect;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AllMapAutoCollect on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property OpenScreenCaptureShare.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OpenScreenCaptureShare(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.OpenScreenCaptureShare;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OpenScreenCaptureShare on a nil value");
		}
	}

	/// <summary>
	/// Reads the int property QuickInfoNum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_QuickInfoNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int ret = obj.QuickInfoNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index QuickInfoNum on a nil value");
		}
	}

	/// <summary>
	/// Reads the ETargetTabType property. Enum values are pushed through ToLua.Push in the form the
	/// binding uses for enums, and the matching setter reads them back with a type-checked
	/// CheckObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetTabType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			global::ZalnoRel.MPlayerSetting.ETargetTabType ret = obj.TargetTabType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetTabType on a nil value");
		}
	}

	/// <summary>
	/// Reads the EHitNumType property through the enum overload of Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HitNumType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			global::ZalnoRel.MPlayerSetting.EHitNumType ret = obj.HitNumType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HitNumType on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property IsCameraShakeEnable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsCameraShakeEnable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.IsCameraShakeEnable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCameraShakeEnable on a nil value");
		}
	}

	/// <summary>
	/// Reads the EMercenaryShowType property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MercenaryShowType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			global::ZalnoRel.MPlayerSetting.EMercenaryShowType ret = obj.MercenaryShowType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MercenaryShowType on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property IsShowOutline.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsShowOutline(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.IsShowOutline;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShowOutline on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property Is3DViewMode.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Is3DViewMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.Is3DViewMode;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Is3DViewMode on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property RecoverViewWhenPathFinding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RecoverViewWhenPathFinding(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.RecoverViewWhenPathFinding;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RecoverViewWhenPathFinding on a nil value");
		}
	}

	/// <summary>
	/// Reads the int property ChatSystemIndex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ChatSystemIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int ret = obj.ChatSystemIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatSystemIndex on a nil value");
		}
	}

	/// <summary>
	/// Reads the int property ChatQuickIndex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ChatQuickIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int ret = obj.ChatQuickIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatQuickIndex on a nil value");
		}
	}

	/// <summary>
	/// Reads the List&lt;UInt64&gt; property ChatQuickLis. The list goes to Lua as C# userdata, not
	/// as a Lua table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ChatQuickLis(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.Collections.Generic.List<System.UInt64> ret = obj.ChatQuickLis;
			// PushSealed pushes the list using the metatable registered for List<UInt64> itself,
			// without looking up a runtime subtype.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<System.UInt64>>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatQuickLis on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property IfAttckWhenSelect, named exactly as registered.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IfAttckWhenSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.IfAttckWhenSelect;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IfAttckWhenSelect on a nil value");
		}
	}

	/// <summary>
	/// Reads the int property LastDataTimeDay.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastDataTimeDay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int ret = obj.LastDataTimeDay;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastDataTimeDay on a nil value");
		}
	}

	/// <summary>
	/// Reads the int property IdentificationTimes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IdentificationTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int ret = obj.IdentificationTimes;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IdentificationTimes on a nil value");
		}
	}

	/// <summary>
	/// Reads the UInt32 property CurrentPlayerTag and pushes it as a Lua number, which holds every
	/// UInt32 exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentPlayerTag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.UInt32 ret = obj.CurrentPlayerTag;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentPlayerTag on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property ChatRoomNameShow.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ChatRoomNameShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.ChatRoomNameShow;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatRoomNameShow on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property AssistMvpShow.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AssistMvpShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.AssistMvpShow;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AssistMvpShow on a nil value");
		}
	}

	/// <summary>
	/// Reads the ESkillControllerType property SkillCtrlType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SkillCtrlType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			global::ZalnoRel.MPlayerSetting.ESkillControllerType ret = obj.SkillCtrlType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillCtrlType on a nil value");
		}
	}

	/// <summary>
	/// Reads the read-only bool property IsClassic.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsClassic(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.IsClassic;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsClassic on a nil value");
		}
	}

	/// <summary>
	/// Reads the float property UseDragHpPercent. Widening float to double is exact, so 0.5f
	/// arrives as 0.5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UseDragHpPercent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			float ret = obj.UseDragHpPercent;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UseDragHpPercent on a nil value");
		}
	}

	/// <summary>
	/// Reads the float property UseDragMpPercent.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UseDragMpPercent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			float ret = obj.UseDragMpPercent;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UseDragMpPercent on a nil value");
		}
	}

	/// <summary>
	/// Reads the List&lt;Int32&gt; property AutoBattleHpDrags and pushes it as userdata of that
	/// list type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutoBattleHpDrags(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.Collections.Generic.List<System.Int32> ret = obj.AutoBattleHpDrags;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<System.Int32>>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoBattleHpDrags on a nil value");
		}
	}

	/// <summary>
	/// Reads the List&lt;Int32&gt; property AutoBattleMpDrags.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutoBattleMpDrags(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.Collections.Generic.List<System.Int32> ret = obj.AutoBattleMpDrags;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<System.Int32>>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoBattleMpDrags on a nil value");
		}
	}

	/// <summary>
	/// Reads the int property LoginFailedTimes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LoginFailedTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int ret = obj.LoginFailedTimes;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LoginFailedTimes on a nil value");
		}
	}

	/// <summary>
	/// Reads the DateTime property LastLoginFailedTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastLoginFailedTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.DateTime ret = obj.LastLoginFailedTime;
			// DateTime is a struct, so the pushed value is a boxed copy. Changing that copy in Lua
			// does not change the property until it is assigned back through the setter.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastLoginFailedTime on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool property AllowAgreement.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AllowAgreement(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool ret = obj.AllowAgreement;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowAgreement on a nil value");
		}
	}

	/// <summary>
	/// Setters take the receiver in slot 1 and the new value in slot 2, and return 0. In Lua,
	/// setting.soundVolumeData = v calls this with setting and v.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_soundVolumeData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			// The new value must be a SoundVolumeData object; CheckObject raises a Lua error for
			// an object of another type.
			global::ZalnoRel.MPlayerSetting.SoundVolumeData arg0 = (global::ZalnoRel.MPlayerSetting.SoundVolumeData)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting.SoundVolumeData>(L, 2);
			obj.soundVolumeData = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soundVolumeData on a nil value");
		}
	}

	/// <summary>
	/// Assigns a SoundChatData object to soundChatData after a type check on slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_soundChatData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			global::ZalnoRel.MPlayerSetting.SoundChatData arg0 = (global::ZalnoRel.MPlayerSetting.SoundChatData)LuaInterface.ToLua.CheckObject<global::ZalnoRel.MPlayerSetting.SoundChatData>(L, 2);
			obj.soundChatData = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soundChatData on a nil value");
		}
	}

	/// <summary>
	/// Writes the UInt32 field _currentPlayerType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set__currentPlayerType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			// The number from Lua is truncated on the way to uint, so 7.9 is stored as 7.
			System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj._currentPlayerType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _currentPlayerType on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool field _chatRoomNameShow.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set__chatRoomNameShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			// A non-boolean in slot 2 is rejected, so assigning 0 or nil raises an error instead
			// of storing false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj._chatRoomNameShow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _chatRoomNameShow on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool field _AssistMvpShow with the same boolean-only rule.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set__AssistMvpShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj._AssistMvpShow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _AssistMvpShow on a nil value");
		}
	}

	/// <summary>
	/// setting.TargetFrameRate = 60 runs the property setter in MPlayerSetting.
	/// SetTargetFrameRateWithoutSaving is a separate method, and both receive the same truncated
	/// integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TargetFrameRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TargetFrameRate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetFrameRate on a nil value");
		}
	}

	/// <summary>
	/// Writes the string property LastAccount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastAccount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			// Slot 2 goes through ToLua's string check before it is assigned.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.LastAccount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAccount on a nil value");
		}
	}

	/// <summary>
	/// Writes the int property AutoCollectScope, truncating fractions.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutoCollectScope(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AutoCollectScope = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoCollectScope on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property AllMapAutoCollect; only true or false is accepted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AllMapAutoCollect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.AllMapAutoCollect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AllMapAutoCollect on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property OpenScreenCaptureShare.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OpenScreenCaptureShare(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OpenScreenCaptureShare = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OpenScreenCaptureShare on a nil value");
		}
	}

	/// <summary>
	/// Writes the int property QuickInfoNum, for example 3.6 stores 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_QuickInfoNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.QuickInfoNum = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index QuickInfoNum on a nil value");
		}
	}

	/// <summary>
	/// Writes the ETargetTabType property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TargetTabType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			// CheckObject with the enum type reads slot 2 as that enum and raises a Lua error on a
			// mismatched type.
			global::ZalnoRel.MPlayerSetting.ETargetTabType arg0 = (global::ZalnoRel.MPlayerSetting.ETargetTabType)LuaInterface.ToLua.CheckObject(L, 2, typeof(global::ZalnoRel.MPlayerSetting.ETargetTabType));
			obj.TargetTabType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetTabType on a nil value");
		}
	}

	/// <summary>
	/// Writes the EHitNumType property after the same type-checked read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_HitNumType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			global::ZalnoRel.MPlayerSetting.EHitNumType arg0 = (global::ZalnoRel.MPlayerSetting.EHitNumType)LuaInterface.ToLua.CheckObject(L, 2, typeof(global::ZalnoRel.MPlayerSetting.EHitNumType));
			obj.HitNumType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HitNumType on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property IsCameraShakeEnable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsCameraShakeEnable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCameraShakeEnable = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCameraShakeEnable on a nil value");
		}
	}

	/// <summary>
	/// Writes the EMercenaryShowType property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MercenaryShowType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			global::ZalnoRel.MPlayerSetting.EMercenaryShowType arg0 = (global::ZalnoRel.MPlayerSetting.EMercenaryShowType)LuaInterface.ToLua.CheckObject(L, 2, typeof(global::ZalnoRel.MPlayerSetting.EMercenaryShowType));
			obj.MercenaryShowType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MercenaryShowType on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property IsShowOutline.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsShowOutline(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsShowOutline = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShowOutline on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property Is3DViewMode.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Is3DViewMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Is3DViewMode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Is3DViewMode on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property RecoverViewWhenPathFinding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RecoverViewWhenPathFinding(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.RecoverViewWhenPathFinding = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RecoverViewWhenPathFinding on a nil value");
		}
	}

	/// <summary>
	/// Writes the int property ChatSystemIndex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChatSystemIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ChatSystemIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatSystemIndex on a nil value");
		}
	}

	/// <summary>
	/// Writes the int property ChatQuickIndex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChatQuickIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ChatQuickIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatQuickIndex on a nil value");
		}
	}

	/// <summary>
	/// Replaces the ChatQuickLis list on the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChatQuickLis(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			// CheckObject expects C# userdata of type List<UInt64>, such as the object the getter
			// returns. A Lua table like {1, 2} is not a list of that type and fails the check.
			System.Collections.Generic.List<System.UInt64> arg0 = (System.Collections.Generic.List<System.UInt64>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.UInt64>));
			obj.ChatQuickLis = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatQuickLis on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property IfAttckWhenSelect.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IfAttckWhenSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IfAttckWhenSelect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IfAttckWhenSelect on a nil value");
		}
	}

	/// <summary>
	/// Writes the int property LastDataTimeDay, truncating any fraction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastDataTimeDay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.LastDataTimeDay = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastDataTimeDay on a nil value");
		}
	}

	/// <summary>
	/// Writes the int property IdentificationTimes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IdentificationTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.IdentificationTimes = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IdentificationTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes the UInt32 property CurrentPlayerTag, truncating fractions, so 12.9 stores 12.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrentPlayerTag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CurrentPlayerTag = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentPlayerTag on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property ChatRoomNameShow.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChatRoomNameShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ChatRoomNameShow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatRoomNameShow on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property AssistMvpShow.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AssistMvpShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.AssistMvpShow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AssistMvpShow on a nil value");
		}
	}

	/// <summary>
	/// Writes the ESkillControllerType property after a type-checked read of slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SkillCtrlType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			global::ZalnoRel.MPlayerSetting.ESkillControllerType arg0 = (global::ZalnoRel.MPlayerSetting.ESkillControllerType)LuaInterface.ToLua.CheckObject(L, 2, typeof(global::ZalnoRel.MPlayerSetting.ESkillControllerType));
			obj.SkillCtrlType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillCtrlType on a nil value");
		}
	}

	/// <summary>
	/// Writes the float property UseDragHpPercent.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UseDragHpPercent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			// The double is rounded to single precision, so 0.3 is stored as about 0.300000012.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.UseDragHpPercent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UseDragHpPercent on a nil value");
		}
	}

	/// <summary>
	/// Writes the float property UseDragMpPercent with the same rounding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UseDragMpPercent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.UseDragMpPercent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UseDragMpPercent on a nil value");
		}
	}

	/// <summary>
	/// Replaces the AutoBattleHpDrags list; slot 2 must be C# userdata of type List&lt;Int32&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutoBattleHpDrags(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.AutoBattleHpDrags = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoBattleHpDrags on a nil value");
		}
	}

	/// <summary>
	/// Replaces the AutoBattleMpDrags list under the same List&lt;Int32&gt; type check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutoBattleMpDrags(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.AutoBattleMpDrags = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoBattleMpDrags on a nil value");
		}
	}

	/// <summary>
	/// Writes the int property LoginFailedTimes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LoginFailedTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.LoginFailedTimes = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LoginFailedTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes the DateTime property LastLoginFailedTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastLoginFailedTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			// StackTraits<DateTime>.Check reads slot 2 through ToLua's per-type check for
			// DateTime, the counterpart of PushValue in the getter.
			System.DateTime arg0 = LuaInterface.StackTraits<System.DateTime>.Check(L, 2);
			obj.LastLoginFailedTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastLoginFailedTime on a nil value");
		}
	}

	/// <summary>
	/// Writes the bool property AllowAgreement. Like every setter here, it returns 0 and reports a
	/// missing or wrong receiver as the nil-index error for this member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AllowAgreement(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::ZalnoRel.MPlayerSetting obj = (global::ZalnoRel.MPlayerSetting)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.AllowAgreement = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowAgreement on a nil value");
		}
	}
}
