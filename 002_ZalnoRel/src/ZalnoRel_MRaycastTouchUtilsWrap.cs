/*
 * Makes MRaycastTouchUtils' static touch checks callable from Lua. IsNoTouched and
 * IsNoTouchedForLua each pick one of three C# overloads by argument count, and all of them share a
 * GameObject first argument and a boolean second. The optional third argument is a TouchPhase for
 * IsNoTouched and an int for IsNoTouchedForLua. Each call pushes one boolean back.
 */
using System;
using LuaInterface;

public class ZalnoRel_MRaycastTouchUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MRaycastTouchUtils), typeof(System.Object));
		L.RegFunction("IsNoTouched", IsNoTouched);
		L.RegFunction("IsNoTouchedForLua", IsNoTouchedForLua);
		L.RegFunction("New", _CreateZalnoRel_MRaycastTouchUtils);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNoTouched(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// These methods are static, so the count covers only real arguments. IsNoTouched(go)
			// lands here, and IsNoTouched(go, true) lands in the next branch.
			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				bool o = ZalnoRel.MRaycastTouchUtils.IsNoTouched(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				// luaL_checkboolean requires a boolean at slot 2; any other type raises an error
				// rather than being read as false.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = ZalnoRel.MRaycastTouchUtils.IsNoTouched(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				// The third argument must convert to the TouchPhase enum through CheckObject, or a
				// Lua error is raised.
				UnityEngine.TouchPhase arg2 = (UnityEngine.TouchPhase)ToLua.CheckObject(L, 3, typeof(UnityEngine.TouchPhase));
				bool o = ZalnoRel.MRaycastTouchUtils.IsNoTouched(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// This is reached for zero arguments or more than three.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MRaycastTouchUtils.IsNoTouched");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNoTouchedForLua(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				bool o = ZalnoRel.MRaycastTouchUtils.IsNoTouchedForLua(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = ZalnoRel.MRaycastTouchUtils.IsNoTouchedForLua(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				// Unlike IsNoTouched, the third argument here is a number cast to int, which drops
				// any fraction (3.9 becomes 3).
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = ZalnoRel.MRaycastTouchUtils.IsNoTouchedForLua(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MRaycastTouchUtils.IsNoTouchedForLua");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MRaycastTouchUtils(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// New takes no arguments and returns a fresh instance, though the two touch checks
				// themselves need none.
				ZalnoRel.MRaycastTouchUtils o = new ZalnoRel.MRaycastTouchUtils();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MRaycastTouchUtils.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
