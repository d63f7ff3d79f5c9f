/*
 * Exposes the navigation manager class to Lua. Register declares the class with its singleton base
 * type, binds each Lua-visible name to a static callback, and adds three read-only properties.
 * Each method callback reads the receiver from stack slot 1, converts the remaining slots to C#
 * values, calls the matching instance method, pushes the results and returns how many it pushed.
 * Methods with ref or out parameters return the boolean first and the updated vector second,
 * because Lua cannot pass arguments by reference. Overloads are picked by argument count, and a C#
 * exception is turned into a Lua error instead of leaving the callback.
 */
using System;
using LuaInterface;

public class ZalnoRel_MNavigationMgrWrap
{
	public static void Register(LuaState L)
	{
		// Passing the base type as the parent links this class's metatable to the singleton base's
		// registration, so Lua can find inherited members that are not bound here.
		L.BeginClass(typeof(ZalnoRel.MNavigationMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("getSceneName", getSceneName);
		L.RegFunction("getV3Glb", getV3Glb);
		L.RegFunction("releaseV3Glb", releaseV3Glb);
		L.RegFunction("OnSceneLoaded", OnSceneLoaded);
		L.RegFunction("IsPtValid", IsPtValid);
		L.RegFunction("TryGetClosetValidPt", TryGetClosetValidPt);
		L.RegFunction("TrySetHeight", TrySetHeight);
		L.RegFunction("TryGetNearstValidPt", TryGetNearstValidPt);
		L.RegFunction("CheckPointIsValid", CheckPointIsValid);
		L.RegFunction("KickBlockedTest", KickBlockedTest);
		L.RegFunction("ValidatePositionIncorrect", ValidatePositionIncorrect);
		L.RegFunction("TryGetCastPoint", TryGetCastPoint);
		L.RegFunction("TryGetHeight", TryGetHeight);
		L.RegFunction("GetFloor", GetFloor);
		L.RegFunction("CorrectFindHeight", CorrectFindHeight);
		L.RegFunction("GetHeightAccurate", GetHeightAccurate);
		L.RegFunction("GetHeights", GetHeights);
		L.RegFunction("TryGetNextStep", TryGetNextStep);
		L.RegFunction("TryGetPath", TryGetPath);
		L.RegFunction("TryGetPathNew", TryGetPathNew);
		L.RegFunction("IsPointBlock", IsPointBlock);
		L.RegFunction("CalcNextHeight", CalcNextHeight);
		L.RegFunction("CalcNextStep", CalcNextStep);
		L.RegFunction("GetBoundingBoxRadius", GetBoundingBoxRadius);
		L.RegFunction("TryRaycastTerrain", TryRaycastTerrain);
		L.RegFunction("TryRaycastCollider", TryRaycastCollider);
		L.RegFunction("GetBallCollision", GetBallCollision);
		L.RegFunction("TryGetPathByUID", TryGetPathByUID);
		// Lua creates instances with MNavigationMgr.New(); the callback behind it accepts no
		// arguments.
		L.RegFunction("New", _CreateZalnoRel_MNavigationMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setter leaves these properties readable from Lua but gives Lua no way to assign
		// them.
		L.RegVar("_height_per_diff", get__height_per_diff, null);
		L.RegVar("CppMgr", get_CppMgr, null);
		L.RegVar("CppNav", get_CppNav, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// platforms need before the Lua runtime can call into it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The only argument is the receiver, so the call must use a colon, as in mgr:Init().
			// Any other count raises a Lua error before Init runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 does not hold an MNavigationMgr, so obj has
			// the right type before the call.
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			// The return value tells Lua how many values on top of the stack are results; here it
			// is the single boolean.
			return 1;
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error, so it unwinds through the Lua call
			// instead of crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			obj.Uninit();
			// Zero results means the Lua call evaluates to nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getSceneName(IntPtr L)
	{
		try
		{
			// lua_gettop counts the receiver as well, so a count of 2 means one real argument.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				// luaL_checknumber raises a Lua error for a non-number and otherwise returns a
				// double; the cast drops the fraction, so 7.9 becomes 7.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				string o = obj.getSceneName(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// In the three-argument form, the extra number is cast to int the same way: 2.6
				// becomes 2.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				string o = obj.getSceneName(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			// This runs only when the count matches no overload. For example, mgr:getSceneName()
			// gives a count of 1.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNavigationMgr.getSceneName");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getV3Glb(IntPtr L)
	{
		try
		{
			// Three forms are accepted: count 1 takes no argument, count 2 takes one Unity vector,
			// and count 4 takes three separate numbers. A count of 3 falls through to the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				ROGameLibs.Vector3 o = obj.getV3Glb();
				// The result is a ROGameLibs.Vector3, not a Unity vector, so it goes through the
				// generic object push and Lua holds a reference to it.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				// ToVector3 reads a Lua-side Vector3 into a new Unity struct.
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				ROGameLibs.Vector3 o = obj.getV3Glb(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				ROGameLibs.Vector3 o = obj.getV3Glb(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNavigationMgr.getV3Glb");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int releaseV3Glb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			// CheckObject requires a ROGameLibs.Vector3 object here, the same type getV3Glb
			// pushes. A Lua vector table is rejected.
			ROGameLibs.Vector3 arg0 = (ROGameLibs.Vector3)ToLua.CheckObject<ROGameLibs.Vector3>(L, 2);
			obj.releaseV3Glb(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSceneLoaded(IntPtr L)
	{
		try
		{
			// Uses the same count-based dispatch as getSceneName: one uint id, optionally followed
			// by an int.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				obj.OnSceneLoaded(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.OnSceneLoaded(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNavigationMgr.OnSceneLoaded");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPtValid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			// The vector is copied into a struct, so nothing the method does can change the
			// caller's Lua vector.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			bool o = obj.IsPtValid(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetClosetValidPt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// arg0 is a local copy that the method may overwrite through ref. The wrapper pushes
			// that copy back, so Lua writes ok, pos = mgr:TryGetClosetValidPt(pos).
			bool o = obj.TryGetClosetValidPt(ref arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg0);
			// Two results are returned: the boolean, then the possibly adjusted vector, in that
			// order.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrySetHeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// Works like TryGetClosetValidPt. The vector Lua receives second holds whatever the
			// method left in the ref copy, even when the boolean is false.
			bool o = obj.TrySetHeight(ref arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg0);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetNearstValidPt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// Works like the other ref-vector wrappers: the boolean comes first and the adjusted
			// copy second.
			bool o = obj.TryGetNearstValidPt(ref arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg0);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckPointIsValid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			bool o = obj.CheckPointIsValid(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KickBlockedTest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			// The out variable starts unassigned, and the method must assign it before the wrapper
			// pushes it as the second result.
			UnityEngine.Vector3 arg2;
			bool o = obj.KickBlockedTest(arg0, arg1, out arg2);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ValidatePositionIncorrect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			bool o = obj.ValidatePositionIncorrect(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetCastPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// The ref copy of the input vector comes back as the second result, whatever the
			// boolean.
			bool o = obj.TryGetCastPoint(ref arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg0);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetHeight(IntPtr L)
	{
		try
		{
			// There are three overloads. Count 3 takes two numbers. Both count-4 forms take three
			// Lua numbers, and the third is read as a float or as a uint. The branches are tested
			// in order, and the first whose TypeChecker test passes is called.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2;
				bool o = obj.TryGetHeight(arg0, arg1, out arg2);
				LuaDLL.lua_pushboolean(L, o);
				// Widening the float out value to double for Lua is exact, so no precision is lost
				// on the way back.
				LuaDLL.lua_pushnumber(L, (double)arg2);
				return 2;
			}
			else if (count == 4 && TypeChecker.CheckTypes<float, float, float>(L, 2))
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3;
				bool o = obj.TryGetHeight(arg0, arg1, arg2, out arg3);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushnumber(L, (double)arg3);
				return 2;
			}
			else if (count == 4 && TypeChecker.CheckTypes<float, float, uint>(L, 2))
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2;
				// In this overload the out height is the third C# parameter and the uint is the
				// fourth, but Lua still passes the uint as its third argument.
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 4);
				bool o = obj.TryGetHeight(arg0, arg1, out arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushnumber(L, (double)arg2);
				return 2;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNavigationMgr.TryGetHeight");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFloor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			int o = obj.GetFloor(arg0);
			// The int floor value is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CorrectFindHeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// CheckObject returns the List instance that Lua already holds, so the method works on
			// that same list and not on a copy.
			System.Collections.Generic.List<float> arg1 = (System.Collections.Generic.List<float>)ToLua.CheckObject<System.Collections.Generic.List<float>>(L, 3);
			// The vector is passed by ref and pushed back as the second result. The list stays
			// with Lua's existing reference.
			bool o = obj.CorrectFindHeight(ref arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg0);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeightAccurate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			// Only the first vector is passed by ref; the second is read-only input. Lua gets back
			// the boolean and the first vector.
			bool o = obj.GetHeightAccurate(ref arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg0);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeights(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count 4 takes two numbers and a list. Count 5 adds a trailing uint that is truncated
			// from the Lua number.
			if (count == 4)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.List<float> arg2 = (System.Collections.Generic.List<float>)ToLua.CheckObject<System.Collections.Generic.List<float>>(L, 4);
				// Only the boolean is returned. Anything the method writes into arg2 reaches Lua
				// through the shared list object.
				bool o = obj.GetHeights(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.List<float> arg2 = (System.Collections.Generic.List<float>)ToLua.CheckObject<System.Collections.Generic.List<float>>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.GetHeights(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNavigationMgr.GetHeights");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetNextStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 arg2;
			// The float argument is truncated to single precision before the call. The out vector
			// is pushed as the second result.
			bool o = obj.TryGetNextStep(arg0, arg1, out arg2);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			System.Collections.Generic.List<UnityEngine.Vector3> arg2 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4);
			// The path list is the caller's own List object, so Lua reads any points the method
			// leaves in it after checking the boolean.
			bool o = obj.TryGetPath(arg0, arg1, arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetPathNew(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			System.Collections.Generic.List<UnityEngine.Vector3> arg2 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4);
			// This works like TryGetPath but returns an ErrorCode enum in place of a boolean. The
			// enum is pushed as a single result.
			TALNEVEX.ErrorCode o = obj.TryGetPathNew(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPointBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			bool o = obj.IsPointBlock(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalcNextHeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			float o = obj.CalcNextHeight(arg0);
			// The single float result is widened to a Lua number.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalcNextStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			// Both vectors are inputs, and the computed vector is the only result.
			UnityEngine.Vector3 o = obj.CalcNextStep(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBoundingBoxRadius(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			// The third vector is ref: its starting value comes from Lua, and the value after the
			// call is pushed as the second result.
			bool o = obj.GetBoundingBoxRadius(arg0, arg1, ref arg2);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryRaycastTerrain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			UnityEngine.Vector3 arg2;
			// The out vector holds the hit position the method reports and is pushed after the
			// boolean.
			bool o = obj.TryRaycastTerrain(arg0, arg1, out arg2);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryRaycastCollider(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			UnityEngine.Vector3 arg2;
			// Same calling shape as TryRaycastTerrain: two input vectors, then a boolean and an
			// out vector.
			bool o = obj.TryRaycastCollider(arg0, arg1, out arg2);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBallCollision(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 arg2;
			// Takes a vector and a float radius argument and returns the boolean and an out
			// vector.
			bool o = obj.GetBallCollision(arg0, arg1, out arg2);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetPathByUID(IntPtr L)
	{
		try
		{
			// Count 5 passes the corridor object, the vector list and two vectors. Count 6 adds a
			// trailing float. Any other count raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				// Both objects must be the exact wrapper types that CheckObject expects. Lua
				// vector tables are not accepted for these two slots.
				ROGameLibs.SWIGTYPE_p_ROGameLibs__CorridorStep arg0 = (ROGameLibs.SWIGTYPE_p_ROGameLibs__CorridorStep)ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_ROGameLibs__CorridorStep>(L, 2);
				ROGameLibs.Vector3Vector arg1 = (ROGameLibs.Vector3Vector)ToLua.CheckObject<ROGameLibs.Vector3Vector>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				bool o = obj.TryGetPathByUID(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)ToLua.CheckObject<ZalnoRel.MNavigationMgr>(L, 1);
				ROGameLibs.SWIGTYPE_p_ROGameLibs__CorridorStep arg0 = (ROGameLibs.SWIGTYPE_p_ROGameLibs__CorridorStep)ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_ROGameLibs__CorridorStep>(L, 2);
				ROGameLibs.Vector3Vector arg1 = (ROGameLibs.Vector3Vector)ToLua.CheckObject<ROGameLibs.Vector3Vector>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				bool o = obj.TryGetPathByUID(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNavigationMgr.TryGetPathByUID");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MNavigationMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New is called with a dot and no arguments, so the count is 0. Any argument leads to
			// the ctor error below.
			if (count == 0)
			{
				ZalnoRel.MNavigationMgr o = new ZalnoRel.MNavigationMgr();
				// PushObject registers the new instance with the Lua side, which then holds a
				// reference to it.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MNavigationMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__height_per_diff(IntPtr L)
	{
		try
		{
			// The field is static, so no receiver is read from the stack, and the value is widened
			// to a Lua number.
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.MNavigationMgr._height_per_diff);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CppMgr(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the receiver to the error
		// helper.
		object o = null;

		try
		{
			// ToObject does no type check. A wrong type throws at the cast below, and a nil
			// receiver passes the cast as null and then throws at the property read.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)o;
			ROGameLibs.RONavigationManager ret = obj.CppMgr;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When the receiver is nil, the helper reports the given nil-index message instead of
			// the raw exception text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CppMgr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CppNav(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MNavigationMgr obj = (ZalnoRel.MNavigationMgr)o;
			// Same pattern as get_CppMgr: the property value is pushed as one result.
			ROGameLibs.MNavigation ret = obj.CppNav;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CppNav on a nil value");
		}
	}
}
