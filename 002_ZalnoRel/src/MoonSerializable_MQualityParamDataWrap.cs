/*
 * Exposes MoonSerializable.MQualityParamData to Lua scripts through the ToLua binding layer.
 * Register declares the class, a New constructor, Reset2Default, a __tostring handler and a set of
 * properties, each tied to one of the static callbacks below. Every callback reads its arguments
 * from the Lua stack at L, converts them to C# values, works on the wrapped instance and pushes
 * any result back, returning how many values it pushed. The quality fields (grades, shadow levels,
 * LOD, texture limit, model and effect counts, render-target height) are read-write, while the
 * IsValid flags are read-only. Exceptions thrown inside a callback are caught and turned into Lua
 * errors by LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only holder for the callbacks; the wrapped type is invisible to Lua until Register has
/// run against a LuaState.
/// </summary>
public class MoonSerializable_MQualityParamDataWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class entry with System.Object as its base, and every RegFunction
		// and RegVar call until EndClass attaches to it; moving a registration outside that
		// bracket would attach it elsewhere or not at all.
		L.BeginClass(typeof(MoonSerializable.MQualityParamData), typeof(System.Object));
		// The quoted strings are the keys Lua scripts look up, so renaming one breaks every script
		// that uses the old key even though the C# callback is unchanged.
		L.RegFunction("Reset2Default", Reset2Default);
		L.RegFunction("New", _CreateMoonSerializable_MQualityParamData);
		// Maps Lua's tostring() on an instance to the shared ToLua.op_ToString handler instead of
		// a callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter: reading obj.Grade in Lua runs get_Grade, and
		// assigning obj.Grade = x runs set_Grade.
		L.RegVar("Grade", get_Grade, set_Grade);
		L.RegVar("MonsterShadow", get_MonsterShadow, set_MonsterShadow);
		L.RegVar("NpcShadow", get_NpcShadow, set_NpcShadow);
		L.RegVar("RoleShadow", get_RoleShadow, set_RoleShadow);
		L.RegVar("PlayerShadow", get_PlayerShadow, set_PlayerShadow);
		L.RegVar("PostType", get_PostType, set_PostType);
		L.RegVar("BlendWeights", get_BlendWeights, set_BlendWeights);
		L.RegVar("GlobalMaximumLOD", get_GlobalMaximumLOD, set_GlobalMaximumLOD);
		L.RegVar("MasterTextureLimit", get_MasterTextureLimit, set_MasterTextureLimit);
		L.RegVar("ModelDisplayNumGrade", get_ModelDisplayNumGrade, set_ModelDisplayNumGrade);
		L.RegVar("ModelLoadNum", get_ModelLoadNum, set_ModelLoadNum);
		L.RegVar("FxLevel", get_FxLevel, set_FxLevel);
		L.RegVar("FxParticleCount", get_FxParticleCount, set_FxParticleCount);
		L.RegVar("RTResolutionHeight", get_RTResolutionHeight, set_RTResolutionHeight);
		// A null setter leaves the flag readable but gives assignment from Lua no C# callback, so
		// each IsValid key is read-only.
		L.RegVar("IsValidMonsterShadow", get_IsValidMonsterShadow, null);
		L.RegVar("IsValidNpcShadow", get_IsValidNpcShadow, null);
		L.RegVar("IsValidRoleShadow", get_IsValidRoleShadow, null);
		L.RegVar("IsValidPlayerShadow", get_IsValidPlayerShadow, null);
		L.RegVar("IsValidPostType", get_IsValidPostType, null);
		L.RegVar("IsValidBlendWeights", get_IsValidBlendWeights, null);
		L.RegVar("IsValidGlobalMaximumLOD", get_IsValidGlobalMaximumLOD, null);
		L.RegVar("IsValidMasterTextureLimit", get_IsValidMasterTextureLimit, null);
		// Lua looks this key up by its exact spelling, so it must stay identical to the string
		// scripts use.
		L.RegVar("IsValidModelDisplayCompeleteNum", get_IsValidModelDisplayCompeleteNum, null);
		L.RegVar("IsValidModelLoadNum", get_IsValidModelLoadNum, null);
		L.RegVar("IsValidFxParticleCount", get_IsValidFxParticleCount, null);
		L.RegVar("IsValidFxLevel", get_IsValidFxLevel, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks a static method as callable from native code, which ahead-of-time
	/// compiled platforms need before a managed method can be handed to the Lua runtime as a C
	/// function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMoonSerializable_MQualityParamData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. A dot call New() passes none,
			// while a colon call :New() also passes the class table, giving a count of 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Only the parameterless constructor is reachable from Lua; no overload takes
				// field values.
				MoonSerializable.MQualityParamData obj = new MoonSerializable.MQualityParamData();
				// The new instance is pushed as userdata, and returning 1 tells Lua that one value
				// was left on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero, for example New(5), raises a Lua error
				// naming the constructor instead of ignoring the extra values.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MoonSerializable.MQualityParamData.New");
			}
		}
		catch (Exception e)
		{
			// Converting the exception here keeps a managed exception from crossing into the
			// native Lua call frame and hands Lua an error it can report.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset2Default(IntPtr L)
	{
		try
		{
			// The call must carry exactly one argument, the instance: obj:Reset2Default() passes
			// only self and succeeds, while obj:Reset2Default(true) passes two and raises an
			// error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> verifies that slot 1 holds this type and raises a Lua error
			// otherwise, a stricter check than the cast the property callbacks use.
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)ToLua.CheckObject<MoonSerializable.MQualityParamData>(L, 1);
			obj.Reset2Default();
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Grade(IntPtr L)
	{
		// o is declared outside the try so the catch block can hand the possibly-null target to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject fetches slot 1 without a type check. A nil receiver gives null, so reading
			// Grade throws a NullReferenceException, and a different userdata type makes the cast
			// throw; both end in the catch below.
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			MoonSerializable.QualityGradeType ret = obj.Grade;
			// The enum is pushed through ToLua.Push, which gives Lua a ToLua enum value rather
			// than a plain integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the property so a Lua stack trace shows which field was read on
			// nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Grade on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonsterShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// MonsterShadow, NpcShadow, RoleShadow and PlayerShadow all share ShadowGradeType, so
			// a value read from one can be assigned to another.
			MoonSerializable.ShadowGradeType ret = obj.MonsterShadow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NpcShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Same read path as the monster shadow; only the member read differs.
			MoonSerializable.ShadowGradeType ret = obj.NpcShadow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the role shadow grade; a nil receiver ends in the catch with the RoleShadow
			// message.
			MoonSerializable.ShadowGradeType ret = obj.RoleShadow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the player shadow grade and pushes it as a ShadowGradeType value.
			MoonSerializable.ShadowGradeType ret = obj.PlayerShadow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PostType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// PostType uses MCommandPostType, so it is pushed with the same generic Push as the
			// grade enums.
			MoonSerializable.MCommandPostType ret = obj.PostType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PostType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BlendWeights(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// BlendWeights is a UnityEngine enum and crosses to Lua the same way as the project
			// enums.
			UnityEngine.BlendWeights ret = obj.BlendWeights;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlendWeights on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GlobalMaximumLOD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Integer fields skip the enum path and are pushed directly as Lua integers.
			int ret = obj.GlobalMaximumLOD;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GlobalMaximumLOD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MasterTextureLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Pushed as a plain integer; Lua sees no enum wrapper for this field.
			int ret = obj.MasterTextureLimit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MasterTextureLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelDisplayNumGrade(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// ModelDisplayNumGrade is read as an int and pushed as a Lua integer like the other
			// counts.
			int ret = obj.ModelDisplayNumGrade;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelDisplayNumGrade on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelLoadNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the model load count; a wrong receiver type fails at the cast above.
			int ret = obj.ModelLoadNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelLoadNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FxLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// FxLevel is read as an int, so Lua scripts compare it as a number.
			int ret = obj.FxLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FxLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FxParticleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the particle count and pushes it as a Lua integer.
			int ret = obj.FxParticleCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FxParticleCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RTResolutionHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// RTResolutionHeight is read-write, and Register gives it no matching IsValid flag.
			int ret = obj.RTResolutionHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RTResolutionHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidMonsterShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Each IsValid getter reads a bool member and pushes a Lua boolean, so scripts can
			// test it directly in an if.
			bool ret = obj.IsValidMonsterShadow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidMonsterShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidNpcShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the NPC shadow flag; Register gives this key no setter.
			bool ret = obj.IsValidNpcShadow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidNpcShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidRoleShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Pushes the role shadow flag as a Lua boolean.
			bool ret = obj.IsValidRoleShadow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidRoleShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidPlayerShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the player shadow flag on the instance found in slot 1.
			bool ret = obj.IsValidPlayerShadow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidPlayerShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidPostType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Pushes whether the post type is valid.
			bool ret = obj.IsValidPostType;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidPostType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidBlendWeights(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the blend weights flag as a bool.
			bool ret = obj.IsValidBlendWeights;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidBlendWeights on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidGlobalMaximumLOD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the LOD flag; a nil receiver gives the IsValidGlobalMaximumLOD error.
			bool ret = obj.IsValidGlobalMaximumLOD;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidGlobalMaximumLOD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidMasterTextureLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Pushes the texture limit flag as a Lua boolean.
			bool ret = obj.IsValidMasterTextureLimit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidMasterTextureLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidModelDisplayCompeleteNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads IsValidModelDisplayCompeleteNum, the member whose name matches the registered
			// key.
			bool ret = obj.IsValidModelDisplayCompeleteNum;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidModelDisplayCompeleteNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidModelLoadNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the model load flag and returns one value.
			bool ret = obj.IsValidModelLoadNum;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidModelLoadNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidFxParticleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Pushes the particle count flag.
			bool ret = obj.IsValidFxParticleCount;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidFxParticleCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValidFxLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Reads the effect level flag; like every IsValid key it cannot be assigned from Lua.
			bool ret = obj.IsValidFxLevel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValidFxLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Grade(IntPtr L)
	{
		object o = null;

		try
		{
			// In a setter, slot 1 is the instance being assigned to and slot 2 is the new value.
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// CheckObject with a type raises a Lua error unless slot 2 holds a QualityGradeType
			// value, and the cast then unboxes it into the enum.
			MoonSerializable.QualityGradeType arg0 = (MoonSerializable.QualityGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.QualityGradeType));
			obj.Grade = arg0;
			// Returning 0 pushes nothing, which is what Lua expects after a field assignment.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Grade on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MonsterShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// A value of a different enum type in slot 2 is rejected here before the field
			// changes.
			MoonSerializable.ShadowGradeType arg0 = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.ShadowGradeType));
			obj.MonsterShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NpcShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Same checked assignment as the monster shadow, applied to the NPC shadow.
			MoonSerializable.ShadowGradeType arg0 = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.ShadowGradeType));
			obj.NpcShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Sets the role shadow after validating slot 2 as ShadowGradeType.
			MoonSerializable.ShadowGradeType arg0 = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.ShadowGradeType));
			obj.RoleShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Sets the player shadow once slot 2 has passed the type check.
			MoonSerializable.ShadowGradeType arg0 = (MoonSerializable.ShadowGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.ShadowGradeType));
			obj.PlayerShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PostType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Slot 2 must hold an MCommandPostType value; a number in its place raises an error.
			MoonSerializable.MCommandPostType arg0 = (MoonSerializable.MCommandPostType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.MCommandPostType));
			obj.PostType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PostType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BlendWeights(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Slot 2 must be a UnityEngine.BlendWeights value, checked before unboxing.
			UnityEngine.BlendWeights arg0 = (UnityEngine.BlendWeights)ToLua.CheckObject(L, 2, typeof(UnityEngine.BlendWeights));
			obj.BlendWeights = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlendWeights on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GlobalMaximumLOD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// luaL_checknumber raises a Lua error unless slot 2 is a number or a numeric string
			// such as "3", and yields a double; the int cast truncates toward zero, so 2.9 becomes
			// 2 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GlobalMaximumLOD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GlobalMaximumLOD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MasterTextureLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Same number check and truncating conversion as the LOD setter.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MasterTextureLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MasterTextureLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ModelDisplayNumGrade(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// A fractional value is truncated before it reaches the field, so 3.7 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelDisplayNumGrade = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelDisplayNumGrade on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ModelLoadNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// Non-numeric input raises an error in luaL_checknumber and the field stays unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ModelLoadNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelLoadNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FxLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// FxLevel takes any number from Lua after truncation to int; no range check happens
			// here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FxLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FxLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FxParticleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// The particle count is set from the truncated number in slot 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FxParticleCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FxParticleCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RTResolutionHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamData obj = (MoonSerializable.MQualityParamData)o;
			// The render-target height is set from slot 2 after the same truncating conversion.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RTResolutionHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// A nil receiver fails on the assignment and reports the RTResolutionHeight message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RTResolutionHeight on a nil value");
		}
	}
}
