/*
 * Exposes the MGameContext class to Lua scripts through the ToLua binding layer. Register opens a
 * class table whose base is MSingleton<MGameContext>, binds a constructor, string conversion and
 * one getter (plus an optional setter) per exposed property, and then closes the table. BeginClass
 * and EndClass must bracket all of these registrations. Each callback follows the Lua C-function
 * contract: it reads arguments from the Lua stack L, pushes its results and returns how many it
 * pushed. Instance accessors take the context object from stack slot 1, and setters take the new
 * value from slot 2; any .NET exception is turned into a Lua error rather than left to unwind
 * through native Lua frames.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MGameContextWrap 
{
	/// <summary>
	/// Must run against a LuaState before Lua code can refer to MGameContext or any of the names
	/// bound below.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MSingleton<MGameContext> as the base type lets lookups that miss on this class
		// continue to that base's registration.
		L.BeginClass(typeof(MoonCommonLib.MGameContext), typeof(MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>), null);
		// "New" maps to a constructor callback that accepts zero arguments and nothing else.
		L.RegFunction("New", _CreateMoonCommonLib_MGameContext);
		// The __tostring metamethod makes tostring(ctx) in Lua work, routed through ToLua's shared
		// op_ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter leaves the name read-only from Lua. MainChannel and MainLanguage are
		// static on MGameContext, so their getters need no instance.
		L.RegVar("MainChannel", get_MainChannel, null);
		L.RegVar("MainLanguage", get_MainLanguage, null);
		L.RegVar("IsEmulator", get_IsEmulator, null);
		L.RegVar("IsAndroid", get_IsAndroid, null);
		L.RegVar("IsIOS", get_IsIOS, null);
		L.RegVar("IsPC", get_IsPC, null);
		L.RegVar("IsUnityEditor", get_IsUnityEditor, null);
		L.RegVar("IsUnityEditorOrPC", get_IsUnityEditorOrPC, null);
		L.RegVar("IsGameRunningInUnityEditor", get_IsGameRunningInUnityEditor, null);
		L.RegVar("IsGameRunningMode", get_IsGameRunningMode, null);
		L.RegVar("IsGameEditorMode", get_IsGameEditorMode, null);
		// Only seven names get a setter: IsPlayerInGameEditorIsRole, IsSoloMode, IsNetworkRun,
		// RoleCount, Version, CurrentChannel and CurrentLanguage. Every other name is read-only
		// from Lua.
		L.RegVar("IsPlayerInGameEditorIsRole", get_IsPlayerInGameEditorIsRole, set_IsPlayerInGameEditorIsRole);
		L.RegVar("IsSoloMode", get_IsSoloMode, set_IsSoloMode);
		L.RegVar("IsNetworkRun", get_IsNetworkRun, set_IsNetworkRun);
		L.RegVar("RoleCount", get_RoleCount, set_RoleCount);
		L.RegVar("Channel", get_Channel, null);
		L.RegVar("Version", get_Version, set_Version);
		L.RegVar("IsPublish", get_IsPublish, null);
		L.RegVar("IsDebug", get_IsDebug, null);
		L.RegVar("IsOpenGM", get_IsOpenGM, null);
		L.RegVar("IsTest", get_IsTest, null);
		L.RegVar("IsObb", get_IsObb, null);
		L.RegVar("ObbPath", get_ObbPath, null);
		L.RegVar("ABPackMode", get_ABPackMode, null);
		L.RegVar("ZipMode", get_ZipMode, null);
		L.RegVar("ProgramUpdateType", get_ProgramUpdateType, null);
		L.RegVar("HotUpdateType", get_HotUpdateType, null);
		L.RegVar("IsMainChannel", get_IsMainChannel, null);
		L.RegVar("CurrentChannel", get_CurrentChannel, set_CurrentChannel);
		L.RegVar("IsMainLanguage", get_IsMainLanguage, null);
		L.RegVar("CurrentLanguage", get_CurrentLanguage, set_CurrentLanguage);
		L.RegVar("EnableTranslateDebug", get_EnableTranslateDebug, null);
		// Closes the class opened by BeginClass, so every MGameContext registration must come
		// before this call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable callback. AOT platforms need this
	/// so Lua's native side can invoke it through the LuaCSFunction delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMoonCommonLib_MGameContext(System.IntPtr L)
	{
		try
		{
			// On entry, lua_gettop equals the number of arguments Lua passed. MGameContext.New()
			// gives 0, and New(x) gives 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Calls the parameterless constructor directly.
				MoonCommonLib.MGameContext obj = new MoonCommonLib.MGameContext();
				// PushObject wraps obj as Lua userdata, and the 1 returned next tells Lua that one
				// result is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error with this message and
				// constructs nothing.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MoonCommonLib.MGameContext.New");
			}
		}
		catch(Exception e)
		{
			// Converts the caught exception into a Lua error, so a failing constructor surfaces in
			// the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MainChannel(System.IntPtr L)
	{
		try
		{
			// Read from the type rather than an instance, so unlike the instance getters this
			// ignores whatever is in slot 1.
			ToLua.Push(L, MoonCommonLib.MGameContext.MainChannel);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MainLanguage(System.IntPtr L)
	{
		try
		{
			// Same static pattern as MainChannel. ToLua.Push picks the push routine matching
			// MainLanguage's type.
			ToLua.Push(L, MoonCommonLib.MGameContext.MainLanguage);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsEmulator(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can hand the fetched receiver, possibly
		// null, to the error handler.
		object o = null;

		try
		{
			// Slot 1 holds the receiver. Reading ctx.IsEmulator in Lua calls this with ctx at
			// index 1.
			o = ToLua.ToObject(L, 1);
			// Casting null succeeds, so a nil receiver only fails on the property read below with
			// a NullReferenceException, which the catch reports.
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			bool ret = obj.IsEmulator;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Passes o together with the nil-index message so the handler has the receiver when
			// choosing what error to raise.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEmulator on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAndroid(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Same receiver-from-slot-1 pattern as get_IsEmulator. A receiver of another type
			// fails the cast with InvalidCastException.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			bool ret = obj.IsAndroid;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAndroid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsIOS(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			bool ret = obj.IsIOS;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsIOS on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPC(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// The property value is read on each access, so Lua never sees a cached copy from an
			// earlier call.
			bool ret = obj.IsPC;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPC on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsUnityEditor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			bool ret = obj.IsUnityEditor;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUnityEditor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsUnityEditorOrPC(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// A single boolean property on the C# side, pushed as one Lua boolean.
			bool ret = obj.IsUnityEditorOrPC;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUnityEditorOrPC on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGameRunningInUnityEditor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Same getter shape as the ones above; only the property read and the error text
			// differ.
			bool ret = obj.IsGameRunningInUnityEditor;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGameRunningInUnityEditor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGameRunningMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			bool ret = obj.IsGameRunningMode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGameRunningMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGameEditorMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			bool ret = obj.IsGameEditorMode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGameEditorMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPlayerInGameEditorIsRole(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// This getter pairs with set_IsPlayerInGameEditorIsRole, so Lua can both read and
			// write the flag.
			bool ret = obj.IsPlayerInGameEditorIsRole;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayerInGameEditorIsRole on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSoloMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Pairs with set_IsSoloMode.
			bool ret = obj.IsSoloMode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSoloMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNetworkRun(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Pairs with set_IsNetworkRun.
			bool ret = obj.IsNetworkRun;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNetworkRun on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// RoleCount is an int and is pushed as a Lua integer rather than a boolean.
			int ret = obj.RoleCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Channel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Strings go through lua_pushstring, unlike the enum and object getters, which use
			// ToLua helpers.
			string ret = obj.Channel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Channel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Version(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// MVersion is pushed with PushObject as userdata, so Lua gets a handle to the object
			// rather than a table of its fields.
			MoonCommonLib.MVersion ret = obj.Version;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPublish(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Read-only from Lua, since Register gives IsPublish no setter.
			bool ret = obj.IsPublish;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPublish on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsDebug(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			bool ret = obj.IsDebug;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDebug on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpenGM(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Read-only flag, pushed as a Lua boolean.
			bool ret = obj.IsOpenGM;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenGM on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsTest(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			bool ret = obj.IsTest;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTest on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsObb(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// IsObb is a separate flag from ObbPath, and each is read independently.
			bool ret = obj.IsObb;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsObb on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ObbPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// The string from ObbPath is handed straight to lua_pushstring.
			string ret = obj.ObbPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObbPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ABPackMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Enum values go through ToLua.Push, which chooses the representation for EMABMode.
			MoonCommonLib.EMABMode ret = obj.ABPackMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ABPackMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZipMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Same enum push path as ABPackMode, here for EMZipMode.
			MoonCommonLib.EMZipMode ret = obj.ZipMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ZipMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProgramUpdateType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// ProgramUpdateType and HotUpdateType both return MUpdateWay and use the same
			// ToLua.Push path.
			MoonCommonLib.MUpdateWay ret = obj.ProgramUpdateType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProgramUpdateType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HotUpdateType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			MoonCommonLib.MUpdateWay ret = obj.HotUpdateType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HotUpdateType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMainChannel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// IsMainChannel is a separate read-only flag; this getter does not compare
			// CurrentChannel with MainChannel itself.
			bool ret = obj.IsMainChannel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMainChannel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentChannel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// MGameArea is pushed with ToLua.Push, and set_CurrentChannel accepts it back from
			// slot 2.
			MoonCommonLib.MGameArea ret = obj.CurrentChannel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentChannel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMainLanguage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// IsMainLanguage is a separate read-only flag; this getter does not compare
			// CurrentLanguage with MainLanguage itself.
			bool ret = obj.IsMainLanguage;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMainLanguage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentLanguage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// MGameLanguage goes through ToLua.Push and round-trips through set_CurrentLanguage.
			MoonCommonLib.MGameLanguage ret = obj.CurrentLanguage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentLanguage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnableTranslateDebug(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Last getter, with the same receiver and error handling as the others.
			bool ret = obj.EnableTranslateDebug;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableTranslateDebug on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsPlayerInGameEditorIsRole(System.IntPtr L)
	{
		object o = null;

		try
		{
			// In a Lua assignment ctx.X = v, the receiver arrives in slot 1 and the value in slot
			// 2.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean, so assigning a
			// number is rejected rather than coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPlayerInGameEditorIsRole = arg0;
			// Setters push nothing, so they return 0 results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayerInGameEditorIsRole on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSoloMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Same setter shape as set_IsPlayerInGameEditorIsRole: receiver in slot 1, boolean
			// checked in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSoloMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSoloMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsNetworkRun(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Writes IsNetworkRun directly on the receiver; no other property is touched here.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsNetworkRun = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNetworkRun on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// luaL_checknumber yields a double, and the int cast drops any fraction toward zero,
			// so 3.7 becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RoleCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Version(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// The generic CheckObject checks slot 2 against MVersion before the assignment.
			MoonCommonLib.MVersion arg0 = (MoonCommonLib.MVersion)ToLua.CheckObject<MoonCommonLib.MVersion>(L, 2);
			obj.Version = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentChannel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Uses the non-generic CheckObject with an explicit Type, then casts the result to
			// MGameArea.
			MoonCommonLib.MGameArea arg0 = (MoonCommonLib.MGameArea)ToLua.CheckObject(L, 2, typeof(MoonCommonLib.MGameArea));
			obj.CurrentChannel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentChannel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentLanguage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MGameContext obj = (MoonCommonLib.MGameContext)o;
			// Same non-generic check as set_CurrentChannel, here for MGameLanguage.
			MoonCommonLib.MGameLanguage arg0 = (MoonCommonLib.MGameLanguage)ToLua.CheckObject(L, 2, typeof(MoonCommonLib.MGameLanguage));
			obj.CurrentLanguage = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Shares the nil-index message with get_CurrentLanguage, so a read and a write on a
			// nil receiver report the same text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentLanguage on a nil value");
		}
	}
}
