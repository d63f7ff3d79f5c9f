/*
 * Registers ZalnoRel.MLuaItemInterfaces as a Lua class with System.Object as its base, exposing
 * its static methods, a Lua-side constructor, a writable static delegate field and two read-only
 * string constants. Each method callback checks the argument count and converts the Lua values to
 * the C# parameter types: numbers are truncated to int or uint, a 64-bit integer goes through
 * tolua's int64 check, a table becomes an object array, and a userdata becomes the enum. It then
 * forwards to the static member and returns the number of results pushed. Exceptions are caught
 * and turned into Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MLuaItemInterfacesWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket every member registration for this type; the second
		// argument names the base whose members Lua falls back to.
		L.BeginClass(typeof(ZalnoRel.MLuaItemInterfaces), typeof(System.Object));
		L.RegFunction("SendCollectionEvent", SendCollectionEvent);
		L.RegFunction("SendBigFishEvent", SendBigFishEvent);
		L.RegFunction("CreateDropItemEntities", CreateDropItemEntities);
		L.RegFunction("JumpWordOnJobExp", JumpWordOnJobExp);
		L.RegFunction("JumpWordOnBaseValue", JumpWordOnBaseValue);
		L.RegFunction("delayJumpWord", delayJumpWord);
		L.RegFunction("_jumpWord", _jumpWord);
		L.RegFunction("New", _CreateZalnoRel_MLuaItemInterfaces);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("_delayJumpWord", get__delayJumpWord, set__delayJumpWord);
		// Passing null as the setter makes the constant read-only from Lua, so an assignment to it
		// in a script fails instead of changing the value.
		L.RegVar("C_STR_BASE_EXP", get_C_STR_BASE_EXP, null);
		L.RegVar("C_STR_JOB_EXP", get_C_STR_JOB_EXP, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendCollectionEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MLuaItemInterfaces.SendCollectionEvent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendBigFishEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean accepts only a Lua boolean, so passing 1 or nil for the flag
			// raises a Lua error rather than being coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			ZalnoRel.MLuaItemInterfaces.SendBigFishEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateDropItemEntities(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so passing 2.9
			// forwards 2 and passing -2.9 forwards -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MLuaItemInterfaces.CreateDropItemEntities(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JumpWordOnJobExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The int64 check reads the argument as a 64-bit value, so experience amounts beyond
			// the int range are not truncated by a double-to-int cast as CreateDropItemEntities'
			// arguments are.
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			ZalnoRel.MLuaItemInterfaces.JumpWordOnJobExp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JumpWordOnBaseValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			ZalnoRel.MLuaItemInterfaces.JumpWordOnBaseValue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int delayJumpWord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			// The second argument must be a Lua table (or array userdata); tolua builds an
			// object[] from it, so each element's C# type depends on the Lua value placed there.
			object[] arg1 = ToLua.CheckObjectArray<object>(L, 2);
			ZalnoRel.MLuaItemInterfaces.delayJumpWord(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _jumpWord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The enum is expected as a value tolua can convert to PbLocal.JumpWordType; a plain
			// string or mismatched userdata makes CheckObject raise a Lua error.
			PbLocal.JumpWordType arg0 = (PbLocal.JumpWordType)ToLua.CheckObject(L, 1, typeof(PbLocal.JumpWordType));
			string arg1 = ToLua.CheckString(L, 2);
			ZalnoRel.MLuaItemInterfaces._jumpWord(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MLuaItemInterfaces(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New, and only the zero-argument
			// form is supported, so MLuaItemInterfaces.New(1) reaches the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MLuaItemInterfaces o = new ZalnoRel.MLuaItemInterfaces();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MLuaItemInterfaces.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__delayJumpWord(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MLuaItemInterfaces._delayJumpWord);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__delayJumpWord(IntPtr L)
	{
		try
		{
			// For a field setter the new value sits in slot 2, and CheckDelegate wraps the Lua
			// function there as a TimerEventHandler, replacing whatever handler the static field
			// held.
			ZalnoRel.MTimerMgr.TimerEventHandler arg0 = (ZalnoRel.MTimerMgr.TimerEventHandler)ToLua.CheckDelegate<ZalnoRel.MTimerMgr.TimerEventHandler>(L, 2);
			ZalnoRel.MLuaItemInterfaces._delayJumpWord = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C_STR_BASE_EXP(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MLuaItemInterfaces.C_STR_BASE_EXP);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C_STR_JOB_EXP(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MLuaItemInterfaces.C_STR_JOB_EXP);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
