/*
 * Exposes the scene singleton type to Lua through tolua. Register builds one Lua class table that
 * maps each method name and property name to a static callback in this class. When Lua calls one
 * of these names, the callback checks the stack arguments, converts Lua numbers into the C#
 * parameter types, calls the instance and pushes any result back. Register has to run on a
 * LuaState before Lua code can use MScene.New or any member. The callbacks keep no state of their
 * own, so every value read or written lives on the MScene instance taken from the stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for ZalnoRel.MScene. Every callback follows the same contract: it reads its
/// arguments from the Lua stack by position, with the instance at index 1. It returns the number of
/// values it pushed. Any managed exception is turned into a Lua error by toluaL_exception instead
/// of escaping into native code.
/// </summary>
public class ZalnoRel_MSceneWrap
{
	/// <summary>
	/// All registrations sit between BeginClass and EndClass, which open and close the class table.
	/// The second argument names MSingleton&lt;MScene&gt; as the base type of this binding. Names
	/// added after EndClass would not land in this class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MScene), typeof(MoonCommonLib.MSingleton<ZalnoRel.MScene>), null);
		L.RegFunction("UpdateSceneLineData", UpdateSceneLineData);
		L.RegFunction("MarkChangingLine", MarkChangingLine);
		L.RegFunction("ClearListSceneLine", ClearListSceneLine);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Update", Update);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("OnLeaveScene", OnLeaveScene);
		L.RegFunction("OnSceneLoaded", OnSceneLoaded);
		L.RegFunction("OnEnterScene", OnEnterScene);
		L.RegFunction("BeforeLoadScene", BeforeLoadScene);
		L.RegFunction("AfterLoadScene", AfterLoadScene);
		L.RegFunction("ResendDoEnterScene", ResendDoEnterScene);
		L.RegFunction("OnReceivedDoEnterScene", OnReceivedDoEnterScene);
		L.RegFunction("TransferScene", TransferScene);
		L.RegFunction("SwitchScene", SwitchScene);
		L.RegFunction("SetActivedScene", SetActivedScene);
		L.RegFunction("GetReviveIndex", GetReviveIndex);
		L.RegFunction("SetCameraRotAtRevive", SetCameraRotAtRevive);
		L.RegFunction("IsThemeDungeon", IsThemeDungeon);
		L.RegFunction("IsLineCrowd", IsLineCrowd);
		L.RegFunction("IsTransfer", IsTransfer);
		// Lua has no C# constructor syntax, so construction is exposed as a function named New.
		// The __tostring entry routes Lua's tostring() through ToLua.op_ToString.
		L.RegFunction("New", _CreateZalnoRel_MScene);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. A null setter makes the property read-only
		// from Lua.
		L.RegVar("SwitchSceneType", get_SwitchSceneType, set_SwitchSceneType);
		L.RegVar("SceneUID", get_SceneUID, null);
		L.RegVar("SceneID", get_SceneID, null);
		L.RegVar("ServerSceneId", get_ServerSceneId, null);
		L.RegVar("SceneLine", get_SceneLine, set_SceneLine);
		L.RegVar("ToSceneID", get_ToSceneID, null);
		L.RegVar("ActivedSceneName", get_ActivedSceneName, null);
		L.RegVar("GameCamera", get_GameCamera, null);
		L.RegVar("SceneEntered", get_SceneEntered, null);
		L.RegVar("SceneServerReady", get_SceneServerReady, set_SceneServerReady);
		L.RegVar("IsPvp", get_IsPvp, null);
		L.RegVar("IsPvpPre", get_IsPvpPre, null);
		L.RegVar("IsWild", get_IsWild, null);
		L.RegVar("OpenShakeFunc", get_OpenShakeFunc, set_OpenShakeFunc);
		L.RegVar("SceneData", get_SceneData, null);
		L.RegVar("SceneLineDatas", get_SceneLineDatas, null);
		L.RegVar("SceneLineCount", get_SceneLineCount, null);
		L.RegVar("SceneLoader", get_SceneLoader, null);
		L.RegVar("LoadingLoader", get_LoadingLoader, null);
		L.RegVar("SceneTransfer", get_SceneTransfer, null);
		L.RegVar("IsWaitForServer", get_IsWaitForServer, null);
		L.RegVar("EnvironmentMgr", get_EnvironmentMgr, null);
		// PeriodType and WeatherType pass a null getter, so Lua can assign them but cannot read
		// them back through this binding.
		L.RegVar("PeriodType", null, set_PeriodType);
		L.RegVar("WeatherType", null, set_WeatherType);
		L.RegVar("TimeMgr", get_TimeMgr, null);
		L.RegVar("IsPlayOtherBGM", get_IsPlayOtherBGM, set_IsPlayOtherBGM);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MScene(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which is the number of arguments
			// Lua passed. New accepts exactly zero. MScene.New() succeeds, but MScene:New() fails,
			// because colon syntax pushes the class table as an extra argument and makes the count
			// 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				var obj = new ZalnoRel.MScene();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any nonzero count, such as New(1), ends here as a Lua error naming the
				// constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MScene.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateSceneLineData(IntPtr L)
	{
		try
		{
			// A count of 2 means the instance plus one argument. With colon syntax,
			// scene:UpdateSceneLineData(list), Lua supplies the instance itself. A wrong count
			// raises an error before the instance is read.
			ToLua.CheckArgsCount(L, 2);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			// The second value has to be userdata that wraps a RepeatedField<SceneLineData>. This
			// line has no path that builds one from a plain Lua table.
			var arg0 = (Google.Protobuf.Collections.RepeatedField<TALNEVEX.SceneLineData>)ToLua.CheckObject(L, 2, typeof(Google.Protobuf.Collections.RepeatedField<TALNEVEX.SceneLineData>));
			obj.UpdateSceneLineData(arg0);
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MarkChangingLine(IntPtr L)
	{
		try
		{
			// A count of 1 means only the instance is expected. Dot syntax without an explicit
			// self fails this check, and so does passing any extra argument.
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			obj.MarkChangingLine();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearListSceneLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			obj.ClearListSceneLine();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			// The C# bool returned by Init reaches Lua as a real boolean, so a Lua condition on it
			// behaves as expected.
			var result = obj.Init();
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			// luaL_checknumber returns a double, which is narrowed here to float. Digits beyond
			// single precision are lost; for example, 0.1 becomes the nearest float, not the exact
			// double. A non-number at index 2 raises a Lua error.
			var arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			// Reads the same way as Update: one number narrowed to float, with the instance at
			// index 1.
			var arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LateUpdate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLeaveScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			// luaL_checkboolean expects a boolean at index 2. A Lua caller passes true or false
			// here, not nil or a number standing in for a truth value.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnLeaveScene(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSceneLoaded(IntPtr L)
	{
		try
		{
			// The overload is chosen purely by the total stack count, which includes the instance.
			// scene:OnSceneLoaded(10, 2, true) gives 4 and calls the three-parameter form. Adding
			// a fourth number gives 5, and adding a fifth gives 6.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
				// Casting the double to UInt32 drops any fractional part, so 3.9 arrives as 3.
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				var arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.OnSceneLoaded(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				var arg2 = LuaDLL.luaL_checkboolean(L, 4);
				// The fourth C# parameter is an int, read from the fifth stack slot. It is present
				// only in the 5 and 6 argument forms.
				var arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.OnSceneLoaded(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				var arg2 = LuaDLL.luaL_checkboolean(L, 4);
				var arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				// The fifth C# parameter exists only in the six-value form and is read as UInt32.
				var arg4 = (System.UInt32)LuaDLL.luaL_checknumber(L, 6);
				obj.OnSceneLoaded(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Any other count, such as 3 or 7 stack values, ends here as a Lua error naming
				// OnSceneLoaded.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MScene.OnSceneLoaded");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnterScene(IntPtr L)
	{
		try
		{
			// Unlike OnSceneLoaded, this entry has a single fixed shape: instance, two numbers and
			// a boolean, four values in all.
			ToLua.CheckArgsCount(L, 4);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
			var arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.OnEnterScene(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeforeLoadScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			obj.BeforeLoadScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AfterLoadScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			obj.AfterLoadScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResendDoEnterScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			obj.ResendDoEnterScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnReceivedDoEnterScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			obj.OnReceivedDoEnterScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TransferScene(IntPtr L)
	{
		try
		{
			// The count decides whether the camera fade comes from Lua. Four values (instance and
			// three numbers) use a default fade. Five values read the fade from index 5.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				var arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				// When Lua leaves out the fade, CameraFadeTypeFade is passed, so
				// scene:TransferScene(a, b, c) behaves like passing that enum value explicitly.
				obj.TransferScene(arg0, arg1, arg2, TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade);
				return 0;
			}
			else if (count == 5)
			{
				var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				var arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				// The fade must be passed as the TALNEVEX enum object exposed to Lua, not a bare
				// number. A number fails CheckObject and raises a Lua error.
				TALNEVEX.EnterSceneCameraFadeType arg3 = (TALNEVEX.EnterSceneCameraFadeType)ToLua.CheckObject(L, 5, typeof(TALNEVEX.EnterSceneCameraFadeType));
				obj.TransferScene(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Counts other than 4 or 5, for example a call with only two numbers, raise a Lua
				// error instead of picking a default.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MScene.TransferScene");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchScene(IntPtr L)
	{
		try
		{
			// Five values are required: the instance followed by four numbers, read in the order
			// UInt32, int, UInt32, UInt32.
			ToLua.CheckArgsCount(L, 5);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			// The second C# parameter is a signed int, unlike its UInt32 neighbours. Its cast from
			// double also drops any fractional part.
			var arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
			System.UInt32 arg3 = (System.UInt32)LuaDLL.luaL_checknumber(L, 5);
			obj.SwitchScene(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActivedScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			// The number is truncated to int before the call, so 1.5 arrives as 1.
			var arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetActivedScene(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReviveIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			var result = obj.GetReviveIndex();
			// The result is pushed with lua_pushinteger, so Lua receives an integer number.
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCameraRotAtRevive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			obj.SetCameraRotAtRevive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsThemeDungeon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			var result = obj.IsThemeDungeon(arg0);
			// The result reaches Lua as a number, not a boolean. A Lua caller has to compare the
			// value, because 0 counts as true in a Lua condition.
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLineCrowd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			var arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The line index arrives as an int, and the boolean answer is pushed back as a Lua
			// boolean.
			var result = obj.IsLineCrowd(arg0);
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsTransfer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);

			var obj = (ZalnoRel.MScene)ToLua.CheckObject<ZalnoRel.MScene>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			// The id is read as UInt32, and the result is pushed as a Lua boolean.
			var result = obj.IsTransfer(arg0);
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SwitchSceneType(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// a message. A nil instance can then be reported as indexing a nil value rather than as a
		// raw managed exception.
		object o = null;

		try
		{
			// Getters use ToObject instead of CheckObject, so there is no type check up front. A
			// value of the wrong type fails the cast to MScene on the next line, and that failure
			// goes through the catch.
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SwitchSceneType;
			// ToLua.Push picks its overload from the static type of ret, so the enum reaches Lua
			// through the enum-specific push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SwitchSceneType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneUID;
			// lua_pushnumber hands the value to Lua as a Lua number. Setting it back from Lua is
			// not possible, because SceneUID was registered without a setter.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneUID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerSceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.ServerSceneId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerSceneId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneLine;
			// SceneLine is readable and writable. The value read here is whatever set_SceneLine or
			// the instance last stored.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneLine on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ToSceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.ToSceneID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToSceneID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActivedSceneName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.ActivedSceneName;
			// The scene name crosses into Lua as a Lua string, a copy made by lua_pushstring.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActivedSceneName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.GameCamera;
			// PushObject wraps the camera object as userdata, so Lua code works on the same object
			// the instance holds, not on a copy of its fields.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneEntered(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneEntered;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneEntered on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneServerReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneServerReady;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneServerReady on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPvp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.IsPvp;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPvp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPvpPre(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.IsPvpPre;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPvpPre on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsWild(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.IsWild;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWild on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenShakeFunc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.OpenShakeFunc;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OpenShakeFunc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneLineDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneLineDatas;
			// PushSealed is used for this collection property instead of PushObject.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneLineDatas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneLineCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneLineCount;
			// The count goes out with lua_pushinteger, so Lua sees an integer rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneLineCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneLoader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneLoader;
			// SceneLoader, LoadingLoader and SceneTransfer all go through ToLua.Push, which
			// selects the overload from the property's declared type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneLoader on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoadingLoader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.LoadingLoader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadingLoader on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneTransfer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.SceneTransfer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneTransfer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsWaitForServer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.IsWaitForServer;
			// Read-only from Lua; there is no set_IsWaitForServer, so only C# code can change this
			// flag.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWaitForServer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnvironmentMgr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.EnvironmentMgr;
			// EnvironmentMgr and TimeMgr are exposed as wrapped objects, so Lua can call into them
			// directly once they are read.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnvironmentMgr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeMgr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.TimeMgr;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeMgr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPlayOtherBGM(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			var ret = obj.IsPlayOtherBGM;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayOtherBGM on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SwitchSceneType(IntPtr L)
	{
		object o = null;

		try
		{
			// For a Lua assignment such as scene.SwitchSceneType = v, tolua places the instance at
			// index 1 and the new value at index 2.
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			// The new value must be a TALNEVEX.SwitchSceneType enum object. Plain numbers from Lua are
			// rejected by CheckObject.
			TALNEVEX.SwitchSceneType arg0 = (TALNEVEX.SwitchSceneType)ToLua.CheckObject(L, 2, typeof(TALNEVEX.SwitchSceneType));
			obj.SwitchSceneType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SwitchSceneType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			// The line number is read as a double and cast to UInt32, so scene.SceneLine = 2.8
			// stores 2.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.SceneLine = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneLine on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneServerReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			// Assigning nil or a number instead of true or false is rejected by luaL_checkboolean,
			// and the catch turns that into a Lua error.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SceneServerReady = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneServerReady on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OpenShakeFunc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			// Same boolean rule as the other flag setters: only an actual Lua boolean is accepted
			// as the new value.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OpenShakeFunc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OpenShakeFunc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PeriodType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			// PeriodType is write-only from Lua. The value is truncated to int, so 2.7 is stored
			// as 2, and Lua cannot read it back to confirm the result.
			var arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PeriodType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PeriodType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WeatherType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			// WeatherType follows the same rule as PeriodType: it is truncated to int and is
			// write-only from Lua.
			var arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WeatherType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeatherType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsPlayOtherBGM(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (ZalnoRel.MScene)o;
			// The flag set here can be read back through get_IsPlayOtherBGM, which pushes it as a
			// Lua boolean.
			var arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPlayOtherBGM = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayOtherBGM on a nil value");
		}
	}
}
