/*
 * Exposes ZalnoRel.MBuffComponent to Lua through the ToLua binding. Register declares the class
 * with ZalnoRel.MComponent as its base and maps each Lua-visible name to a static callback. Each
 * method callback checks slot 1 as the receiver, reads its arguments from the later slots, calls
 * the matching C# member, pushes any result, and returns how many values it left on the Lua stack.
 * The field accessors read slot 1 with ToObject and cast it instead. Methods with two C# overloads
 * are told apart by stack size alone. A C# exception is turned into a Lua error instead of
 * escaping into the native caller.
 */
using System;
using LuaInterface;

public class ZalnoRel_MBuffComponentWrap
{
	/// <summary>
	/// Runs once for each Lua state while bindings are set up. The strings given here are exactly
	/// what Lua code indexes. Renaming a string breaks every Lua caller that uses the old name,
	/// while renaming the static callback alone changes nothing on the Lua side.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table that the Reg calls below fill, and EndClass closes it,
		// so every registration must sit between the two. Naming MComponent as the base lets Lua
		// lookups that miss here continue into the members registered for that base.
		L.BeginClass(typeof(ZalnoRel.MBuffComponent), typeof(ZalnoRel.MComponent));
		L.RegFunction("Update", Update);
		L.RegFunction("OnDetachFromHost", OnDetachFromHost);
		L.RegFunction("OnAttachToHost", OnAttachToHost);
		L.RegFunction("Clear", Clear);
		L.RegFunction("UpdateVisibleHiding", UpdateVisibleHiding);
		L.RegFunction("IsExistInVisibleList", IsExistInVisibleList);
		L.RegFunction("IsBuffStateMutex", IsBuffStateMutex);
		L.RegFunction("OnBuffAdd", OnBuffAdd);
		L.RegFunction("TryGetBuff", TryGetBuff);
		L.RegFunction("OnBuffRemove", OnBuffRemove);
		L.RegFunction("HasBuffStateInTheRange", HasBuffStateInTheRange);
		L.RegFunction("HasDeControlBuff", HasDeControlBuff);
		L.RegFunction("HasBuff", HasBuff);
		L.RegFunction("GetBuff", GetBuff);
		L.RegFunction("CancelBuff", CancelBuff);
		L.RegFunction("GetSkillOriginID", GetSkillOriginID);
		L.RegFunction("TryGetSkillInfo", TryGetSkillInfo);
		L.RegFunction("GetSkillInfo", GetSkillInfo);
		L.RegFunction("AfterSetSkillInfo", AfterSetSkillInfo);
		L.RegFunction("SetSkillInfoChange", SetSkillInfoChange);
		L.RegFunction("DoGradient", DoGradient);
		L.RegFunction("AddBuffEffectDarkness", AddBuffEffectDarkness);
		L.RegFunction("AddDisableEquipPos", AddDisableEquipPos);
		L.RegFunction("RemoveDisableEquipPos", RemoveDisableEquipPos);
		L.RegFunction("IsEquipDisableByBuff", IsEquipDisableByBuff);
		L.RegFunction("RemoveBuffEffectDarkness", RemoveBuffEffectDarkness);
		L.RegFunction("ChangeBuffEffectStateMutex", ChangeBuffEffectStateMutex);
		L.RegFunction("GetBuffEffectDarknessRadius", GetBuffEffectDarknessRadius);
		L.RegFunction("OnAddBuffEffectVehicle", OnAddBuffEffectVehicle);
		L.RegFunction("OnRemoveBuffEffectVehicle", OnRemoveBuffEffectVehicle);
		L.RegFunction("GetBuffEffectVehicleId", GetBuffEffectVehicleId);
		L.RegFunction("GetBuffInfoByLua", GetBuffInfoByLua);
		// New maps to the constructor wrapper near the end of the class. __tostring reuses the
		// library's shared bridge, so printing an instance in Lua shows its C# ToString result.
		L.RegFunction("New", _CreateZalnoRel_MBuffComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter. BuffAutoFishUid is the only writable field of this
		// class; the three entries below pass null as setter, so Lua can read them but this
		// binding gives no way to assign them.
		L.RegVar("BuffAutoFishUid", get_BuffAutoFishUid, set_BuffAutoFishUid);
		// The constant is stored as a plain number on the class table, so Lua reads it directly
		// without calling into C#.
		L.RegConstant("NOT_CONTAIN_IN_SKILL_INFO", -1);
		L.RegVar("BuffDict", get_BuffDict, null);
		L.RegVar("ID", get_ID, null);
		L.RegVar("AutoFishLeftTime", get_AutoFishLeftTime, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua code as a callback on
	/// ahead-of-time compiled runtimes; every callback in the class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so obj:Update(dt) puts 2 values on the stack; a dot
			// call without obj gives 1 and fails here.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			// The Lua number arrives as a double and is narrowed to float, so Update sees a value
			// with only float precision.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error on this state instead of letting it
			// unwind through native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAttachToHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			// The host in slot 2 must be a ZalnoRel.MObject instance; CheckObject raises a Lua
			// error for a value of another type.
			ZalnoRel.MObject arg0 = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			obj.OnAttachToHost(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			// Clear takes no arguments besides the receiver; as with every method here, a colon
			// call is needed to supply that receiver.
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateVisibleHiding(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			// The argument must already be a C# List<ulong> object, checked against that exact
			// generic type.
			System.Collections.Generic.List<ulong> arg0 = (System.Collections.Generic.List<ulong>)ToLua.CheckObject<System.Collections.Generic.List<ulong>>(L, 2);
			obj.UpdateVisibleHiding(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsExistInVisibleList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			// Ids are read as 64-bit unsigned values. Passing them as the library's 64-bit integer
			// type, not a plain Lua number, keeps values above 2^53 exact, since 2^53+1 stored as
			// a double becomes 2^53.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.IsExistInVisibleList(arg0);
			// The bool is pushed as a Lua boolean, and returning 1 makes it the single result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBuffStateMutex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			bool o = obj.IsBuffStateMutex();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBuffAdd(IntPtr L)
	{
		try
		{
			// Only the stack size chooses the overload, not argument types. 9 slots (receiver plus
			// eight arguments) calls the eight-parameter OnBuffAdd, and 10 slots also passes the
			// Dictionary<int, int> from slot 10.
			int count = LuaDLL.lua_gettop(L);

			if (count == 9)
			{
				ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				// The cast truncates toward zero, so a Lua value of 3.9 arrives as 3 and -3.9 as
				// -3; the same holds for every int argument read this way.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				// Slots 6 and 8 are narrowed from double to float, while slot 7 is a full 64-bit
				// unsigned value.
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				ulong arg5 = LuaDLL.tolua_checkuint64(L, 7);
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
				System.Collections.Generic.List<ulong> arg7 = (System.Collections.Generic.List<ulong>)ToLua.CheckObject<System.Collections.Generic.List<ulong>>(L, 9);
				obj.OnBuffAdd(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 10)
			{
				ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				ulong arg5 = LuaDLL.tolua_checkuint64(L, 7);
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
				System.Collections.Generic.List<ulong> arg7 = (System.Collections.Generic.List<ulong>)ToLua.CheckObject<System.Collections.Generic.List<ulong>>(L, 9);
				// Only this branch reads slot 10, which must be a C# Dictionary<int, int> object.
				System.Collections.Generic.Dictionary<int, int> arg8 = (System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject<System.Collections.Generic.Dictionary<int, int>>(L, 10);
				obj.OnBuffAdd(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			// Any other count, for example 8 slots, ends in a Lua error that names the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MBuffComponent.OnBuffAdd");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// TryGetBuff's result goes back through ToLua.Push, so a null result reaches Lua as
			// nil.
			ZalnoRel.MBuff o = obj.TryGetBuff(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBuffRemove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// luaL_checkboolean is strict: passing nil or a number in slot 3 raises a Lua error
			// instead of being coerced.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.OnBuffRemove(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasBuffStateInTheRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			// Both bounds are checked against the BuffStateType type. The wrapper does not compare
			// them, so any rule about their order lies inside HasBuffStateInTheRange.
			ROGameLibs.BuffStateType arg0 = (ROGameLibs.BuffStateType)ToLua.CheckObject(L, 2, typeof(ROGameLibs.BuffStateType));
			ROGameLibs.BuffStateType arg1 = (ROGameLibs.BuffStateType)ToLua.CheckObject(L, 3, typeof(ROGameLibs.BuffStateType));
			bool o = obj.HasBuffStateInTheRange(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasDeControlBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			// HasDeControlBuff, HasBuff and GetBuff take an int key, while TryGetBuff, CancelBuff
			// and OnBuffRemove take a 64-bit key. The wrapper checks only that each slot holds a
			// number or 64-bit value, not which kind of key it is.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasDeControlBuff(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasBuff(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// GetBuff shares TryGetBuff's push path, so a null MBuff also reaches Lua as nil.
			ZalnoRel.MBuff o = obj.GetBuff(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancelBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.CancelBuff(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillOriginID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ZalnoRel.MSkillCore arg0 = (ZalnoRel.MSkillCore)ToLua.CheckObject<ZalnoRel.MSkillCore>(L, 2);
			uint o = obj.GetSkillOriginID(arg0);
			// Every uint fits exactly in a double, so even 4294967295 reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetSkillInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ROGameLibs.BuffSkillInfoType arg0 = (ROGameLibs.BuffSkillInfoType)ToLua.CheckObject(L, 2, typeof(ROGameLibs.BuffSkillInfoType));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// TryGetSkillInfo and GetSkillInfo use the same stack layout and differ only in the C#
			// method they call; both results are pushed as Lua integers.
			int o = obj.TryGetSkillInfo(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ROGameLibs.BuffSkillInfoType arg0 = (ROGameLibs.BuffSkillInfoType)ToLua.CheckObject(L, 2, typeof(ROGameLibs.BuffSkillInfoType));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.GetSkillInfo(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AfterSetSkillInfo(IntPtr L)
	{
		try
		{
			// Four slots are needed: the receiver, the info type, and two ints, each truncated
			// from a Lua number.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ROGameLibs.BuffSkillInfoType arg0 = (ROGameLibs.BuffSkillInfoType)ToLua.CheckObject(L, 2, typeof(ROGameLibs.BuffSkillInfoType));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.AfterSetSkillInfo(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSkillInfoChange(IntPtr L)
	{
		try
		{
			// Same layout as AfterSetSkillInfo; the wrapper imposes no order between the two
			// calls.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ROGameLibs.BuffSkillInfoType arg0 = (ROGameLibs.BuffSkillInfoType)ToLua.CheckObject(L, 2, typeof(ROGameLibs.BuffSkillInfoType));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.SetSkillInfoChange(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoGradient(IntPtr L)
	{
		try
		{
			// Five slots call the four-argument DoGradient. Six slots add a trailing float, passed
			// as the fifth C# argument; any other count falls to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// Unlike the numeric slots, the color is read with ToColor instead of a Check
				// call, so the wrapper raises no argument error of its own for slot 5.
				UnityEngine.Color arg3 = ToLua.ToColor(L, 5);
				// The Tween that DoGradient returns is pushed back so Lua can hold it; the wrapper
				// itself does nothing else with it.
				DG.Tweening.Tween o = obj.DoGradient(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Color arg3 = ToLua.ToColor(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				DG.Tweening.Tween o = obj.DoGradient(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MBuffComponent.DoGradient");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBuffEffectDarkness(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ZalnoRel.MBuff arg0 = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 2);
			// Both the buff and its darkness data must be instances of the named ZalnoRel types.
			ZalnoRel.MBuffEffectDarknessData arg1 = (ZalnoRel.MBuffEffectDarknessData)ToLua.CheckObject<ZalnoRel.MBuffEffectDarknessData>(L, 3);
			obj.AddBuffEffectDarkness(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDisableEquipPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			// The equip position is checked against TALNEVEX.EquipPos, a type from a namespace
			// outside ZalnoRel.
			TALNEVEX.EquipPos arg0 = (TALNEVEX.EquipPos)ToLua.CheckObject(L, 2, typeof(TALNEVEX.EquipPos));
			ZalnoRel.MBuff arg1 = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 3);
			// Adding takes a position together with a buff, while RemoveDisableEquipPos below
			// takes only the position.
			obj.AddDisableEquipPos(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveDisableEquipPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			TALNEVEX.EquipPos arg0 = (TALNEVEX.EquipPos)ToLua.CheckObject(L, 2, typeof(TALNEVEX.EquipPos));
			obj.RemoveDisableEquipPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEquipDisableByBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			TALNEVEX.EquipPos arg0 = (TALNEVEX.EquipPos)ToLua.CheckObject(L, 2, typeof(TALNEVEX.EquipPos));
			bool o = obj.IsEquipDisableByBuff(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveBuffEffectDarkness(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ZalnoRel.MBuff arg0 = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 2);
			obj.RemoveBuffEffectDarkness(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeBuffEffectStateMutex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// Both arguments are strict: slot 2 must be a 64-bit value or number, and slot 3 a
			// real Lua boolean.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.ChangeBuffEffectStateMutex(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffEffectDarknessRadius(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			float o = obj.GetBuffEffectDarknessRadius();
			// Widening float to double is exact, so Lua receives the same radius value.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAddBuffEffectVehicle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The vehicle id is an int truncated from the Lua number, matching the int that
			// GetBuffEffectVehicleId returns below.
			obj.OnAddBuffEffectVehicle(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRemoveBuffEffectVehicle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			obj.OnRemoveBuffEffectVehicle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffEffectVehicleId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			int o = obj.GetBuffEffectVehicleId();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffInfoByLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)ToLua.CheckObject<ZalnoRel.MBuffComponent>(L, 1);
			// The dictionary is keyed by 64-bit values and is handed to Lua through ToLua.Push
			// like the other object results.
			System.Collections.Generic.Dictionary<ulong, ZalnoRel.MBuffLuaInfo> o = obj.GetBuffInfoByLua();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MBuffComponent(IntPtr L)
	{
		try
		{
			// New accepts no arguments and must be called with a dot, as MBuffComponent.New(); a
			// colon call puts one value on the stack and reaches the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MBuffComponent o = new ZalnoRel.MBuffComponent();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MBuffComponent.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuffAutoFishUid(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass whatever slot 1 held to the
		// error report.
		object o = null;

		try
		{
			// Unlike the methods above, accessors read the receiver with ToObject and a plain
			// cast. A nil receiver becomes null, the member access then throws, and the catch
			// reports it together with the nil-value message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)o;
			ulong ret = obj.BuffAutoFishUid;
			// Pushed as the library's 64-bit value, the same form the setter below reads, so a
			// value read and written back through Lua keeps every bit.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffAutoFishUid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuffAutoFishUid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)o;
			// Assigning from Lua needs a 64-bit value or number in slot 2; a non-numeric value
			// raises a Lua error before the field changes.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.BuffAutoFishUid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffAutoFishUid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuffDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)o;
			System.Collections.Generic.Dictionary<ulong, ZalnoRel.MBuff> ret = obj.BuffDict;
			// Only a getter is registered, so Lua can look up the dictionary but cannot replace it
			// with another one.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)o;
			uint ret = obj.ID;
			// The uint id is widened to double, which is exact for every uint value.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoFishLeftTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffComponent obj = (ZalnoRel.MBuffComponent)o;
			// Widened from float to double without loss; Register gives no setter, so Lua can only
			// read this time.
			float ret = obj.AutoFishLeftTime;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFishLeftTime on a nil value");
		}
	}
}
