/*
 * Exposes the static quality-grade API of ZalnoRel.MQualityGradeSetting to Lua scripts through
 * ToLua. Register builds one Lua class table that maps each Lua-visible name to a private callback
 * in this class. Each callback reads its arguments from the Lua stack, calls the matching static
 * member, pushes any result and returns how many values it pushed. Because the wrapped members are
 * static, no self object occupies the stack, so arguments start at index 1. Register must run on a
 * LuaState before scripts use these names. The callbacks keep no state of their own; all shared
 * state lives in MQualityGradeSetting.
 */
using System;
using LuaInterface;

/// <summary>
/// Glue class whose members are reached only through the function pointers that Register hands to
/// the Lua state.
/// </summary>
public class ZalnoRel_MQualityGradeSettingWrap
{
	/// <summary>
	/// Binds every callback below under its Lua name inside one BeginClass/EndClass pair; a name
	/// left out here cannot be called from Lua even though its callback exists.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares the Lua class for MQualityGradeSetting with System.Object as its base, so the
		// registrations up to EndClass land in that class's table.
		L.BeginClass(typeof(ZalnoRel.MQualityGradeSetting), typeof(System.Object));
		L.RegFunction("IsExistShadowType", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.IsExistShadowType));
		L.RegFunction("InitGradeDatas", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.InitGradeDatas));
		L.RegFunction("GetParamData", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetParamData));
		L.RegFunction("InitLevel", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.InitLevel));
		L.RegFunction("ResetGradeToHardware", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.ResetGradeToHardware));
		L.RegFunction("SetCustomLevel", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetCustomLevel));
		L.RegFunction("SetCurLevel", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetCurLevel));
		L.RegFunction("SetCustomDisplayLevel", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetCustomDisplayLevel));
		L.RegFunction("ResetRTResolution", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.ResetRTResolution));
		L.RegFunction("SetRTResolution", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetRTResolution));
		L.RegFunction("GetCurGradeType", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetCurGradeType));
		L.RegFunction("GetCurLevel", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetCurLevel));
		L.RegFunction("GetDeviceScore", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetDeviceScore));
		L.RegFunction("GetHardwareGradeType", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetHardwareGradeType));
		L.RegFunction("SetHardwareGradeType", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetHardwareGradeType));
		L.RegFunction("GetHardwareLevel", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetHardwareLevel));
		L.RegFunction("GetCurDisplayGrade", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetCurDisplayGrade));
		L.RegFunction("GetMonsterShadow", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetMonsterShadow));
		L.RegFunction("SetMonsterShadow", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetMonsterShadow));
		L.RegFunction("GetNpcShadow", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetNpcShadow));
		L.RegFunction("SetNpcShadow", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetNpcShadow));
		L.RegFunction("GetRoleShadow", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetRoleShadow));
		L.RegFunction("SetRoleShadow", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetRoleShadow));
		L.RegFunction("GetPlayerShadow", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetPlayerShadow));
		L.RegFunction("SetPlayerShadow", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetPlayerShadow));
		L.RegFunction("GetPostType", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetPostType));
		L.RegFunction("SetPostType", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetPostType));
		L.RegFunction("GetHardwareGradeModelGrade", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetHardwareGradeModelGrade));
		L.RegFunction("GetModelDisplayCompeleteNum", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetModelDisplayCompeleteNum));
		L.RegFunction("SetModelDisplayCompeleteNum", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetModelDisplayCompeleteNum));
		L.RegFunction("GetModelDisplayNum", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetModelDisplayNum));
		L.RegFunction("GetModelLoadNum", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetModelLoadNum));
		L.RegFunction("GetFxLevel", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetFxLevel));
		L.RegFunction("SetFxLevel", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetFxLevel));
		L.RegFunction("GetFxParticleCount", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.GetFxParticleCount));
		L.RegFunction("SetFxParticleCount", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.SetFxParticleCount));
		L.RegFunction("IsGreaterOrEqual", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.IsGreaterOrEqual));
		L.RegFunction("IsExistCurGradeData", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.IsExistCurGradeData));
		L.RegFunction("EnableMipmapStreaming", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.EnableMipmapStreaming));
		// Lua creates instances through "New" rather than the C# constructor name; the wrapper
		// accepts only an empty argument list.
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap._CreateZalnoRel_MQualityGradeSetting));
		// Uses ToLua's shared string conversion, so tostring on an instance yields the object's C#
		// ToString text.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The three grade-data constants reach Lua as plain numbers 0, 1 and 2, because Lua
		// numbers are doubles.
		L.RegConstant("GRADE_DATA_CUR", 0.0);
		L.RegConstant("GRADE_DATA_CUSTOMIZE", 1.0);
		L.RegConstant("GRADE_DATA_SPECIASCENE", 2.0);
		// The setter slot is null, so Lua can read IsInitQualityGrade and RTResolution but cannot
		// assign them through this binding.
		L.RegVar("IsInitQualityGrade", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.get_IsInitQualityGrade), null);
		L.RegVar("RTResolution", new LuaCSFunction(ZalnoRel_MQualityGradeSettingWrap.get_RTResolution), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so ahead-of-time compiled builds can
	/// call it from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MQualityGradeSetting(IntPtr L)
	{
		int result;
		try
		{
			// Counts the values on the Lua stack; only zero arguments are accepted, so New(x) with
			// any argument raises an error instead of being ignored.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZalnoRel.MQualityGradeSetting o = new ZalnoRel.MQualityGradeSetting();
				// Wraps the new instance as Lua userdata and returns 1 to report one pushed value.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Any non-empty argument list becomes a Lua error carrying this message, and the
				// Lua caller sees it as a failed call.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MQualityGradeSetting.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception, from argument checks or from the constructor, is turned into a Lua
			// error here so it does not unwind into native Lua code.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsExistShadowType(IntPtr L)
	{
		int result;
		try
		{
			// Throws when the caller passes anything other than exactly one argument, and the
			// catch below reports that to Lua.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a stack value that is not a ShadowGradeType before the cast
			// unboxes it, so a number or string raises an error rather than being converted.
			MoonSerializable.ShadowGradeType shadowGrade = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 1, typeof(MoonSerializable.ShadowGradeType));
			bool b = ZalnoRel.MQualityGradeSetting.IsExistShadowType(shadowGrade);
			// The bool goes back as a Lua boolean; returning 1 tells Lua one result is on the
			// stack.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitGradeDatas(IntPtr L)
	{
		int result;
		try
		{
			// Rejects any argument, so InitGradeDatas(x) from Lua fails instead of silently
			// ignoring x.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MQualityGradeSetting.InitGradeDatas();
			// Returning 0 means the Lua call produces no values, so a script reading a result gets
			// nil.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetParamData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The grade must arrive as a QualityGradeType enum object pushed from C#; a bare Lua
			// number fails the type check.
			MoonSerializable.QualityGradeType gradeType = (MoonSerializable.QualityGradeType)ToLua.CheckObject(L, 1, typeof(MoonSerializable.QualityGradeType));
			MoonSerializable.MQualityParamData paramData = ZalnoRel.MQualityGradeSetting.GetParamData(gradeType);
			// The returned parameter data is pushed as userdata, so Lua reads its fields through
			// whatever binding MQualityParamData has.
			ToLua.PushObject(L, paramData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 2.9 becomes
			// 2 and -1.5 becomes -1; the range of the value is not checked here.
			int count = (int)LuaDLL.luaL_checknumber(L, 1);
			int level = (int)LuaDLL.luaL_checknumber(L, 2);
			// Argument order matters: the first Lua argument is passed as count and the second as
			// level.
			ZalnoRel.MQualityGradeSetting.InitLevel(count, level);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetGradeToHardware(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MQualityGradeSetting.ResetGradeToHardware();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCustomLevel(IntPtr L)
	{
		int result;
		try
		{
			// Overload dispatch by argument count: one argument or two, anything else is an error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				int gradeLevel = (int)LuaDLL.luaL_checknumber(L, 1);
				// With one argument the flag is supplied as true, so SetCustomLevel(3) behaves
				// like SetCustomLevel(3, true).
				ZalnoRel.MQualityGradeSetting.SetCustomLevel(gradeLevel, true);
				result = 0;
			}
			else if (num == 2)
			{
				int gradeLevel = (int)LuaDLL.luaL_checknumber(L, 1);
				// luaL_checkboolean requires a real boolean in slot 2; passing nil or a number
				// raises a Lua error rather than being treated as false.
				bool isModelDataChange = LuaDLL.luaL_checkboolean(L, 2);
				ZalnoRel.MQualityGradeSetting.SetCustomLevel(gradeLevel, isModelDataChange);
				result = 0;
			}
			else
			{
				// Reached for zero arguments or three and more; a call with too many values is
				// refused, not trimmed.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MQualityGradeSetting.SetCustomLevel");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCurLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int level = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MQualityGradeSetting.SetCurLevel(level);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCustomDisplayLevel(IntPtr L)
	{
		int result;
		try
		{
			// Same one-or-two argument dispatch as SetCustomLevel, with the flag again defaulting
			// to true when omitted.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				int gradeLevel = (int)LuaDLL.luaL_checknumber(L, 1);
				ZalnoRel.MQualityGradeSetting.SetCustomDisplayLevel(gradeLevel, true);
				result = 0;
			}
			else if (num == 2)
			{
				int gradeLevel = (int)LuaDLL.luaL_checknumber(L, 1);
				bool isModelDataChange = LuaDLL.luaL_checkboolean(L, 2);
				ZalnoRel.MQualityGradeSetting.SetCustomDisplayLevel(gradeLevel, isModelDataChange);
				result = 0;
			}
			else
			{
				// Zero arguments or more than two end here as a Lua error naming this method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MQualityGradeSetting.SetCustomDisplayLevel");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetRTResolution(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments; the value it restores can be read back through the read-only
			// RTResolution variable.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MQualityGradeSetting.ResetRTResolution();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRTResolution(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The level is truncated to an int the same way as other numeric arguments, so 1.8 is
			// passed as 1.
			int level = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MQualityGradeSetting.SetRTResolution(level);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurGradeType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			MoonSerializable.QualityGradeType curGradeType = ZalnoRel.MQualityGradeSetting.GetCurGradeType();
			// ToLua.Push sends the enum as an enum object, so Lua gets a value comparable with
			// other QualityGradeType values rather than a plain number.
			ToLua.Push(L, curGradeType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int curLevel = ZalnoRel.MQualityGradeSetting.GetCurLevel();
			// The level is pushed as a Lua integer, so scripts receive a number here, unlike
			// GetCurGradeType which returns an enum object.
			LuaDLL.lua_pushinteger(L, curLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceScore(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int deviceScore = ZalnoRel.MQualityGradeSetting.GetDeviceScore();
			LuaDLL.lua_pushinteger(L, deviceScore);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHardwareGradeType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The hardware grade is read back as a QualityGradeType enum object.
			MoonSerializable.QualityGradeType hardwareGradeType = ZalnoRel.MQualityGradeSetting.GetHardwareGradeType();
			ToLua.Push(L, hardwareGradeType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHardwareGradeType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The setter takes a plain number, not the enum object that GetHardwareGradeType
			// returns, so a script must pass the numeric grade when writing it.
			int type = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MQualityGradeSetting.SetHardwareGradeType(type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHardwareLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int hardwareLevel = ZalnoRel.MQualityGradeSetting.GetHardwareLevel();
			LuaDLL.lua_pushinteger(L, hardwareLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurDisplayGrade(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Returned as an int pushed with lua_pushinteger.
			int curDisplayGrade = ZalnoRel.MQualityGradeSetting.GetCurDisplayGrade();
			LuaDLL.lua_pushinteger(L, curDisplayGrade);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMonsterShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The monster shadow grade comes back as a ShadowGradeType enum object.
			MoonSerializable.ShadowGradeType monsterShadow = ZalnoRel.MQualityGradeSetting.GetMonsterShadow();
			ToLua.Push(L, monsterShadow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMonsterShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The Set*Shadow setters all take a numeric level in slot 1 and a ShadowGradeType enum
			// object in slot 2; swapping them fails the type check on slot 2.
			int level = (int)LuaDLL.luaL_checknumber(L, 1);
			MoonSerializable.ShadowGradeType shadow = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.ShadowGradeType));
			ZalnoRel.MQualityGradeSetting.SetMonsterShadow(level, shadow);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNpcShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The NPC shadow grade is returned as a ShadowGradeType enum object.
			MoonSerializable.ShadowGradeType npcShadow = ZalnoRel.MQualityGradeSetting.GetNpcShadow();
			ToLua.Push(L, npcShadow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNpcShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Same argument layout as SetMonsterShadow: truncated level first, shadow enum second.
			int level = (int)LuaDLL.luaL_checknumber(L, 1);
			MoonSerializable.ShadowGradeType shadow = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.ShadowGradeType));
			ZalnoRel.MQualityGradeSetting.SetNpcShadow(level, shadow);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRoleShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The role shadow grade is returned as an enum object.
			MoonSerializable.ShadowGradeType roleShadow = ZalnoRel.MQualityGradeSetting.GetRoleShadow();
			ToLua.Push(L, roleShadow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRoleShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Level in slot 1, ShadowGradeType in slot 2, exactly two arguments.
			int level = (int)LuaDLL.luaL_checknumber(L, 1);
			MoonSerializable.ShadowGradeType shadow = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.ShadowGradeType));
			ZalnoRel.MQualityGradeSetting.SetRoleShadow(level, shadow);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The player shadow grade is returned as an enum object.
			MoonSerializable.ShadowGradeType playerShadow = ZalnoRel.MQualityGradeSetting.GetPlayerShadow();
			ToLua.Push(L, playerShadow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPlayerShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Level in slot 1, ShadowGradeType in slot 2; the call needs both arguments.
			int level = (int)LuaDLL.luaL_checknumber(L, 1);
			MoonSerializable.ShadowGradeType shadow = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.ShadowGradeType));
			ZalnoRel.MQualityGradeSetting.SetPlayerShadow(level, shadow);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPostType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The post type is returned as an MCommandPostType enum object.
			MoonSerializable.MCommandPostType postType = ZalnoRel.MQualityGradeSetting.GetPostType();
			ToLua.Push(L, postType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPostType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int level = (int)LuaDLL.luaL_checknumber(L, 1);
			// Slot 2 must be an MCommandPostType enum object; a numeric value in its place raises
			// an error.
			MoonSerializable.MCommandPostType postType = (MoonSerializable.MCommandPostType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.MCommandPostType));
			ZalnoRel.MQualityGradeSetting.SetPostType(level, postType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHardwareGradeModelGrade(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Returned as a Lua integer.
			int hardwareGradeModelGrade = ZalnoRel.MQualityGradeSetting.GetHardwareGradeModelGrade();
			LuaDLL.lua_pushinteger(L, hardwareGradeModelGrade);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetModelDisplayCompeleteNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int modelDisplayCompeleteNum = ZalnoRel.MQualityGradeSetting.GetModelDisplayCompeleteNum();
			LuaDLL.lua_pushinteger(L, modelDisplayCompeleteNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetModelDisplayCompeleteNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 is passed as num and slot 2 as grade, both truncated to int, so
			// SetModelDisplayCompeleteNum(5, 2) passes num 5 and grade 2.
			int num = (int)LuaDLL.luaL_checknumber(L, 1);
			int grade = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MQualityGradeSetting.SetModelDisplayCompeleteNum(num, grade);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetModelDisplayNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes one numeric grade, truncated to int, and returns the count for it as a Lua
			// integer.
			int levelGrade = (int)LuaDLL.luaL_checknumber(L, 1);
			int modelDisplayNum = ZalnoRel.MQualityGradeSetting.GetModelDisplayNum(levelGrade);
			LuaDLL.lua_pushinteger(L, modelDisplayNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetModelLoadNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns an integer.
			int modelLoadNum = ZalnoRel.MQualityGradeSetting.GetModelLoadNum();
			LuaDLL.lua_pushinteger(L, modelLoadNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFxLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Returned as a Lua integer.
			int fxLevel = ZalnoRel.MQualityGradeSetting.GetFxLevel();
			LuaDLL.lua_pushinteger(L, fxLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFxLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int level = (int)LuaDLL.luaL_checknumber(L, 1);
			// Slot 1 is passed as level and slot 2 as count; both are truncated to int.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MQualityGradeSetting.SetFxLevel(level, count);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFxParticleCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Returned as a Lua integer.
			int fxParticleCount = ZalnoRel.MQualityGradeSetting.GetFxParticleCount();
			LuaDLL.lua_pushinteger(L, fxParticleCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFxParticleCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Here the grade comes first and the count second, the same order as SetFxLevel.
			int grade = (int)LuaDLL.luaL_checknumber(L, 1);
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MQualityGradeSetting.SetFxParticleCount(grade, count);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsGreaterOrEqual(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Requires a QualityGradeType enum object; the boolean answer is pushed as a Lua
			// boolean.
			MoonSerializable.QualityGradeType gradeType = (MoonSerializable.QualityGradeType)ToLua.CheckObject(L, 1, typeof(MoonSerializable.QualityGradeType));
			bool b = ZalnoRel.MQualityGradeSetting.IsGreaterOrEqual(gradeType);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsExistCurGradeData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns a Lua boolean.
			bool b = ZalnoRel.MQualityGradeSetting.IsExistCurGradeData();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableMipmapStreaming(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Requires exactly one real boolean; nil or a number raises an error instead of
			// counting as false.
			bool state = LuaDLL.luaL_checkboolean(L, 1);
			ZalnoRel.MQualityGradeSetting.EnableMipmapStreaming(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInitQualityGrade(IntPtr L)
	{
		int result;
		try
		{
			// Property getters skip the argument count check, so extra values on the stack are
			// ignored and the current value is pushed.
			LuaDLL.lua_pushboolean(L, ZalnoRel.MQualityGradeSetting.IsInitQualityGrade);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RTResolution(IntPtr L)
	{
		int result;
		try
		{
			// Pushed through ToLua.PushValue, which chooses the Lua form from the property's C#
			// type.
			ToLua.PushValue(L, ZalnoRel.MQualityGradeSetting.RTResolution);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
