/*
 * Binds the virtual tab class to Lua. Register installs its methods, two numeric constants and two
 * read-only properties. Each callback checks its arguments on the Lua stack, calls the C# member
 * and pushes any result. The class is registered with MSingleton<MVirtualTab> as its base. Touch
 * input enters through Feed as an MTouchItem, and direction input enters through MoveByDir as a
 * Vector3.
 */
using System;
using LuaInterface;

public class ZalnoRel_MVirtualTabWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MVirtualTab), typeof(MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>));
		L.RegFunction("InActiveRange", InActiveRange);
		L.RegFunction("Init", Init);
		L.RegFunction("Clear", Clear);
		L.RegFunction("RmPause", RmPause);
		L.RegFunction("Pause", Pause);
		L.RegFunction("Feed", Feed);
		L.RegFunction("MoveByDir", MoveByDir);
		L.RegFunction("New", _CreateZalnoRel_MVirtualTab);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Both constants are literal numbers given at registration, so Lua reads 1 and 75 from
		// what is written here.
		L.RegConstant("MOVE_TOUCH_TIME", 1);
		L.RegConstant("MAX_DISTANCE", 75);
		L.RegVar("FingerId", get_FingerId, null);
		L.RegVar("IsMoving", get_IsMoving, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InActiveRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MVirtualTab obj = (ZalnoRel.MVirtualTab)ToLua.CheckObject<ZalnoRel.MVirtualTab>(L, 1);
			// ToVector2 reads the Lua vector at slot 2 into a UnityEngine.Vector2. The range
			// test's answer is pushed back as a Lua boolean.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			bool o = obj.InActiveRange(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVirtualTab obj = (ZalnoRel.MVirtualTab)ToLua.CheckObject<ZalnoRel.MVirtualTab>(L, 1);
			// Init is one of the two methods here that hand a value back to Lua, in this case its
			// bool result.
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			ZalnoRel.MVirtualTab obj = (ZalnoRel.MVirtualTab)ToLua.CheckObject<ZalnoRel.MVirtualTab>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RmPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVirtualTab obj = (ZalnoRel.MVirtualTab)ToLua.CheckObject<ZalnoRel.MVirtualTab>(L, 1);
			obj.RmPause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVirtualTab obj = (ZalnoRel.MVirtualTab)ToLua.CheckObject<ZalnoRel.MVirtualTab>(L, 1);
			obj.Pause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Feed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MVirtualTab obj = (ZalnoRel.MVirtualTab)ToLua.CheckObject<ZalnoRel.MVirtualTab>(L, 1);
			// Slot 2 must hold an MTouchItem; CheckObject raises a Lua error for other types.
			ZalnoRel.MTouchItem arg0 = (ZalnoRel.MTouchItem)ToLua.CheckObject<ZalnoRel.MTouchItem>(L, 2);
			obj.Feed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveByDir(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MVirtualTab obj = (ZalnoRel.MVirtualTab)ToLua.CheckObject<ZalnoRel.MVirtualTab>(L, 1);
			// ToVector3 reads slot 2 into a UnityEngine.Vector3 before MoveByDir runs.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.MoveByDir(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MVirtualTab(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with zero arguments constructs, and each such call makes a new instance
			// with the public constructor, whatever the singleton base provides.
			if (count == 0)
			{
				ZalnoRel.MVirtualTab o = new ZalnoRel.MVirtualTab();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MVirtualTab.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FingerId(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is read unchecked, and a nil receiver is reported through the catch
			// with the message naming FingerId.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVirtualTab obj = (ZalnoRel.MVirtualTab)o;
			int ret = obj.FingerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FingerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMoving(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVirtualTab obj = (ZalnoRel.MVirtualTab)o;
			bool ret = obj.IsMoving;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMoving on a nil value");
		}
	}
}
