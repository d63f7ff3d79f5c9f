/*
 * Exposes ZalnoRel.MGlobalConfig to Lua through the ToLua binding layer: Register records a name
 * for each bound method or field on a Lua class, and Lua calls later arrive at the matching static
 * callback below. Each callback reads its arguments from the Lua stack (index 1 is the receiver
 * for instance members), calls or touches the C# member, pushes any result and returns how many
 * values it pushed. Exceptions thrown inside a callback are caught and handed to
 * LuaDLL.toluaL_exception, so C# failures come back to the script as Lua errors. Methods that take
 * a fixed argument count check it up front; GetInt, GetUInt, GetString, GetFloat and New choose
 * their path from the stack size instead.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members: Register plus one callback per bound name, each shaped as a
/// LuaCSFunction that takes the raw Lua state pointer and returns the number of results pushed.
/// </summary>
public class ZalnoRel_MGlobalConfigWrap
{
	/// <summary>
	/// Run once per LuaState before scripts touch the class; BeginClass and EndClass bracket the
	/// registrations, so each RegFunction and RegVar must stay between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type names the MSingleton base, so members bound for that base can be reached
		// from this class in Lua as well as the ones listed here.
		L.BeginClass(typeof(ZalnoRel.MGlobalConfig), typeof(MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>));
		// Methods are bound by name to the static callbacks further down; a Lua colon call such as
		// cfg:Preload() passes cfg as stack index 1, which is the receiver the callbacks expect.
		L.RegFunction("Preload", Preload);
		L.RegFunction("GetCameraFxViewRadius", GetCameraFxViewRadius);
		L.RegFunction("GetPowerStoneOccupyingEffects", GetPowerStoneOccupyingEffects);
		L.RegFunction("GetPowerStoneIdleEffects", GetPowerStoneIdleEffects);
		L.RegFunction("GetPowerStoneSwitchingEffects", GetPowerStoneSwitchingEffects);
		L.RegFunction("GetSummonStoneOccupyingEffects", GetSummonStoneOccupyingEffects);
		L.RegFunction("GetSummonStoneIdleEffects", GetSummonStoneIdleEffects);
		L.RegFunction("GetSummonStoneSwitchingEffects", GetSummonStoneSwitchingEffects);
		// The three AnalysisTable entries take a variable number of trailing separator arguments,
		// so their callbacks read the stack size rather than checking a fixed count.
		L.RegFunction("AnalysisTable", AnalysisTable);
		L.RegFunction("AnalysisTableToInt", AnalysisTableToInt);
		L.RegFunction("AnalysisTableToFloat", AnalysisTableToFloat);
		L.RegFunction("GetVectorSequence", GetVectorSequence);
		L.RegFunction("GetSequenceOrVectorInt", GetSequenceOrVectorInt);
		L.RegFunction("GetSequenceOrVectorFloat", GetSequenceOrVectorFloat);
		L.RegFunction("GetSequenceOrVectorString", GetSequenceOrVectorString);
		// The four typed lookups each have two C# overloads, and the callback picks one from the
		// number of Lua arguments.
		L.RegFunction("GetInt", GetInt);
		L.RegFunction("GetUInt", GetUInt);
		L.RegFunction("GetString", GetString);
		L.RegFunction("GetFloat", GetFloat);
		// Lua reaches the parameterless constructor through the name New; it is a plain function,
		// not a metamethod.
		L.RegFunction("New", _CreateZalnoRel_MGlobalConfig);
		// Lets Lua's tostring on an instance produce the C# object's string form through the
		// shared ToLua helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The five separator entries read static members and have no setter registered, so through
		// this binding Lua can read them but not assign them.
		L.RegVar("SequenceSeparator", get_SequenceSeparator, null);
		L.RegVar("ListSeparator", get_ListSeparator, null);
		L.RegVar("AllSeparators", get_AllSeparators, null);
		L.RegVar("SpaceSeparator", get_SpaceSeparator, null);
		L.RegVar("TabSeparator", get_TabSeparator, null);
		// From here on each name has both a getter and a setter, so Lua can read and assign the
		// value; all but CollectAttackDevil act on the instance passed as the receiver.
		L.RegVar("PINGInterval", get_PINGInterval, set_PINGInterval);
		L.RegVar("LoginBlockTime", get_LoginBlockTime, set_LoginBlockTime);
		L.RegVar("SettingEnum", get_SettingEnum, set_SettingEnum);
		L.RegVar("ChatRoomBuff", get_ChatRoomBuff, set_ChatRoomBuff);
		// CollectAttackDevil is registered in the same getter-and-setter form as the instance
		// fields, but its callbacks touch a static member, so a value set through any instance is
		// shared by all of them.
		L.RegVar("CollectAttackDevil", get_CollectAttackDevil, set_CollectAttackDevil);
		L.RegVar("OnWaveResetTime", get_OnWaveResetTime, set_OnWaveResetTime);
		L.RegVar("MvpShowIconDistance", get_MvpShowIconDistance, set_MvpShowIconDistance);
		L.RegVar("MiniShowIconDistance", get_MiniShowIconDistance, set_MiniShowIconDistance);
		L.RegVar("BossShowIconDistance", get_BossShowIconDistance, set_BossShowIconDistance);
		L.RegVar("AlphaChangeTime", get_AlphaChangeTime, set_AlphaChangeTime);
		L.RegVar("SkillChangeColor", get_SkillChangeColor, set_SkillChangeColor);
		L.RegVar("weathersStartStamp", get_weathersStartStamp, set_weathersStartStamp);
		L.RegVar("chooseTargetMaxDistance", get_chooseTargetMaxDistance, set_chooseTargetMaxDistance);
		L.RegVar("weatherTimeRate", get_weatherTimeRate, set_weatherTimeRate);
		L.RegVar("weatherPeriods", get_weatherPeriods, set_weatherPeriods);
		L.RegVar("sceneDefaultOriginTemperature", get_sceneDefaultOriginTemperature, set_sceneDefaultOriginTemperature);
		L.RegVar("sceneDefaultHotTemperature", get_sceneDefaultHotTemperature, set_sceneDefaultHotTemperature);
		L.RegVar("sceneDefaultColdTemperature", get_sceneDefaultColdTemperature, set_sceneDefaultColdTemperature);
		L.RegVar("rangeOfEnemyDisplay", get_rangeOfEnemyDisplay, set_rangeOfEnemyDisplay);
		L.RegVar("fightingRoleContinueTime", get_fightingRoleContinueTime, set_fightingRoleContinueTime);
		L.RegVar("arrNpcScriptTime", get_arrNpcScriptTime, set_arrNpcScriptTime);
		L.RegVar("lowBloodLine", get_lowBloodLine, set_lowBloodLine);
		L.RegVar("veryLowBloodLine", get_veryLowBloodLine, set_veryLowBloodLine);
		L.RegVar("hatredFxOffsetPosition", get_hatredFxOffsetPosition, set_hatredFxOffsetPosition);
		L.RegVar("autoBattleradius", get_autoBattleradius, set_autoBattleradius);
		L.RegVar("npcBornTransparentTime", get_npcBornTransparentTime, set_npcBornTransparentTime);
		L.RegVar("btnClickDuration", get_btnClickDuration, set_btnClickDuration);
		L.RegVar("showPlayerAvatarTime", get_showPlayerAvatarTime, set_showPlayerAvatarTime);
		L.RegVar("netRpcDelay", get_netRpcDelay, set_netRpcDelay);
		L.RegVar("netRpcTimeout", get_netRpcTimeout, set_netRpcTimeout);
		L.RegVar("netBigRpcTimeout", get_netBigRpcTimeout, set_netBigRpcTimeout);
		L.RegVar("netSyncTimeout", get_netSyncTimeout, set_netSyncTimeout);
		L.RegVar("netSyncTimeoutCount", get_netSyncTimeoutCount, set_netSyncTimeoutCount);
		L.RegVar("netPingDuration", get_netPingDuration, set_netPingDuration);
		L.RegVar("reconnectCount", get_reconnectCount, set_reconnectCount);
		L.RegVar("recvOverflowLen", get_recvOverflowLen, set_recvOverflowLen);
		L.RegVar("sendBufferLen", get_sendBufferLen, set_sendBufferLen);
		L.RegVar("recvBufferUnzipLen", get_recvBufferUnzipLen, set_recvBufferUnzipLen);
		L.RegVar("recvBufferZipLen", get_recvBufferZipLen, set_recvBufferZipLen);
		L.RegVar("sendBufferSize", get_sendBufferSize, set_sendBufferSize);
		L.RegVar("recvBufferSize", get_recvBufferSize, set_recvBufferSize);
		L.RegVar("AutoCollectLifeSkillGardenBuff", get_AutoCollectLifeSkillGardenBuff, set_AutoCollectLifeSkillGardenBuff);
		L.RegVar("AutoCollectLifeSkillMiningBuff", get_AutoCollectLifeSkillMiningBuff, set_AutoCollectLifeSkillMiningBuff);
		L.RegVar("AutoGatheringGap", get_AutoGatheringGap, set_AutoGatheringGap);
		L.RegVar("FishingMaxCastingDistance", get_FishingMaxCastingDistance, set_FishingMaxCastingDistance);
		L.RegVar("FishingMinTimeAfterCasting", get_FishingMinTimeAfterCasting, set_FishingMinTimeAfterCasting);
		L.RegVar("EagleHeight", get_EagleHeight, set_EagleHeight);
		L.RegVar("EagleX", get_EagleX, set_EagleX);
		L.RegVar("EagleZ", get_EagleZ, set_EagleZ);
		L.RegVar("FollowDistance", get_FollowDistance, set_FollowDistance);
		// Closes the class opened by BeginClass; registrations placed after this call would not
		// land on MGlobalConfig.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback native Lua may call directly, which
	/// ahead-of-time compiled runtimes require for static methods passed as delegates.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MGlobalConfig(System.IntPtr L)
	{
		
		try
		{
			// Counts the values on the stack. A dot call MGlobalConfig.New() gives 0, while a
			// colon call MGlobalConfig:New() pushes the class table first and gives 1, which falls
			// into the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Each accepted call builds a fresh object with the parameterless constructor; it
				// does not look up an existing instance.
				ZalnoRel.MGlobalConfig obj = new ZalnoRel.MGlobalConfig();
				// Wraps the new object as Lua userdata on the stack, and the 1 returned next tells
				// Lua to take that one value as the result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error naming the constructor
				// instead of ignoring the extra arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MGlobalConfig.New");
			}
		}
		catch(Exception e)
		{
			// A constructor that throws is turned into a Lua error here rather than letting the
			// exception cross the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds the no-argument, no-result instance method Preload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Preload(System.IntPtr L)
	{
		
		try
		{
			// Exactly one stack value is allowed, the receiver itself; cfg:Preload() passes, while
			// cfg:Preload(1) gives a count of 2 and raises a Lua error before anything runs.
			ToLua.CheckArgsCount(L, 1);
			// Raises an error unless index 1 holds an MGlobalConfig, so the cast that follows
			// cannot fail for a wrong type.
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			obj.Preload();
			// Returning 0 tells Lua the call produced no values, so local x = cfg:Preload() leaves
			// x nil.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the float from GetCameraFxViewRadius to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCameraFxViewRadius(System.IntPtr L)
	{
		
		try
		{
			// Only the receiver may be present; any extra argument is rejected rather than
			// ignored.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			float o = obj.GetCameraFxViewRadius();
			// The float is widened to a Lua number (a double), so a stored 0.1f reaches Lua as
			// 0.100000001490116 rather than 0.1.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds a lookup that takes one integer and returns one integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPowerStoneOccupyingEffects(System.IntPtr L)
	{
		
		try
		{
			// Two stack values are required: the receiver at 1 and the integer argument at 2, as
			// in cfg:GetPowerStoneOccupyingEffects(3).
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			// luaL_checknumber raises a Lua error when index 2 is not a number; the cast to int
			// drops any fraction toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetPowerStoneOccupyingEffects(arg0);
			// The int result is pushed as a Lua integer and is the single value returned.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same int-in, int-out shape as the occupying-effects lookup, calling GetPowerStoneIdleEffects
	/// instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPowerStoneIdleEffects(System.IntPtr L)
	{
		
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			// A fractional argument such as 4.99 reaches the method as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetPowerStoneIdleEffects(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds GetPowerStoneSwitchingEffects with the same argument checks as the other stone
	/// lookups.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPowerStoneSwitchingEffects(System.IntPtr L)
	{
		
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			// A non-numeric argument such as a string that cannot be read as a number fails here
			// with a Lua error, before the C# method is reached.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetPowerStoneSwitchingEffects(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds GetSummonStoneOccupyingEffects; the receiver at index 1 and one numeric key at index 2
	/// are both mandatory.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSummonStoneOccupyingEffects(System.IntPtr L)
	{
		
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			// Truncation toward zero applies here too: 7.5 is passed as 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetSummonStoneOccupyingEffects(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds GetSummonStoneIdleEffects with one integer argument and one integer result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSummonStoneIdleEffects(System.IntPtr L)
	{
		
		try
		{
			// Three or more stack values, for example cfg:GetSummonStoneIdleEffects(1, 2), fail
			// this count check.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetSummonStoneIdleEffects(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds GetSummonStoneSwitchingEffects in the same two-argument form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSummonStoneSwitchingEffects(System.IntPtr L)
	{
		
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Whatever int the method returns, zero included, is pushed unchanged as the only
			// result.
			int o = obj.GetSummonStoneSwitchingEffects(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds AnalysisTable, which takes a string followed by any number of separator arguments and
	/// returns a string array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnalysisTable(System.IntPtr L)
	{
		
		try
		{
			// The stack size fixes how many separators follow: receiver and string take indexes 1
			// and 2, and everything after them is a separator.
			int count = LuaDLL.lua_gettop(L);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			// Index 2 must hold a string; a missing or non-string value raises a Lua error before
			// the separators are read.
			string arg0 = ToLua.CheckString(L, 2);
			// Collects count - 2 values starting at index 3 into a char array.
			// cfg:AnalysisTable("1|2", a, b) gives count 4, so two separators are read from
			// indexes 3 and 4; with no separators count is 2 and the array is empty.
			char[] arg1 = ToLua.CheckParamsChar(L, 3, count - 2);
			string[] o = obj.AnalysisTable(arg0, arg1);
			// The resulting string array is pushed through ToLua.Push as one Lua value.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same variable-separator calling form as AnalysisTable, but the method returns an int array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnalysisTableToInt(System.IntPtr L)
	{
		
		try
		{
			int count = LuaDLL.lua_gettop(L);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// As with AnalysisTable, separators run from index 3 to the top of the stack, so the
			// number passed is count - 2.
			char[] arg1 = ToLua.CheckParamsChar(L, 3, count - 2);
			int[] o = obj.AnalysisTableToInt(arg0, arg1);
			// The int array is handed to ToLua.Push as a single result.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Float-array counterpart of AnalysisTableToInt, with the same variable argument list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnalysisTableToFloat(System.IntPtr L)
	{
		
		try
		{
			int count = LuaDLL.lua_gettop(L);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// With cfg:AnalysisTableToFloat("0.5,1.5", c) the stack holds three values, so one
			// separator is collected.
			char[] arg1 = ToLua.CheckParamsChar(L, 3, count - 2);
			float[] o = obj.AnalysisTableToFloat(arg0, arg1);
			// The float array goes back as one Lua value; no per-element conversion happens in
			// this callback.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds GetVectorSequence, which turns one string into a jagged string array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVectorSequence(System.IntPtr L)
	{
		
		try
		{
			// Exactly the receiver and one string are accepted; separators are not passed here,
			// unlike the AnalysisTable family.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string[][] o = obj.GetVectorSequence(arg0);
			// The string[][] result is pushed as a single value, with the nested arrays handled by
			// ToLua.Push.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds GetSequenceOrVectorInt: one string in, one int array out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSequenceOrVectorInt(System.IntPtr L)
	{
		
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			// ToLua.CheckString raises a Lua error when index 2 is not a string.
			string arg0 = ToLua.CheckString(L, 2);
			int[] o = obj.GetSequenceOrVectorInt(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Float-array variant of the same one-string lookup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSequenceOrVectorFloat(System.IntPtr L)
	{
		
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Whatever array the method returns is passed to ToLua.Push as is.
			float[] o = obj.GetSequenceOrVectorFloat(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// String-array variant of the one-string lookup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSequenceOrVectorString(System.IntPtr L)
	{
		
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The string array is returned to Lua as the call's single result.
			string[] o = obj.GetSequenceOrVectorString(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds the two GetInt overloads under one Lua name, choosing between them by argument count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInt(System.IntPtr L)
	{
		
		try
		{
			// A colon call with a key gives 2 values and one with a key and a number gives 3; no
			// other count is accepted.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Two-value path: receiver plus key, calling the single-argument overload.
				ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Which value comes back for a key is decided by MGlobalConfig.GetInt itself; this
				// callback only forwards the key.
				int o = obj.GetInt(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				// Three-value path: the extra number selects the two-argument overload.
				ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The extra argument is truncated toward zero before the call, so cfg:GetInt("k",
				// 3.8) passes 3.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int o = obj.GetInt(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as cfg:GetInt() with only the receiver, raises a Lua error
				// naming GetInt.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MGlobalConfig.GetInt");
			}
		}
		catch(Exception e)
		{
			// Exceptions thrown inside either overload are reported to Lua here instead of
			// escaping to native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds the two GetUInt overloads, chosen by argument count like GetInt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUInt(System.IntPtr L)
	{
		
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The one-argument overload runs when only the receiver and the key are on the
				// stack.
				uint o = obj.GetUInt(arg0);
				// A uint is pushed as a Lua number rather than a Lua integer; a double holds every
				// uint value exactly, for example 4000000000.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The extra numeric argument is cast to uint, dropping its fraction, so 7.8
				// becomes 7.
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint o = obj.GetUInt(arg0, arg1);
				// The two-argument result is pushed as a Lua number, the same way as the
				// one-argument path.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				// Counts other than 2 or 3 raise a Lua error that names GetUInt.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MGlobalConfig.GetUInt");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds the two GetString overloads, chosen by stack size.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetString(System.IntPtr L)
	{
		
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Single-key overload; its string result is pushed directly as a Lua string.
				string o = obj.GetString(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// In the three-value form index 3 must also be a string, so cfg:GetString("k", 5)
				// goes through CheckString on a number at that index.
				string arg1 = ToLua.CheckString(L, 3);
				string o = obj.GetString(arg0, arg1);
				// The two-argument result is pushed with lua_pushstring, as in the single-key
				// branch.
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				// Calls with neither 2 nor 3 stack values raise a Lua error naming GetString.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MGlobalConfig.GetString");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds the two GetFloat overloads, chosen by argument count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFloat(System.IntPtr L)
	{
		
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float o = obj.GetFloat(arg0);
				// The float result is widened to a Lua number, so small rounding from single
				// precision shows up on the Lua side.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)ToLua.CheckObject<ZalnoRel.MGlobalConfig>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The Lua number at index 3 is narrowed to float; 0.1 becomes the nearest float,
				// and a value beyond float range such as 1e40 becomes infinity.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float o = obj.GetFloat(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				// Any other argument count raises a Lua error naming GetFloat.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MGlobalConfig.GetFloat");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for a static separator member; no receiver is read from the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SequenceSeparator(System.IntPtr L)
	{
		
		try
		{
			// ToLua.Push chooses its overload from the static member's declared type, and the
			// value pushed does not depend on which object, if any, was indexed.
			ToLua.Push(L, ZalnoRel.MGlobalConfig.SequenceSeparator);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Read-only static getter, same shape as SequenceSeparator.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ListSeparator(System.IntPtr L)
	{
		
		try
		{
			// Pushes the static value for ListSeparator; stack arguments are not examined.
			ToLua.Push(L, ZalnoRel.MGlobalConfig.ListSeparator);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Read-only static getter for AllSeparators.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AllSeparators(System.IntPtr L)
	{
		
		try
		{
			// Pushes the static member as one value; nothing is converted here beyond what
			// ToLua.Push does for its type.
			ToLua.Push(L, ZalnoRel.MGlobalConfig.AllSeparators);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Read-only static getter for SpaceSeparator.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceSeparator(System.IntPtr L)
	{
		
		try
		{
			// Pushes the static SpaceSeparator value; the stack contents are not read.
			ToLua.Push(L, ZalnoRel.MGlobalConfig.SpaceSeparator);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Read-only static getter for TabSeparator.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TabSeparator(System.IntPtr L)
	{
		
		try
		{
			// Pushes the static TabSeparator value; no receiver is consulted.
			ToLua.Push(L, ZalnoRel.MGlobalConfig.TabSeparator);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the instance int PINGInterval, following the pattern used by the instance getters
	/// below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PINGInterval(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was found at index 1, including
		// null, to the error handler.
		object o = null;
		
		try
		{
			// Reads index 1 without a type check; a nil receiver gives null here.
			o = ToLua.ToObject(L, 1);
			// A null object casts without error, so a nil receiver fails on the field read below,
			// while a non-null object of another type fails here with an invalid-cast exception.
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.PINGInterval;
			// The int field is pushed as a Lua integer and returned as the single result.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Both failure cases end here; the receiver and the nil-index message are passed so
			// the error can be reported against the object that was indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PINGInterval on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float LoginBlockTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoginBlockTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.LoginBlockTime;
			// The float is widened to a Lua number on the way out.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoginBlockTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance uint SettingEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SettingEnum(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			uint ret = obj.SettingEnum;
			// Pushed as a Lua number, which holds the full uint range exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SettingEnum on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int ChatRoomBuff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatRoomBuff(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.ChatRoomBuff;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatRoomBuff on a nil value");
		}
	}

	/// <summary>
	/// Getter for the static int CollectAttackDevil; unlike the neighbouring getters it never reads
	/// a receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CollectAttackDevil(System.IntPtr L)
	{
		
		try
		{
			// Because nothing is dereferenced, indexing through a nil receiver cannot fail here,
			// which is why the catch uses the short toluaL_exception form without a message.
			LuaDLL.lua_pushinteger(L, ZalnoRel.MGlobalConfig.CollectAttackDevil);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the instance float OnWaveResetTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnWaveResetTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.OnWaveResetTime;
			// Widened from float to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnWaveResetTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float MvpShowIconDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MvpShowIconDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.MvpShowIconDistance;
			// A stored 2.5f widens exactly to 2.5, since it is representable in float.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MvpShowIconDistance on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float MiniShowIconDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MiniShowIconDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.MiniShowIconDistance;
			// Float widened to a Lua number and returned as the only value.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MiniShowIconDistance on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float BossShowIconDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BossShowIconDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.BossShowIconDistance;
			// Widened float pushed as one result.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BossShowIconDistance on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float AlphaChangeTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AlphaChangeTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.AlphaChangeTime;
			// Pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AlphaChangeTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance string array SkillChangeColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillChangeColor(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// The array reference is read from the field; a null field still reaches ToLua.Push.
			string[] ret = obj.SkillChangeColor;
			// The whole array goes to Lua as a single value through ToLua.Push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillChangeColor on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance uint weathersStartStamp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weathersStartStamp(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			uint ret = obj.weathersStartStamp;
			// Uses lua_pushnumber, as for the other uint members, so large stamps are not
			// narrowed.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weathersStartStamp on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int chooseTargetMaxDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chooseTargetMaxDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.chooseTargetMaxDistance;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chooseTargetMaxDistance on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int weatherTimeRate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weatherTimeRate(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.weatherTimeRate;
			// Pushed as a Lua integer and returned as one value.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weatherTimeRate on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int array weatherPeriods.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weatherPeriods(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int[] ret = obj.weatherPeriods;
			// The int array is handed to ToLua.Push as a single result.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weatherPeriods on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int sceneDefaultOriginTemperature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneDefaultOriginTemperature(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.sceneDefaultOriginTemperature;
			// Negative ints pass through unchanged as Lua integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneDefaultOriginTemperature on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int sceneDefaultHotTemperature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneDefaultHotTemperature(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.sceneDefaultHotTemperature;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneDefaultHotTemperature on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int sceneDefaultColdTemperature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneDefaultColdTemperature(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.sceneDefaultColdTemperature;
			// Pushed as a Lua integer, with negative values unchanged.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneDefaultColdTemperature on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float rangeOfEnemyDisplay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rangeOfEnemyDisplay(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.rangeOfEnemyDisplay;
			// Float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rangeOfEnemyDisplay on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float fightingRoleContinueTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fightingRoleContinueTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.fightingRoleContinueTime;
			// Widened float returned as the single result.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightingRoleContinueTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float array arrNpcScriptTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrNpcScriptTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float[] ret = obj.arrNpcScriptTime;
			// The float array is passed to ToLua.Push as one value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrNpcScriptTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float lowBloodLine.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lowBloodLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.lowBloodLine;
			// Widened to a Lua number, so 0.3f shows up as roughly 0.300000011920929.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lowBloodLine on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float veryLowBloodLine.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_veryLowBloodLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.veryLowBloodLine;
			// Float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index veryLowBloodLine on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float array hatredFxOffsetPosition.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hatredFxOffsetPosition(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float[] ret = obj.hatredFxOffsetPosition;
			// Pushed whole through ToLua.Push; the element count is whatever the field holds.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hatredFxOffsetPosition on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float array autoBattleradius.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoBattleradius(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float[] ret = obj.autoBattleradius;
			// The array goes to Lua as one value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoBattleradius on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float npcBornTransparentTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_npcBornTransparentTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.npcBornTransparentTime;
			// Pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcBornTransparentTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float btnClickDuration.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_btnClickDuration(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.btnClickDuration;
			// Float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index btnClickDuration on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float showPlayerAvatarTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showPlayerAvatarTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.showPlayerAvatarTime;
			// Pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPlayerAvatarTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float netRpcDelay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_netRpcDelay(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.netRpcDelay;
			// Float widened and returned as one value.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netRpcDelay on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float netRpcTimeout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_netRpcTimeout(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.netRpcTimeout;
			// Pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netRpcTimeout on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float netBigRpcTimeout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_netBigRpcTimeout(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.netBigRpcTimeout;
			// Float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netBigRpcTimeout on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float netSyncTimeout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_netSyncTimeout(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.netSyncTimeout;
			// Pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netSyncTimeout on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int netSyncTimeoutCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_netSyncTimeoutCount(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.netSyncTimeoutCount;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netSyncTimeoutCount on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float netPingDuration.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_netPingDuration(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.netPingDuration;
			// Float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netPingDuration on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int reconnectCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_reconnectCount(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.reconnectCount;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reconnectCount on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int recvOverflowLen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recvOverflowLen(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.recvOverflowLen;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recvOverflowLen on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int sendBufferLen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sendBufferLen(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.sendBufferLen;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendBufferLen on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int recvBufferUnzipLen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recvBufferUnzipLen(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.recvBufferUnzipLen;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recvBufferUnzipLen on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int recvBufferZipLen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recvBufferZipLen(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.recvBufferZipLen;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recvBufferZipLen on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int sendBufferSize.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sendBufferSize(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.sendBufferSize;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendBufferSize on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int recvBufferSize.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recvBufferSize(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.recvBufferSize;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recvBufferSize on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int AutoCollectLifeSkillGardenBuff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoCollectLifeSkillGardenBuff(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.AutoCollectLifeSkillGardenBuff;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoCollectLifeSkillGardenBuff on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance int AutoCollectLifeSkillMiningBuff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoCollectLifeSkillMiningBuff(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			int ret = obj.AutoCollectLifeSkillMiningBuff;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoCollectLifeSkillMiningBuff on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float AutoGatheringGap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoGatheringGap(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.AutoGatheringGap;
			// Float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoGatheringGap on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float FishingMaxCastingDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FishingMaxCastingDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.FishingMaxCastingDistance;
			// Pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishingMaxCastingDistance on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float FishingMinTimeAfterCasting.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FishingMinTimeAfterCasting(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.FishingMinTimeAfterCasting;
			// Float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishingMinTimeAfterCasting on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float EagleHeight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EagleHeight(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.EagleHeight;
			// Pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EagleHeight on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float EagleX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EagleX(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.EagleX;
			// Float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EagleX on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float EagleZ.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EagleZ(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.EagleZ;
			// Pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EagleZ on a nil value");
		}
	}

	/// <summary>
	/// Getter for the instance float FollowDistance, the last of the getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FollowDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			float ret = obj.FollowDistance;
			// Float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowDistance on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int PINGInterval; setters take the receiver at index 1 and the new
	/// value at index 2, and the instance setters below share this shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PINGInterval(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// The receiver is read the same way as in the getters, so a nil receiver surfaces as
			// the nil-index error in the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// A non-number at index 2 raises a Lua error; a fractional value is truncated, so 2.7
			// stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The write goes only to the instance at index 1.
			obj.PINGInterval = arg0;
			// Returns 0 because an assignment yields no values to Lua.
			return 0;
		}
		catch(Exception e)
		{
			// The receiver and the message are passed so a nil receiver is reported against the
			// field name.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PINGInterval on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float LoginBlockTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoginBlockTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// The Lua number is narrowed to float, rounding to the nearest representable value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LoginBlockTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoginBlockTime on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance uint SettingEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SettingEnum(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// The cast to uint drops the fraction, so 9.6 stores 9.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SettingEnum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SettingEnum on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int ChatRoomBuff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChatRoomBuff(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChatRoomBuff = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatRoomBuff on a nil value");
		}
	}

	/// <summary>
	/// Setter for the static int CollectAttackDevil; there is no receiver lookup, so a nil receiver
	/// does not stop the write.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CollectAttackDevil(System.IntPtr L)
	{
		
		try
		{
			// Index 1 is skipped and the value is still read from index 2, matching the position
			// the instance setters use.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Writes the static member, so the change is seen through every instance.
			ZalnoRel.MGlobalConfig.CollectAttackDevil = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Only a non-numeric value can fail here, so the short error form without a receiver
			// is used.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the instance float OnWaveResetTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnWaveResetTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed from double to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OnWaveResetTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnWaveResetTime on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float MvpShowIconDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MvpShowIconDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// A value beyond float range such as 1e40 becomes infinity after this cast.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MvpShowIconDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MvpShowIconDistance on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float MiniShowIconDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MiniShowIconDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MiniShowIconDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MiniShowIconDistance on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float BossShowIconDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BossShowIconDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BossShowIconDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BossShowIconDistance on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float AlphaChangeTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AlphaChangeTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AlphaChangeTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AlphaChangeTime on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance string array SkillChangeColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillChangeColor(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Converts the Lua value at index 2 to a string array, raising a Lua error if it
			// cannot.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			// The field is replaced as a whole by the converted array; existing elements are not
			// merged.
			obj.SkillChangeColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillChangeColor on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance uint weathersStartStamp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weathersStartStamp(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Cast to uint with the fraction dropped.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.weathersStartStamp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weathersStartStamp on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int chooseTargetMaxDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chooseTargetMaxDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.chooseTargetMaxDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chooseTargetMaxDistance on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int weatherTimeRate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weatherTimeRate(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.weatherTimeRate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weatherTimeRate on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int array weatherPeriods.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weatherPeriods(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Converts index 2 to an int array through ToLua's generic number-array check, raising
			// a Lua error when it cannot.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			// The whole array reference on the field is replaced.
			obj.weatherPeriods = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weatherPeriods on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int sceneDefaultOriginTemperature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneDefaultOriginTemperature(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero, so -3.9 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneDefaultOriginTemperature = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneDefaultOriginTemperature on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int sceneDefaultHotTemperature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneDefaultHotTemperature(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneDefaultHotTemperature = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneDefaultHotTemperature on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int sceneDefaultColdTemperature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneDefaultColdTemperature(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneDefaultColdTemperature = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneDefaultColdTemperature on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float rangeOfEnemyDisplay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rangeOfEnemyDisplay(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.rangeOfEnemyDisplay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rangeOfEnemyDisplay on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float fightingRoleContinueTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fightingRoleContinueTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fightingRoleContinueTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightingRoleContinueTime on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float array arrNpcScriptTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrNpcScriptTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Converts index 2 to a float array, raising a Lua error when it cannot.
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			// Replaces the field's array reference as a whole.
			obj.arrNpcScriptTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrNpcScriptTime on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float lowBloodLine.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lowBloodLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lowBloodLine = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lowBloodLine on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float veryLowBloodLine.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_veryLowBloodLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.veryLowBloodLine = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index veryLowBloodLine on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float array hatredFxOffsetPosition.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hatredFxOffsetPosition(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Converted to a float array of whatever length the Lua value has; no length is
			// enforced here.
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			// Replaces the stored array reference.
			obj.hatredFxOffsetPosition = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hatredFxOffsetPosition on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float array autoBattleradius.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_autoBattleradius(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Converted to a float array, with a Lua error if it cannot be.
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			// Replaces the stored array reference.
			obj.autoBattleradius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoBattleradius on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float npcBornTransparentTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_npcBornTransparentTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.npcBornTransparentTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcBornTransparentTime on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float btnClickDuration.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_btnClickDuration(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.btnClickDuration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index btnClickDuration on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float showPlayerAvatarTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showPlayerAvatarTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.showPlayerAvatarTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPlayerAvatarTime on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float netRpcDelay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_netRpcDelay(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.netRpcDelay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netRpcDelay on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float netRpcTimeout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_netRpcTimeout(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.netRpcTimeout = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netRpcTimeout on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float netBigRpcTimeout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_netBigRpcTimeout(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.netBigRpcTimeout = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netBigRpcTimeout on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float netSyncTimeout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_netSyncTimeout(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.netSyncTimeout = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netSyncTimeout on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int netSyncTimeoutCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_netSyncTimeoutCount(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.netSyncTimeoutCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netSyncTimeoutCount on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float netPingDuration.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_netPingDuration(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.netPingDuration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index netPingDuration on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int reconnectCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_reconnectCount(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero, so 3.5 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.reconnectCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reconnectCount on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int recvOverflowLen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recvOverflowLen(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.recvOverflowLen = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recvOverflowLen on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int sendBufferLen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sendBufferLen(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sendBufferLen = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendBufferLen on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int recvBufferUnzipLen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recvBufferUnzipLen(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.recvBufferUnzipLen = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recvBufferUnzipLen on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int recvBufferZipLen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recvBufferZipLen(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.recvBufferZipLen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recvBufferZipLen on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int sendBufferSize.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sendBufferSize(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sendBufferSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendBufferSize on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int recvBufferSize.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recvBufferSize(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.recvBufferSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recvBufferSize on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int AutoCollectLifeSkillGardenBuff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AutoCollectLifeSkillGardenBuff(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AutoCollectLifeSkillGardenBuff = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoCollectLifeSkillGardenBuff on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance int AutoCollectLifeSkillMiningBuff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AutoCollectLifeSkillMiningBuff(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Truncated toward zero before storing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AutoCollectLifeSkillMiningBuff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoCollectLifeSkillMiningBuff on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float AutoGatheringGap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AutoGatheringGap(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AutoGatheringGap = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoGatheringGap on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float FishingMaxCastingDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FishingMaxCastingDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.FishingMaxCastingDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishingMaxCastingDistance on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float FishingMinTimeAfterCasting.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FishingMinTimeAfterCasting(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.FishingMinTimeAfterCasting = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishingMinTimeAfterCasting on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float EagleHeight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EagleHeight(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.EagleHeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EagleHeight on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float EagleX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EagleX(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.EagleX = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EagleX on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float EagleZ.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EagleZ(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.EagleZ = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EagleZ on a nil value");
		}
	}

	/// <summary>
	/// Setter for the instance float FollowDistance, the last registered variable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FollowDistance(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGlobalConfig obj = (ZalnoRel.MGlobalConfig)o;
			// Narrowed to float; 1.1 from Lua is stored as the nearest float, about 1.10000002.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Only the receiver's field changes; other instances keep their own value.
			obj.FollowDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// A nil receiver or a non-numeric value both end here as a Lua error.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowDistance on a nil value");
		}
	}
}
