/*
 * Exposes the ZalnoRel.MResLoader singleton to Lua through ToLua. Register must run on a LuaState
 * before scripts use the class. It declares the class with its MSingleton base, binds each
 * Lua-visible name to one of the static callbacks below, and adds four fields. Every callback
 * follows the same path: take the instance from stack slot 1, convert the remaining slots to C#
 * arguments, call MResLoader, push the results and return how many values were pushed. Overloads
 * are chosen by argument count (and once by argument type), and a C# exception thrown by the call
 * is turned into a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MResLoaderWrap
{
	/// <summary>
	/// The RegFunction and RegVar calls only attach to the class while they sit between BeginClass
	/// and EndClass. Passing the base type links the Lua class to the entry for
	/// MSingleton&lt;MResLoader&gt;, so that entry is where any members not listed here are looked
	/// up.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MResLoader), typeof(MoonCommonLib.MSingleton<ZalnoRel.MResLoader>));
		L.RegFunction("GetBytes", GetBytes);
		L.RegFunction("GetBytesFromLocations", GetBytesFromLocations);
		L.RegFunction("ExistBytes", ExistBytes);
		L.RegFunction("ReadStream", ReadStream);
		L.RegFunction("ReadString", ReadString);
		L.RegFunction("Hash", Hash);
		L.RegFunction("GetLocationHash", GetLocationHash);
		L.RegFunction("UnloadUnusedAssetsAndSystemGCCollect", UnloadUnusedAssetsAndSystemGCCollect);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Update", Update);
		L.RegFunction("HasAsyncTask", HasAsyncTask);
		L.RegFunction("CancelAsyncTask", CancelAsyncTask);
		L.RegFunction("RemoveAsyncTaskRef", RemoveAsyncTaskRef);
		L.RegFunction("RemoveAsyncAtlasTaskRef", RemoveAsyncAtlasTaskRef);
		L.RegFunction("ClearResTasks", ClearResTasks);
		L.RegFunction("GetSpriteAsync", GetSpriteAsync);
		L.RegFunction("ReleaseSprite", ReleaseSprite);
		L.RegFunction("GetCurve", GetCurve);
		L.RegFunction("ReleaseCurve", ReleaseCurve);
		L.RegFunction("CloneObj", CloneObj);
		L.RegFunction("ClearObjPool", ClearObjPool);
		L.RegFunction("CreateObjFromPool", CreateObjFromPool);
		L.RegFunction("CreateObjAsync", CreateObjAsync);
		L.RegFunction("PreInstObjsInPool", PreInstObjsInPool);
		L.RegFunction("GetUnusedObjCountInPool", GetUnusedObjCountInPool);
		L.RegFunction("GetUnusedObjCountInPoolByAsset", GetUnusedObjCountInPoolByAsset);
		L.RegFunction("RequestUnloadBundle", RequestUnloadBundle);
		L.RegFunction("DestroyObj", DestroyObj);
		L.RegFunction("CreateMatFromPool", CreateMatFromPool);
		L.RegFunction("CreateMat", CreateMat);
		L.RegFunction("DestroyMat", DestroyMat);
		L.RegFunction("GetSharedAssetFromPool", GetSharedAssetFromPool);
		L.RegFunction("LoadStreamedAsset", LoadStreamedAsset);
		L.RegFunction("ReleaseStreamedAsset", ReleaseStreamedAsset);
		L.RegFunction("GetSharedAssetAsync", GetSharedAssetAsync);
		L.RegFunction("ReleaseSharedAsset", ReleaseSharedAsset);
		L.RegFunction("LoadABInfoAsync", LoadABInfoAsync);
		// The Lua name New is bound to the parameterless-constructor wrapper, and __tostring uses
		// ToLua's generic formatter instead of a callback from this file.
		L.RegFunction("New", _CreateZalnoRel_MResLoader);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes FAR_FAR_AWAY, IsLoadingRes and CreateTaskCbID read-only from Lua.
		// Deprecated is the only field here that Lua can assign.
		L.RegVar("FAR_FAR_AWAY", get_FAR_FAR_AWAY, null);
		L.RegVar("Deprecated", get_Deprecated, set_Deprecated);
		L.RegVar("IsLoadingRes", get_IsLoadingRes, null);
		L.RegVar("CreateTaskCbID", get_CreateTaskCbID, null);
		L.EndClass();
	}

	/// <summary>
	/// Every function handed to RegFunction carries this attribute because native Lua calls back
	/// into managed code through it. On ahead-of-time compiled platforms such callbacks need the
	/// attribute.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBytes(IntPtr L)
	{
		try
		{
			// Method-call syntax, loader:GetBytes(a, b), puts the instance in slot 1, so three
			// slots are expected. Any other count raises a Lua error before the loader is touched.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Lua has no out parameters, so the int becomes a second return value. Lua receives
			// the byte array first and the int second, which matches the return of 2.
			int arg2;
			byte[] o = obj.GetBytes(arg0, arg1, out arg2);
			ToLua.Push(L, o);
			LuaDLL.lua_pushinteger(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			// The exception is raised as a Lua error carrying its message. This keeps a managed
			// exception from unwinding through the native Lua stack, and every callback in this
			// file ends the same way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBytesFromLocations(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			// CheckStringArray reads slot 2 as an array of strings. A value of another type raises
			// a Lua error.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2;
			// The result has the same two-value shape as GetBytes: the bytes, then the out int.
			byte[] o = obj.GetBytesFromLocations(arg0, arg1, out arg2);
			ToLua.Push(L, o);
			LuaDLL.lua_pushinteger(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExistBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Only the bool is returned, as a Lua boolean.
			bool o = obj.ExistBytes(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadStream(IntPtr L)
	{
		try
		{
			// ReadStream has two overloads, so the slot count, which includes the instance, picks
			// one. Three slots call ReadStream(string, string), and four add the boolean from slot
			// 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				System.IO.Stream o = obj.ReadStream(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				// Slot 4 is read as a checked boolean and passed as the third argument of the
				// longer overload.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				System.IO.Stream o = obj.ReadStream(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			// Any count other than 3 or 4 ends here. For example, loader:ReadStream("a") gives two
			// slots and raises this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MResLoader.ReadStream");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadString(IntPtr L)
	{
		try
		{
			// This uses the same count-based choice as ReadStream: 3 slots for two strings, 4 when
			// a boolean follows.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string o = obj.ReadString(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				string o = obj.ReadString(arg0, arg1, arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MResLoader.ReadString");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Hash(IntPtr L)
	{
		try
		{
			// Hash is static, so Lua calls it with a dot and no instance. The two strings are in
			// slots 1 and 2, not 2 and 3.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			uint o = ZalnoRel.MResLoader.Hash(arg0, arg1);
			// The uint result is pushed as a double. Every uint fits exactly in a double, so even
			// 4294967295 reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocationHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// arg0 is passed by ref, so GetLocationHash may replace it. Lua gets the hash first,
			// then the string as it stands after the call, which may differ from the string it
			// passed in.
			uint o = obj.GetLocationHash(ref arg0, arg1);
			LuaDLL.lua_pushnumber(L, (double)o);
			LuaDLL.lua_pushstring(L, arg0);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadUnusedAssetsAndSystemGCCollect(IntPtr L)
	{
		try
		{
			// The method is static and takes nothing, so zero slots are required:
			// MResLoader.UnloadUnusedAssetsAndSystemGCCollect(), with no instance.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MResLoader.UnloadUnusedAssetsAndSystemGCCollect();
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
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			// The bool returned by Init is handed back to Lua. Uninit, below, returns nothing.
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
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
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
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			// Lua numbers are doubles, and the value in slot 2 is narrowed to float before Update
			// receives it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasAsyncTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			// The cast to uint drops any fraction, so 12.9 becomes 12. Every uint argument read
			// with luaL_checknumber in this file is converted the same way.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasAsyncTask(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancelAsyncTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CancelAsyncTask(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAsyncTaskRef(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAsyncTaskRef(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAsyncAtlasTaskRef(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAsyncAtlasTaskRef(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearResTasks(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			obj.ClearResTasks();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSpriteAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// CheckDelegate turns the Lua function in slot 4 into a LoadSpriteCallback. Slot 5 is
			// read with ToVarObject, which accepts any Lua value and passes it on as an object.
			MoonCommonLib.LoadSpriteCallback arg2 = (MoonCommonLib.LoadSpriteCallback)ToLua.CheckDelegate<MoonCommonLib.LoadSpriteCallback>(L, 4);
			object arg3 = ToLua.ToVarObject(L, 5);
			uint o = obj.GetSpriteAsync(arg0, arg1, arg2, arg3);
			// The uint result reaches Lua as an exact number, so it survives the uint cast used by
			// methods such as HasAsyncTask unchanged.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			// Slot 2 must hold a Sprite, otherwise CheckObject raises a Lua error.
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)ToLua.CheckObject<UnityEngine.Sprite>(L, 2);
			obj.ReleaseSprite(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurve(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			MoonCommonLib.MCurveData o = obj.GetCurve(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseCurve(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			MoonCommonLib.MCurveData arg0 = (MoonCommonLib.MCurveData)ToLua.CheckObject<MoonCommonLib.MCurveData>(L, 2);
			obj.ReleaseCurve(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloneObj(IntPtr L)
	{
		try
		{
			// Two slots call CloneObj(GameObject); three add a boolean from slot 3. Both forms
			// push one GameObject.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				UnityEngine.GameObject o = obj.CloneObj(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.GameObject o = obj.CloneObj(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MResLoader.CloneObj");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearObjPool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both ClearObjPool overloads take one argument, so the count cannot choose between
			// them and the type in slot 2 decides. GameObject is tested before string, and a
			// two-slot call whose argument matches neither falls through to the error below.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 2))
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				obj.ClearObjPool(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.ClearObjPool(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MResLoader.ClearObjPool");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateObjFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = obj.CreateObjFromPool(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateObjAsync(IntPtr L)
	{
		try
		{
			// Three slots pass only the name and the callback. Four add a value of any type from
			// slot 4, and five also add a boolean from slot 5. Each form pushes the uint result as
			// a number.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				MoonCommonLib.LoadCallBack arg1 = (MoonCommonLib.LoadCallBack)ToLua.CheckDelegate<MoonCommonLib.LoadCallBack>(L, 3);
				uint o = obj.CreateObjAsync(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				MoonCommonLib.LoadCallBack arg1 = (MoonCommonLib.LoadCallBack)ToLua.CheckDelegate<MoonCommonLib.LoadCallBack>(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				uint o = obj.CreateObjAsync(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 5)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				MoonCommonLib.LoadCallBack arg1 = (MoonCommonLib.LoadCallBack)ToLua.CheckDelegate<MoonCommonLib.LoadCallBack>(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				uint o = obj.CreateObjAsync(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MResLoader.CreateObjAsync");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreInstObjsInPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The count is truncated to int, so 2.5 pre-instantiates as 2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.PreInstObjsInPool(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnusedObjCountInPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int o = obj.GetUnusedObjCountInPool(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnusedObjCountInPoolByAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			// Any UnityEngine.Object is accepted here, not only a GameObject.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
			int o = obj.GetUnusedObjCountInPoolByAsset(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestUnloadBundle(IntPtr L)
	{
		try
		{
			// Two slots pass a UnityEngine.Object, and three pass two strings. Unlike
			// ClearObjPool, the count alone decides, and the types are only checked after the
			// choice is made.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
				obj.RequestUnloadBundle(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.RequestUnloadBundle(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MResLoader.RequestUnloadBundle");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyObj(IntPtr L)
	{
		try
		{
			// Two slots destroy with the single-argument overload; three pass a boolean from slot
			// 3 as well.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				obj.DestroyObj(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.DestroyObj(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MResLoader.DestroyObj");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateMatFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Material o = obj.CreateMatFromPool(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateMat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			UnityEngine.Material o = obj.CreateMat(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyMat(IntPtr L)
	{
		try
		{
			// This follows the same two- or three-slot choice as DestroyObj, with a Material in
			// slot 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
				obj.DestroyMat(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
				UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.DestroyMat(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MResLoader.DestroyMat");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSharedAssetFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			// Slot 2 must hold a System.Type object, checked like any other userdata.
			System.Type arg0 = (System.Type)ToLua.CheckObject<System.Type>(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			UnityEngine.Object o = obj.GetSharedAssetFromPool(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadStreamedAsset(IntPtr L)
	{
		try
		{
			// No value is returned to Lua. The callback from slot 3 and the value from slot 4 are
			// handed to LoadStreamedAsset.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			MoonCommonLib.LoadCallBack arg1 = (MoonCommonLib.LoadCallBack)ToLua.CheckDelegate<MoonCommonLib.LoadCallBack>(L, 3);
			object arg2 = ToLua.ToVarObject(L, 4);
			obj.LoadStreamedAsset(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseStreamedAsset(IntPtr L)
	{
		try
		{
			// Only the instance is passed, so exactly one slot is required.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			obj.ReleaseStreamedAsset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSharedAssetAsync(IntPtr L)
	{
		try
		{
			// Six slots are required: the instance, a Type, two strings, a callback and a value of
			// any type. The uint result is pushed as a number.
			ToLua.CheckArgsCount(L, 6);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			System.Type arg0 = (System.Type)ToLua.CheckObject<System.Type>(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			MoonCommonLib.LoadCallBack arg3 = (MoonCommonLib.LoadCallBack)ToLua.CheckDelegate<MoonCommonLib.LoadCallBack>(L, 5);
			object arg4 = ToLua.ToVarObject(L, 6);
			uint o = obj.GetSharedAssetAsync(arg0, arg1, arg2, arg3, arg4);
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseSharedAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
			obj.ReleaseSharedAsset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadABInfoAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)ToLua.CheckObject<ZalnoRel.MResLoader>(L, 1);
			// Slot 2 is truncated to uint, and slot 3 must be a Lua function convertible to
			// LoadABCompleteHandler.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.LoadABCompleteHandler arg1 = (ZalnoRel.LoadABCompleteHandler)ToLua.CheckDelegate<ZalnoRel.LoadABCompleteHandler>(L, 3);
			obj.LoadABInfoAsync(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MResLoader(IntPtr L)
	{
		try
		{
			// The constructor only accepts a call with no arguments. MResLoader.New() returns a
			// new instance, and any argument raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MResLoader o = new ZalnoRel.MResLoader();
				// PushObject wraps the new instance as Lua userdata.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MResLoader.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FAR_FAR_AWAY(IntPtr L)
	{
		try
		{
			// The field is static, so no instance is read from the stack.
			ToLua.Push(L, ZalnoRel.MResLoader.FAR_FAR_AWAY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Deprecated(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. If slot 1
		// held nil, o is still null and Lua sees "attempt to index Deprecated on a nil value".
		object o = null;

		try
		{
			// ToObject does no type check. An instance of the wrong type fails at the cast, and
			// the catch reports that failure.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)o;
			bool ret = obj.Deprecated;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)o;
			// The assigned value arrives in slot 2 and is read as a checked boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Deprecated = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoadingRes(IntPtr L)
	{
		object o = null;

		try
		{
			// This reads the instance with the same ToObject and cast as the Deprecated getter, so
			// a nil instance gets the same style of error message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)o;
			bool ret = obj.IsLoadingRes;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoadingRes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CreateTaskCbID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MResLoader obj = (ZalnoRel.MResLoader)o;
			// The uint is pushed as a double, which holds it exactly.
			uint ret = obj.CreateTaskCbID;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreateTaskCbID on a nil value");
		}
	}
}
