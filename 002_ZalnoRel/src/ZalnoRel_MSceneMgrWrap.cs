/*
 * Exposes the ZalnoRel.MSceneMgr singleton to Lua through ToLua. Register binds the scene-query
 * methods, New and three read-only properties. Most methods take a scene or entry id as a Lua
 * number truncated to uint or int, and push back a table row, a string array, a list, a Vector3 or
 * a boolean. Out parameters become extra return values. Overloads of LoadAssetInfo and GetNpcPos
 * are chosen by slot count.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSceneMgrWrap
{
	public static void Register(LuaState L)
	{
		// Lua looks up members not listed here through the entry for the MSingleton<MSceneMgr>
		// base.
		L.BeginClass(typeof(ZalnoRel.MSceneMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>));
		L.RegFunction("Preload", Preload);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("GetSceneData", GetSceneData);
		L.RegFunction("GetSceneUnityFile", GetSceneUnityFile);
		L.RegFunction("GetSceneSwitchToSelf", GetSceneSwitchToSelf);
		L.RegFunction("GetSceneDelayTransfer", GetSceneDelayTransfer);
		L.RegFunction("TryGetAssetInfo", TryGetAssetInfo);
		L.RegFunction("GetAllNpcInfos", GetAllNpcInfos);
		L.RegFunction("GetArtWall", GetArtWall);
		L.RegFunction("LoadAssetInfo", LoadAssetInfo);
		L.RegFunction("GetNpcPos", GetNpcPos);
		L.RegFunction("GetSceneAward", GetSceneAward);
		L.RegFunction("GetMonsIdsBySceneId", GetMonsIdsBySceneId);
		L.RegFunction("New", _CreateZalnoRel_MSceneMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setters make all three properties read-only. GetAllNpcInfo is a property
		// returning MAllNpcData, separate from the method GetAllNpcInfos, which returns a list.
		L.RegVar("GetAllNpcInfo", get_GetAllNpcInfo, null);
		L.RegVar("AllLifeSkillGatherPosInfo", get_AllLifeSkillGatherPosInfo, null);
		L.RegVar("AllLifeProfessionWallData", get_AllLifeProfessionWallData, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Preload(IntPtr L)
	{
		try
		{
			// Preload takes only the instance and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			obj.Preload();
			return 0;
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
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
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
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			// The id is truncated to uint, so 1001.7 looks up 1001.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.SceneTable.RowData o = obj.GetSceneData(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneUnityFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The string array is pushed as one value.
			string[] o = obj.GetSceneUnityFile(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneSwitchToSelf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.GetSceneSwitchToSelf(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneDelayTransfer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.GetSceneDelayTransfer(arg0);
			// The float result is widened to double, which is exact, so Lua sees the same value.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetAssetInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The out value becomes a second result. Lua receives the boolean first, then whatever
			// TryGetAssetInfo stored in arg1.
			PbLocal.MCSceneData arg1;
			bool o = obj.TryGetAssetInfo(arg0, out arg1);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllNpcInfos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSceneNpcData> o = obj.GetAllNpcInfos();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetArtWall(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			// GetArtWall takes an int rather than the uint used for scene ids, so the Lua number
			// is truncated to int.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			PbLocal.MSceneWallData o = obj.GetArtWall(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetInfo(IntPtr L)
	{
		try
		{
			// Two slots pass only the id. Three also pass an MCSceneData from slot 3, the same
			// type TryGetAssetInfo returns as its second value.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				obj.LoadAssetInfo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// Slot 3 must hold an MCSceneData, otherwise CheckObject raises a Lua error.
				PbLocal.MCSceneData arg1 = (PbLocal.MCSceneData)ToLua.CheckObject<PbLocal.MCSceneData>(L, 3);
				obj.LoadAssetInfo(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneMgr.LoadAssetInfo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNpcPos(IntPtr L)
	{
		try
		{
			// Three slots pass two uint values, and four pass three. Both forms push a Vector3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 o = obj.GetNpcPos(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Vector3 o = obj.GetNpcPos(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneMgr.GetNpcPos");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneAward(IntPtr L)
	{
		try
		{
			// Only the instance is passed, and the list comes back as one value.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			System.Collections.Generic.List<int> o = obj.GetSceneAward();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMonsIdsBySceneId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)ToLua.CheckObject<ZalnoRel.MSceneMgr>(L, 1);
			// The id here is read as int, while GetSceneData and its related methods read uint.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<int> o = obj.GetMonsIdsBySceneId(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSceneMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New() with no arguments is the only accepted form.
			if (count == 0)
			{
				ZalnoRel.MSceneMgr o = new ZalnoRel.MSceneMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetAllNpcInfo(IntPtr L)
	{
		object o = null;

		try
		{
			// As in the other property getters, o is set before the cast so the catch can report a
			// nil instance with the property name.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)o;
			ZalnoRel.MAllNpcData ret = obj.GetAllNpcInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetAllNpcInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AllLifeSkillGatherPosInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)o;
			// The getter pushes the property value unchanged and returns one result. Lua cannot
			// assign it because no setter was registered.
			ZalnoRel.LifeSkillGatherPosInfo ret = obj.AllLifeSkillGatherPosInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllLifeSkillGatherPosInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AllLifeProfessionWallData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr obj = (ZalnoRel.MSceneMgr)o;
			// The getter follows the same read-only pattern as the two above.
			ZalnoRel.MAllLifeProfessionWallData ret = obj.AllLifeProfessionWallData;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllLifeProfessionWallData on a nil value");
		}
	}
}
