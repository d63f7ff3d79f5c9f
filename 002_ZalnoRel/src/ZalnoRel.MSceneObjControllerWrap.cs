/*
 * Exposes ZalnoRel.MSceneObjController to Lua through the ToLua binding layer. Register adds each
 * wrapper function and property accessor to the Lua class table. Every wrapper is a static
 * callback that reads its arguments off the Lua stack, calls the matching member on the C#
 * instance and pushes any result back. Instance methods expect the controller at stack index 1, as
 * the colon call syntax supplies it, with further arguments after it. Each callback returns the
 * count of values it left on the stack and turns a thrown exception into a Lua error, so no C#
 * exception unwinds into the native Lua runtime. Methods with optional parameters are dispatched
 * on the argument count, and the wrapper supplies the default values itself.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSceneObjControllerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call lands in the class opened by BeginClass, so they have to
	/// stay between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares the MoonCommonLib.MSingleton base as this class's parent in the Lua
		// registration.
		L.BeginClass(typeof(ZalnoRel.MSceneObjController), typeof(MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>));
		L.RegFunction("ProgressTime", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.ProgressTime));
		L.RegFunction("OnLogout", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.OnLogout));
		L.RegFunction("Uninit", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.Uninit));
		L.RegFunction("Init", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.Init));
		L.RegFunction("SetProgress", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.SetProgress));
		L.RegFunction("ShowButton", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.ShowButton));
		L.RegFunction("HideButton", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.HideButton));
		L.RegFunction("OnClicked", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.OnClicked));
		L.RegFunction("OnClickedStandAloneSceneUI", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.OnClickedStandAloneSceneUI));
		L.RegFunction("UpdateVisible", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.UpdateVisible));
		L.RegFunction("Update", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.Update));
		// New is bound to the wrapper constructor, which creates an instance with a plain new
		// rather than going through the singleton base.
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap._CreateZalnoRel_MSceneObjController));
		// __tostring uses the shared ToLua helper, so printing an instance in Lua shows the C#
		// object's string form.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter callback, and Lua reads and writes of the
		// member go through them.
		L.RegVar("nowSceneObjInfo", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.get_nowSceneObjInfo), new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.set_nowSceneObjInfo));
		L.RegVar("IsForceShow", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.get_IsForceShow), new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.set_IsForceShow));
		L.RegVar("IsPlaying", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.get_IsPlaying), new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.set_IsPlaying));
		// Passing null as the setter leaves TriggerID without a write accessor in Lua.
		L.RegVar("TriggerID", new LuaCSFunction(ZalnoRel_MSceneObjControllerWrap.get_TriggerID), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code, which
	/// ahead-of-time compiled builds need for Lua to invoke it; the same holds for every callback
	/// below. Only an empty stack is accepted: calling New with colon syntax pushes the class table
	/// as argument 1, so lua_gettop returns 1 and the call is rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MSceneObjController(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZalnoRel.MSceneObjController o = new ZalnoRel.MSceneObjController();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneObjController.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ProgressTime(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount requires exactly three stack slots: the controller, the scene object
			// info and the time.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
			ZalnoRel.MSceneObjInfo obj = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 2);
			// luaL_checknumber returns a double that is narrowed to float, so a Lua number such as
			// 0.1 arrives with float precision; a non-number argument raises a Lua error instead.
			float progressTime = (float)LuaDLL.luaL_checknumber(L, 3);
			zalnoRel_MSceneObjController.ProgressTime(obj, progressTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLogout(IntPtr L)
	{
		int result;
		try
		{
			// Two call shapes are accepted, the controller alone or the controller plus a boolean;
			// any other count ends in the error below.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
				// With no second argument the wrapper passes true for the isReconnect parameter.
				zalnoRel_MSceneObjController.OnLogout(true);
				result = 0;
			}
			else if (num == 2)
			{
				ZalnoRel.MSceneObjController zalnoRel_MSceneObjController2 = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
				bool isReconnect = LuaDLL.luaL_checkboolean(L, 2);
				zalnoRel_MSceneObjController2.OnLogout(isReconnect);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneObjController.OnLogout");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Uninit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
			zalnoRel_MSceneObjController.Uninit();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
			// Init returns a bool, which is pushed as one Lua boolean, hence the result count of 1
			// rather than 0.
			bool b = zalnoRel_MSceneObjController.Init();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetProgress(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
			ZalnoRel.MSceneObjInfo obj = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 2);
			zalnoRel_MSceneObjController.SetProgress(obj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowButton(IntPtr L)
	{
		int result;
		try
		{
			// A count of 2 means controller and info, and a count of 3 adds the isOtherButtonShow
			// flag.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
				ZalnoRel.MSceneObjInfo obj = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 2);
				// Without the flag the wrapper passes false, unlike OnLogout, whose default is
				// true.
				zalnoRel_MSceneObjController.ShowButton(obj, false);
				result = 0;
			}
			else if (num == 3)
			{
				ZalnoRel.MSceneObjController zalnoRel_MSceneObjController2 = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
				ZalnoRel.MSceneObjInfo obj2 = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 2);
				bool isOtherButtonShow = LuaDLL.luaL_checkboolean(L, 3);
				zalnoRel_MSceneObjController2.ShowButton(obj2, isOtherButtonShow);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneObjController.ShowButton");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideButton(IntPtr L)
	{
		int result;
		try
		{
			// Three call shapes share the name: one argument passes null, and two arguments go to
			// the MSceneObjInfo overload or the int overload depending on the type at index 2. The
			// MSceneObjInfo test comes first, so a value that passes it never reaches the int
			// branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
				// The null literal binds to the MSceneObjInfo overload, because an int parameter
				// cannot take null.
				zalnoRel_MSceneObjController.HideButton(null);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<ZalnoRel.MSceneObjInfo>(L, 2))
			{
				ZalnoRel.MSceneObjController zalnoRel_MSceneObjController2 = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
				// ToObject is used without a further check because CheckTypes already confirmed
				// the type at index 2.
				ZalnoRel.MSceneObjInfo obj = (ZalnoRel.MSceneObjInfo)ToLua.ToObject(L, 2);
				zalnoRel_MSceneObjController2.HideButton(obj);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ZalnoRel.MSceneObjController zalnoRel_MSceneObjController3 = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
				// The double from lua_tonumber is truncated toward zero by the int cast, so for
				// values in int range 5.9 becomes mask 5.
				int buttonTypeMask = (int)LuaDLL.lua_tonumber(L, 2);
				zalnoRel_MSceneObjController3.HideButton(buttonTypeMask);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneObjController.HideButton");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClicked(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
			zalnoRel_MSceneObjController.OnClicked();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClickedStandAloneSceneUI(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
			// The index is truncated toward zero, so 2.7 from Lua calls with 2; a non-number
			// raises a Lua error.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			zalnoRel_MSceneObjController.OnClickedStandAloneSceneUI(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateVisible(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
			zalnoRel_MSceneObjController.UpdateVisible();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)ToLua.CheckObject<ZalnoRel.MSceneObjController>(L, 1);
			// Lua passes the frame time as a number, and it is narrowed to float before the update
			// call.
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			zalnoRel_MSceneObjController.Update(deltaTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nowSceneObjInfo(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			// Property getters read index 1 with ToObject and a plain cast instead of CheckObject.
			// A nil self makes the member access throw, a self of another type makes the cast
			// throw, and the catch reports either with the message below.
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)result2;
			ZalnoRel.MSceneObjInfo nowSceneObjInfo = zalnoRel_MSceneObjController.nowSceneObjInfo;
			ToLua.PushObject(L, nowSceneObjInfo);
			result = 1;
		}
		catch (Exception e)
		{
			// The object read from index 1 is passed along with a nil-indexing message, so the Lua
			// error can reflect whether the receiver was nil.
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index nowSceneObjInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsForceShow(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)result2;
			bool isForceShow = zalnoRel_MSceneObjController.IsForceShow;
			LuaDLL.lua_pushboolean(L, isForceShow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index IsForceShow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsPlaying(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)result2;
			bool isPlaying = zalnoRel_MSceneObjController.IsPlaying;
			LuaDLL.lua_pushboolean(L, isPlaying);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index IsPlaying on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TriggerID(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)result2;
			int triggerID = zalnoRel_MSceneObjController.TriggerID;
			// TriggerID is an int, so it is pushed with lua_pushinteger rather than as a double.
			LuaDLL.lua_pushinteger(L, triggerID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index TriggerID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nowSceneObjInfo(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)result2;
			// The new value goes through CheckObject, so a value of another type raises a Lua
			// error before the field is changed.
			ZalnoRel.MSceneObjInfo nowSceneObjInfo = (ZalnoRel.MSceneObjInfo)ToLua.CheckObject<ZalnoRel.MSceneObjInfo>(L, 2);
			zalnoRel_MSceneObjController.nowSceneObjInfo = nowSceneObjInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index nowSceneObjInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsForceShow(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)result2;
			// luaL_checkboolean requires a boolean at index 2; setters push nothing, so they
			// return 0.
			bool isForceShow = LuaDLL.luaL_checkboolean(L, 2);
			zalnoRel_MSceneObjController.IsForceShow = isForceShow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index IsForceShow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsPlaying(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjController zalnoRel_MSceneObjController = (ZalnoRel.MSceneObjController)result2;
			bool isPlaying = LuaDLL.luaL_checkboolean(L, 2);
			zalnoRel_MSceneObjController.IsPlaying = isPlaying;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index IsPlaying on a nil value");
		}
		return result;
	}
}
