/*
 * Exposes the ZalnoRel.MUIModelManagerEx class to Lua scripts through ToLua. Register opens the
 * class under its MSingleton base, binds each Lua-visible name to a static callback, and adds four
 * read-only matrix properties. Every callback receives the raw Lua state pointer, reads the
 * instance from stack slot 1 and any arguments from the slots after it, calls the matching C#
 * member, pushes any result, and returns how many values it left on the stack. A C# exception
 * thrown anywhere inside a callback is caught and passed to toluaL_exception, so it reaches the
 * script as a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MUIModelManagerExWrap
{
	/// <summary>
	/// Must run on a LuaState before scripts use the class. Every RegFunction and RegVar call
	/// attaches to the class opened by BeginClass, so they have to stay between BeginClass and
	/// EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing the singleton base type lets Lua lookups that miss on this class continue to the
		// members registered for MSingleton.
		L.BeginClass(typeof(ZalnoRel.MUIModelManagerEx), typeof(MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>), null);
		L.RegFunction("GetTempUID", GetTempUID);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Update", Update);
		L.RegFunction("CreateModel", CreateModel);
		L.RegFunction("DestroyModel", DestroyModel);
		L.RegFunction("CreateModelByDefaultEquipId", CreateModelByDefaultEquipId);
		L.RegFunction("GetAttrByData", GetAttrByData);
		L.RegFunction("CreateModelByItemId", CreateModelByItemId);
		L.RegFunction("RefreshModel", RefreshModel);
		L.RegFunction("ClearAllModels", ClearAllModels);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("GetDataFromPool", GetDataFromPool);
		L.RegFunction("ReturnDataToPool", ReturnDataToPool);
		L.RegFunction("GetModelPathByItemId", GetModelPathByItemId);
		L.RegFunction("GetRotationEulerByViewMatrix", GetRotationEulerByViewMatrix);
		// Lua's "New" name maps to the private factory below, and "__tostring" reuses ToLua's
		// shared string conversion.
		L.RegFunction("New", _CreateZalnoRel_MUIModelManagerEx);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter argument is null for all four matrices, so Lua can read these values but gets
		// no registered way to assign them.
		L.RegVar("VMATRIX2D", get_VMATRIX2D, null);
		L.RegVar("VMATRIX3D", get_VMATRIX3D, null);
		L.RegVar("PMATRIX2D", get_PMATRIX2D, null);
		L.RegVar("PMATRIX3D", get_PMATRIX3D, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled platforms need before Lua can invoke it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MUIModelManagerEx(IntPtr L)
	{
		try
		{
			// Only a call with no arguments is accepted. For example, `MUIModelManagerEx.New()`
			// leaves 0 values on the stack and builds an instance, while `New(x)` leaves 1 and
			// reaches the throw below.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				ZalnoRel.MUIModelManagerEx obj = new ZalnoRel.MUIModelManagerEx();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one result, the new object, is on the stack.
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MUIModelManagerEx.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTempUID(IntPtr L)
	{
		try
		{
			// The count includes the instance itself. A colon call `mgr:GetTempUID()` puts mgr in
			// slot 1, so 1 means no further arguments are allowed.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			ulong o = obj.GetTempUID();
			// The value goes through ToLua's dedicated unsigned 64-bit push instead of a plain Lua
			// number push.
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			obj.Uninit();
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateModel(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size alone, not by argument types. Two slots pick
			// the OriginData form, three pick (string, RawImage) and four pick (string, RawImage,
			// string). For example, `mgr:CreateModel("a", img)` has 3 slots. Any other count falls
			// through to the throw.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
				ZalnoRel.MUIModelManagerEx.OriginData arg0 = (ZalnoRel.MUIModelManagerEx.OriginData)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx.OriginData>(L, 2);
				ZalnoRel.MModel o = obj.CreateModel(arg0);
				// The MModel result is pushed with PushSealed, which all three branches share.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				UnityEngine.UI.RawImage arg1 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 3);
				ZalnoRel.MModel o = obj.CreateModel(arg0, arg1);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				UnityEngine.UI.RawImage arg1 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				ZalnoRel.MModel o = obj.CreateModel(arg0, arg1, arg2);
				ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUIModelManagerEx.CreateModel");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			// Uses the non-generic CheckObject with an explicit type to read the model that should
			// be destroyed.
			ZalnoRel.MModel arg0 = (ZalnoRel.MModel)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MModel));
			obj.DestroyModel(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateModelByDefaultEquipId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			// luaL_checknumber yields a double, and the int cast truncates toward zero. For
			// example, 3.9 becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// The RawImage is checked last, from slot 4, after the two integer arguments.
			UnityEngine.UI.RawImage arg2 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 4);
			ZalnoRel.MModel o = obj.CreateModelByDefaultEquipId(arg0, arg1, arg2);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAttrByData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			ZalnoRel.MAttrComponent o = obj.GetAttrByData(arg0, arg1);
			// MAttrComponent is pushed with the general PushObject, unlike the PushSealed used for
			// MModel results.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateModelByItemId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			// Same truncating conversion as above, applied to the item id in slot 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.UI.RawImage arg1 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 3);
			ZalnoRel.MModel o = obj.CreateModelByItemId(arg0, arg1);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			// Reads the model to refresh the same way DestroyModel reads its argument.
			ZalnoRel.MModel arg0 = (ZalnoRel.MModel)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MModel));
			obj.RefreshModel(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllModels(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			obj.ClearAllModels();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLogout(IntPtr L)
	{
		try
		{
			// Lua can omit the flag. `mgr:OnLogout()` has 1 slot and passes true, while
			// `mgr:OnLogout(false)` has 2 slots and passes false. Any other count throws.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
				obj.OnLogout(true);
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
				// luaL_checkboolean raises a Lua error if slot 2 is not a boolean.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUIModelManagerEx.OnLogout");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDataFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			// Hands out an OriginData, the same type the two-slot CreateModel form accepts.
			ZalnoRel.MUIModelManagerEx.OriginData o = obj.GetDataFromPool();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReturnDataToPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			// Takes back an OriginData of the kind GetDataFromPool hands out.
			ZalnoRel.MUIModelManagerEx.OriginData arg0 = (ZalnoRel.MUIModelManagerEx.OriginData)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx.OriginData>(L, 2);
			obj.ReturnDataToPool(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetModelPathByItemId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetModelPathByItemId(arg0);
			// The path string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRotationEulerByViewMatrix(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)ToLua.CheckObject<ZalnoRel.MUIModelManagerEx>(L, 1);
			// StackTraits reads the matrix value from slot 2 and raises an error if the slot does
			// not hold one.
			UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
			UnityEngine.Vector3 o = obj.GetRotationEulerByViewMatrix(arg0);
			// The Euler angles come back to Lua as a single Vector3 value.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VMATRIX2D(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, which may still be
		// null, to toluaL_exception together with the nil-index message.
		object o = null;
		try
		{
			// ToObject does no type check. A nil or wrong receiver makes the cast or the property
			// read throw, and control goes to the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)o;
			UnityEngine.Matrix4x4 ret = obj.VMATRIX2D;
			// The Matrix4x4 is pushed with PushValue, the path all four matrix getters use.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VMATRIX2D on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VMATRIX3D(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)o;
			// Same pattern as VMATRIX2D, reading the 3D view matrix instead.
			UnityEngine.Matrix4x4 ret = obj.VMATRIX3D;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VMATRIX3D on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PMATRIX2D(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)o;
			// Same pattern, for the 2D projection matrix.
			UnityEngine.Matrix4x4 ret = obj.PMATRIX2D;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PMATRIX2D on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PMATRIX3D(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIModelManagerEx obj = (ZalnoRel.MUIModelManagerEx)o;
			// Same pattern, for the 3D projection matrix. Its error text names PMATRIX3D so a
			// failed read points at the right property.
			UnityEngine.Matrix4x4 ret = obj.PMATRIX3D;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PMATRIX3D on a nil value");
		}
	}
}
