/*
 * Binds ZalnoRel.MUIBlackWordMgr, registered with MSingleton<MUIBlackWordMgr> as its base, with
 * EndCallBack, a constructor, __tostring and two writable fields: the endCallback Action and the
 * uint bwTableId. The wrapper only moves values across; any link between endCallback and
 * EndCallBack lives in the C# class.
 */
using System;
using LuaInterface;

public class ZalnoRel_MUIBlackWordMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MUIBlackWordMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>));
		L.RegFunction("EndCallBack", EndCallBack);
		L.RegFunction("New", _CreateZalnoRel_MUIBlackWordMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("endCallback", get_endCallback, set_endCallback);
		L.RegVar("bwTableId", get_bwTableId, set_bwTableId);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EndCallBack(IntPtr L)
	{
		try
		{
			// EndCallBack needs only the manager itself at index 1.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIBlackWordMgr obj = (ZalnoRel.MUIBlackWordMgr)ToLua.CheckObject<ZalnoRel.MUIBlackWordMgr>(L, 1);
			obj.EndCallBack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MUIBlackWordMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// New calls the constructor directly, so each call yields a separate object rather
				// than fetching an existing one.
				ZalnoRel.MUIBlackWordMgr o = new ZalnoRel.MUIBlackWordMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MUIBlackWordMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIBlackWordMgr obj = (ZalnoRel.MUIBlackWordMgr)o;
			System.Action ret = obj.endCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIBlackWordMgr obj = (ZalnoRel.MUIBlackWordMgr)o;
			// CheckDelegate<System.Action> turns the Lua function at index 2 into an Action. The
			// assignment replaces whatever delegate was stored, including any handlers combined
			// onto it in C#.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.endCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bwTableId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIBlackWordMgr obj = (ZalnoRel.MUIBlackWordMgr)o;
			uint ret = obj.bwTableId;
			// bwTableId arrives in Lua as a number with no rounding, since a double covers the
			// whole uint range.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bwTableId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bwTableId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIBlackWordMgr obj = (ZalnoRel.MUIBlackWordMgr)o;
			// The cast drops any fraction, so 7.6 is stored as 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.bwTableId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bwTableId on a nil value");
		}
	}
}
