/*
 * Exposes ZalnoRel.MFxMgr to Lua through the ToLua binding layer. Register builds the Lua class
 * table and binds each Lua name to a static callback in this class. Most callbacks follow one
 * pattern: read the instance from stack slot 1, read any further arguments, call the matching
 * MFxMgr member, push any results, and return how many values were pushed. Overloads are chosen by
 * argument count and, where counts collide, by the Lua types of the arguments. Managed exceptions
 * are turned into Lua errors through toluaL_exception, so they do not cross the native callback
 * boundary.
 */
using System;
using LuaInterface;

public class ZalnoRel_MFxMgrWrap
{
	public static void Register(LuaState L)
	{
		// Naming MSingleton<MFxMgr> as the base lets Lua resolve members that are not registered
		// here through the base class table. Everything registered before EndClass goes into this
		// class, so both calls must stay paired.
		L.BeginClass(typeof(global::ZalnoRel.MFxMgr), typeof(global::MoonCommonLib.MSingleton<global::ZalnoRel.MFxMgr>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("GetDataFromPool", GetDataFromPool);
		L.RegFunction("ReturnDataToPool", ReturnDataToPool);
		L.RegFunction("CreateFx", CreateFx);
		L.RegFunction("CreateCameraFx", CreateCameraFx);
		L.RegFunction("DestroyFx", DestroyFx);
		L.RegFunction("ClearAll", ClearAll);
		L.RegFunction("Update", Update);
		L.RegFunction("Replay", Replay);
		L.RegFunction("ResetTrans", ResetTrans);
		L.RegFunction("UpdateFxTrans", UpdateFxTrans);
		L.RegFunction("RefreshFxLevel", RefreshFxLevel);
		L.RegFunction("SetLayer", SetLayer);
		L.RegFunction("CreateFxForRT", CreateFxForRT);
		// New is the constructor entry, and __tostring routes Lua's tostring through ToLua's
		// shared formatter.
		L.RegFunction("New", _CreateZalnoRel_MFxMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Registered as a plain number, so Lua reads -1 and gets no live link to any MFxMgr
		// member.
		L.RegConstant("DEFAULT_TIME", -1.0);
		// A null setter leaves these fields without a Lua write path. Deprecated is the only field
		// here that gets a setter.
		L.RegVar("FX_PREFAB_PATH", get_FX_PREFAB_PATH, null);
		L.RegVar("CurrentFxLevel", get_CurrentFxLevel, null);
		L.RegVar("CurrentFxParticleCount", get_CurrentFxParticleCount, null);
		L.RegVar("Deprecated", get_Deprecated, set_Deprecated);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only a call with an empty stack, such as MFxMgr.New() with a dot. A colon call or
	/// any argument makes the count non-zero and raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MFxMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MFxMgr obj = new ZalnoRel.MFxMgr();
                ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MFxMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Called as mgr:Init(), so the only stack slot is the instance. The bool result is pushed as
	/// one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns 0 because Uninit has no result to push back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The pooled OriginData is pushed as userdata, so Lua holds a reference to it and not a copy
	/// of its fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDataFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			ZalnoRel.MFxMgr.OriginData o = obj.GetDataFromPool();
            ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both the manager and the data object are checked against their types before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReturnDataToPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			ZalnoRel.MFxMgr.OriginData arg0 = (ZalnoRel.MFxMgr.OriginData)ToLua.CheckObject<ZalnoRel.MFxMgr.OriginData>(L, 2);
			obj.ReturnDataToPool(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks among three overloads. mgr:CreateFx(12, data) has count 3 and a number in slot 2, so
	/// it takes the int branch. mgr:CreateFx("x", data) takes the string branch. The int test runs
	/// first, so the branch order decides which overload wins.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateFx(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<int, ZalnoRel.MFxMgr.OriginData>(L, 2))
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				// The cast truncates the Lua number toward zero, so 3.7 becomes 3.
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				ZalnoRel.MFxMgr.OriginData arg1 = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 3);
				int o = obj.CreateFx(arg0,arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, ZalnoRel.MFxMgr.OriginData>(L, 2))
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				ZalnoRel.MFxMgr.OriginData arg1 = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 3);
				int o = obj.CreateFx(arg0,arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MFxMgr.OriginData arg1 = (ZalnoRel.MFxMgr.OriginData)ToLua.CheckObject<ZalnoRel.MFxMgr.OriginData>(L, 3);
				ZalnoRel.MFx arg2;
				int o = obj.CreateFx(arg0,arg1,out arg2);
				LuaDLL.lua_pushinteger(L, o);
				ToLua.PushObject(L, arg2);
				// Two values are returned, the int result followed by the MFx object.
				return 2;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MFxMgr.CreateFx");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly three stack slots: the instance, a number narrowed to int, and an
	/// OriginData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateCameraFx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MFxMgr.OriginData arg1 = (ZalnoRel.MFxMgr.OriginData)ToLua.CheckObject<ZalnoRel.MFxMgr.OriginData>(L, 3);
			int o = obj.CreateCameraFx(arg0,arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua number in slot 2 is truncated to int before it is passed to DestroyFx.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyFx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DestroyFx(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// mgr:ClearAll() maps to the parameterless overload, and mgr:ClearAll(flag) maps to the bool
	/// overload. Any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAll(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				obj.ClearAll();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ClearAll(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MFxMgr.ClearAll");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua number, a double, is narrowed to float, so very precise time steps lose some digits.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 2 calls Replay with the int only. Count 3 also passes a checked OriginData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Replay(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.Replay(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MFxMgr.OriginData arg1 = (ZalnoRel.MFxMgr.OriginData)ToLua.CheckObject<ZalnoRel.MFxMgr.OriginData>(L, 3);
				obj.Replay(arg0,arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MFxMgr.Replay");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both ResetTrans and UpdateFxTrans take the same int and OriginData pair. Their argument
	/// checks are identical and differ only in the member they call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetTrans(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MFxMgr.OriginData arg1 = (ZalnoRel.MFxMgr.OriginData)ToLua.CheckObject<ZalnoRel.MFxMgr.OriginData>(L, 3);
			obj.ResetTrans(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateFxTrans(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MFxMgr.OriginData arg1 = (ZalnoRel.MFxMgr.OriginData)ToLua.CheckObject<ZalnoRel.MFxMgr.OriginData>(L, 3);
			obj.UpdateFxTrans(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The level argument is truncated to int before it reaches RefreshFxLevel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshFxLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshFxLevel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both numeric arguments are truncated to int independently, in stack order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetLayer(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The string test runs before the int test here, the reverse of CreateFx. The count-3 branches
	/// use ToObject after CheckTypes has already confirmed the types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateFxForRT(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, ZalnoRel.MFxMgr.OriginData>(L, 2))
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				ZalnoRel.MFxMgr.OriginData arg1 = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 3);
				int o = obj.CreateFxForRT(arg0,arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, ZalnoRel.MFxMgr.OriginData>(L, 2))
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				ZalnoRel.MFxMgr.OriginData arg1 = (ZalnoRel.MFxMgr.OriginData)ToLua.ToObject(L, 3);
				int o = obj.CreateFxForRT(arg0,arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)ToLua.CheckObject<ZalnoRel.MFxMgr>(L, 1);
				UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				MoonCommonLib.FxLoadedHandler arg2 = (MoonCommonLib.FxLoadedHandler)ToLua.CheckDelegate<MoonCommonLib.FxLoadedHandler>(L, 4);
				MoonCommonLib.FxDestroyHandler arg3 = (MoonCommonLib.FxDestroyHandler)ToLua.CheckDelegate<MoonCommonLib.FxDestroyHandler>(L, 5);
				int o = obj.CreateFxForRT(arg0,arg1,arg2,arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MFxMgr.CreateFxForRT");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A static field, so it reads nothing from the stack and works whether it is reached through
	/// the class or through an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FX_PREFAB_PATH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MFxMgr.FX_PREFAB_PATH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 1 is cast without a type check. A nil instance gives a null obj, the property read
	/// throws, and the catch reports the nil-index message together with o.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentFxLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)o;
			int ret = obj.CurrentFxLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentFxLevel on a nil value");
		}
	}

	/// <summary>
	/// Same path as CurrentFxLevel. The particle count is pushed as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentFxParticleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)o;
			int ret = obj.CurrentFxParticleCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentFxParticleCount on a nil value");
		}
	}

	/// <summary>
	/// The bool property is pushed directly with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)o;
			bool ret = obj.Deprecated;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	/// <summary>
	/// Slot 1 is the instance and slot 2 the new value. A non-boolean value fails in
	/// luaL_checkboolean before the property is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MFxMgr obj = (ZalnoRel.MFxMgr)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Deprecated = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}
}
