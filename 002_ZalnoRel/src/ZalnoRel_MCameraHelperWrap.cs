/*
 * Registers a static Lua library named MCameraHelper, with no constructor or instance members,
 * whose functions each forward to the static C# method of the same name. Each callback validates
 * its arguments from the Lua stack, starting at slot 1 because there is no self, calls the helper,
 * pushes any result and returns how many values it pushed. Where the C# side has overloads, the
 * callback inspects the argument count with lua_gettop and picks the overload with that many
 * parameters; other counts raise a Lua error naming the method. Exceptions from the helpers are
 * caught and converted to Lua errors. The library is only reachable after Register has run
 * EndStaticLibs.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCameraHelperWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs creates a plain function table, so scripts call MCameraHelper.Name(...)
		// with a dot rather than a colon.
		L.BeginStaticLibs("MCameraHelper");
		L.RegFunction("CameraLookAtTarget", CameraLookAtTarget);
		L.RegFunction("CntPos", CntPos);
		L.RegFunction("TryGetTerDis", TryGetTerDis);
		L.RegFunction("AdjustRotY", AdjustRotY);
		L.RegFunction("NormalizeDegree", NormalizeDegree);
		L.RegFunction("UniformCloseUpAngle", UniformCloseUpAngle);
		L.RegFunction("CloseUp", CloseUp);
		L.RegFunction("Slow", Slow);
		L.RegFunction("BackTrackSlow", BackTrackSlow);
		L.RegFunction("StopMove", StopMove);
		L.RegFunction("SetCountDownCamera", SetCountDownCamera);
		L.RegFunction("CaptureCamera", CaptureCamera);
		L.RegFunction("ClearCapture", ClearCapture);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks the method as a native callback for ahead-of-time builds. Exactly five
	/// values are required: a camera, two vectors, a number and a third vector.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CameraLookAtTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MCamera arg0 = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
			// Vectors are read with ToVector3 instead of a checking call, unlike the camera and
			// number arguments beside them.
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 5);
			// The helper's bool result is pushed as the single return value.
			bool o = ZalnoRel.MCameraHelper.CameraLookAtTarget(arg0, arg1, arg2, arg3, arg4);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CntPos(IntPtr L)
	{
		try
		{
			// Overload choice rests on the argument count alone; argument types are only checked
			// inside the chosen branch.
			int count = LuaDLL.lua_gettop(L);

			// Four arguments select the overload without the trailing bool, e.g. CntPos(1, 2, 3,
			// v).
			if (count == 4)
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 o = ZalnoRel.MCameraHelper.CntPos(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				UnityEngine.Vector3 o = ZalnoRel.MCameraHelper.CntPos(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			// Reached for any count other than 4 or 5, e.g. CntPos(1, 2, 3).
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCameraHelper.CntPos");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetTerDis(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			// C# requires the out parameter to be assigned before return, so arg1 holds a value
			// even when the helper returns false.
			float arg1;
			bool o = ZalnoRel.MCameraHelper.TryGetTerDis(arg0, out arg1);
			// Two values are pushed, bool first, so Lua writes local ok, dis =
			// MCameraHelper.TryGetTerDis(pos); dis is present whether or not ok is true.
			LuaDLL.lua_pushboolean(L, o);
			LuaDLL.lua_pushnumber(L, (double)arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AdjustRotY(IntPtr L)
	{
		try
		{
			// All seven arguments are mandatory; the vector sits in slot 4 between three leading
			// and three trailing numbers.
			ToLua.CheckArgsCount(L, 7);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
			float arg6 = (float)LuaDLL.luaL_checknumber(L, 7);
			float o = ZalnoRel.MCameraHelper.AdjustRotY(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NormalizeDegree(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			// The Lua number is narrowed to float before the call and the float result is widened
			// back to double when pushed.
			float o = ZalnoRel.MCameraHelper.NormalizeDegree(arg0);
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UniformCloseUpAngle(IntPtr L)
	{
		try
		{
			// Three numbers pick the basic overload and a fourth boolean argument picks the other;
			// any other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float o = ZalnoRel.MCameraHelper.UniformCloseUpAngle(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 4)
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				float o = ZalnoRel.MCameraHelper.UniformCloseUpAngle(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCameraHelper.UniformCloseUpAngle");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseUp(IntPtr L)
	{
		try
		{
			// Dispatch works the same way: three numbers, or three numbers plus a boolean in slot
			// 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float o = ZalnoRel.MCameraHelper.CloseUp(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 4)
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				float o = ZalnoRel.MCameraHelper.CloseUp(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCameraHelper.CloseUp");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Slow(IntPtr L)
	{
		try
		{
			// Slow has three overloads sharing a camera and three numbers; counts 5 and 6 append
			// one or two more numbers, so Slow(cam, 1, 2, 3, 4) takes the middle branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				ZalnoRel.MCamera arg0 = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				ZalnoRel.MCameraHelper.Slow(arg0, arg1, arg2, arg3);
				// The helper returns nothing, so no value is pushed back to Lua.
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MCamera arg0 = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				ZalnoRel.MCameraHelper.Slow(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6)
			{
				ZalnoRel.MCamera arg0 = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				ZalnoRel.MCameraHelper.Slow(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			// Reached for counts below 4 or above 6.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCameraHelper.Slow");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BackTrackSlow(IntPtr L)
	{
		try
		{
			// BackTrackSlow mirrors Slow's dispatch: 4, 5 or 6 arguments, the first being a camera
			// and the rest numbers.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				ZalnoRel.MCamera arg0 = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				ZalnoRel.MCameraHelper.BackTrackSlow(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MCamera arg0 = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				ZalnoRel.MCameraHelper.BackTrackSlow(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6)
			{
				ZalnoRel.MCamera arg0 = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				ZalnoRel.MCameraHelper.BackTrackSlow(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCameraHelper.BackTrackSlow");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopMove(IntPtr L)
	{
		try
		{
			// Exactly one argument, the camera, is accepted; passing none or two raises a Lua
			// error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCamera arg0 = (ZalnoRel.MCamera)ToLua.CheckObject<ZalnoRel.MCamera>(L, 1);
			ZalnoRel.MCameraHelper.StopMove(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCountDownCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This helper takes a scene object rather than a camera, and CheckObject rejects any
			// other type in slot 1.
			ZalnoRel.MSceneObject arg0 = (ZalnoRel.MSceneObject)ToLua.CheckObject<ZalnoRel.MSceneObject>(L, 1);
			ZalnoRel.MCameraHelper.SetCountDownCamera(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CaptureCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CaptureCamera and ClearCapture each take one UI RawImage, checked for type before
			// the helper is called.
			UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 1);
			ZalnoRel.MCameraHelper.CaptureCamera(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearCapture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 1);
			ZalnoRel.MCameraHelper.ClearCapture(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
