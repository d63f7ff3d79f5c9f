/*
 * Binds the theater manager class for Lua and registers it under its generic singleton base.
 * Instance methods take the manager as argument 1 (mgr:PlayTheater(...) in Lua), validate it with
 * CheckObject and forward to the C# method. ClearAssets and PlayTheater choose among C# overloads
 * by argument count and by the type in slot 2. The two static strings are read without an
 * instance, while TheaterRoot and IsPlaying read the instance from slot 1. All four properties
 * have a null setter and so are read-only from Lua.
 */
using System;
using LuaInterface;

public class ZalnoRel_Theater_MTheaterMgrWrap
{
	public static void Register(LuaState L)
	{
		// The second type chains this class's Lua table to the wrapper for
		// MSingleton<MTheaterMgr>, so members not registered here are looked up there.
		L.BeginClass(typeof(ZalnoRel.Theater.MTheaterMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.Theater.MTheaterMgr>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Update", Update);
		L.RegFunction("ClearAssets", ClearAssets);
		L.RegFunction("Finish", Finish);
		L.RegFunction("PlayTheater", PlayTheater);
		L.RegFunction("GetNextAsset", GetNextAsset);
		L.RegFunction("New", _CreateZalnoRel_Theater_MTheaterMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter means Lua cannot assign TheaterFolder; only reading is wired up.
		L.RegVar("TheaterFolder", get_TheaterFolder, null);
		L.RegVar("TheaterRootName", get_TheaterRootName, null);
		L.RegVar("TheaterRoot", get_TheaterRoot, null);
		L.RegVar("IsPlaying", get_IsPlaying, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly one argument, the manager itself; mgr.Init() with a
			// dot instead of a colon passes none and fails here.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
			// The bool from Init becomes the call's single Lua result.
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
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAssets(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The count includes self, so mgr:ClearAssets() gives 1 and calls the parameterless
			// overload, while mgr:ClearAssets(true) gives 2 and passes the flag.
			if (count == 1)
			{
				ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
				obj.ClearAssets();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
				// luaL_checkboolean requires a real boolean in slot 2; it does not coerce numbers
				// or strings.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ClearAssets(arg0);
				return 0;
			}
			// Any other count, such as three arguments, ends here with a Lua error naming the
			// method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.Theater.MTheaterMgr.ClearAssets");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Finish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
			obj.Finish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayTheater(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overloads are tried in order, and a number in slot 2 matches the int test first;
			// mgr:PlayTheater(7) never reaches the string branch, while mgr:PlayTheater("intro")
			// fails it and takes the next.
			if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.PlayTheater(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.PlayTheater(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// CheckDelegate turns the Lua function in slot 3 into a System.Action that the
				// manager can invoke later.
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				obj.PlayTheater(arg0, arg1);
				return 0;
			}
			// This is reached for one argument, four or more, or a two-argument call whose slot 2
			// is neither an int nor a string, such as a table.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.Theater.MTheaterMgr.PlayTheater");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNextAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)ToLua.CheckObject<ZalnoRel.Theater.MTheaterMgr>(L, 1);
			ZalnoRel.Theater.MTheaterCameraAsset o = obj.GetNextAsset();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_Theater_MTheaterMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments, so MTheaterMgr.New(x) with anything raises the error
			// below.
			if (count == 0)
			{
				ZalnoRel.Theater.MTheaterMgr o = new ZalnoRel.Theater.MTheaterMgr();
				// PushObject is used rather than PushValue because the manager has a class base
				// and is therefore a reference type.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.Theater.MTheaterMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TheaterFolder(IntPtr L)
	{
		try
		{
			// This is a static field, so nothing is read from the stack; it works whether it is
			// indexed on the class or on an instance.
			LuaDLL.lua_pushstring(L, ZalnoRel.Theater.MTheaterMgr.TheaterFolder);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TheaterRootName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.Theater.MTheaterMgr.TheaterRootName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TheaterRoot(IntPtr L)
	{
		object o = null;

		try
		{
			// This is an instance property, so slot 1 must hold the manager; nil there leaves o
			// null, and the read throws into the catch below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)o;
			UnityEngine.GameObject ret = obj.TheaterRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TheaterRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPlaying(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.Theater.MTheaterMgr obj = (ZalnoRel.Theater.MTheaterMgr)o;
			// IsPlaying goes straight to a Lua boolean; with no setter registered, Lua cannot
			// change the play state through it.
			bool ret = obj.IsPlaying;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlaying on a nil value");
		}
	}
}
