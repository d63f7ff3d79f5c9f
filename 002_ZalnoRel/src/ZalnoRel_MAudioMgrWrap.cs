/*
 * Exposes the ZalnoRel.MAudioMgr singleton class to Lua through tolua. Register declares it under
 * MSingleton<MAudioMgr> and binds twenty-five instance methods, a zero-argument constructor,
 * string conversion and three properties, of which RunTimeManager is read-only. Callbacks for
 * methods with a single C# signature check the stack height exactly. Play, Play3D,
 * GetEventInstance and StartFModInstance inspect stack height and argument types and run the first
 * branch that matches. The variadic PlayAudio does the same and gathers trailing AudioParam values
 * into an array. Several calls push an IMFModEventInstance back to Lua, and Lua can pass that
 * value into PlayAudio or StopFModInstance later.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAudioMgrWrap
{
	public static void Register(LuaState L)
	{
		// Inherited members are resolved through the MSingleton<MAudioMgr> registration, so only
		// members declared on MAudioMgr are bound below.
		L.BeginClass(typeof(ZalnoRel.MAudioMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Play", Play);
		L.RegFunction("Play3D", Play3D);
		L.RegFunction("PlayCV", PlayCV);
		L.RegFunction("StopCV", StopCV);
		L.RegFunction("PlayBGM", PlayBGM);
		L.RegFunction("SetPauseBGM", SetPauseBGM);
		L.RegFunction("StopBGM", StopBGM);
		L.RegFunction("GetBGMInstance", GetBGMInstance);
		L.RegFunction("PlayEnvironment", PlayEnvironment);
		L.RegFunction("StopEnvironment", StopEnvironment);
		L.RegFunction("SetBGMVolume", SetBGMVolume);
		L.RegFunction("GetBGMVolume", GetBGMVolume);
		L.RegFunction("SetSEVolume", SetSEVolume);
		L.RegFunction("GetSEVolume", GetSEVolume);
		L.RegFunction("SetMasterVolume", SetMasterVolume);
		L.RegFunction("GetMasterVolume", GetMasterVolume);
		L.RegFunction("LoadBank", LoadBank);
		L.RegFunction("UnloadBank", UnloadBank);
		L.RegFunction("ReloadAll", ReloadAll);
		L.RegFunction("PlayAudio", PlayAudio);
		L.RegFunction("GetEventInstance", GetEventInstance);
		L.RegFunction("StartFModInstance", StartFModInstance);
		L.RegFunction("StopFModInstance", StopFModInstance);
		// New builds a fresh MAudioMgr with its public constructor rather than returning a shared
		// instance.
		L.RegFunction("New", _CreateZalnoRel_MAudioMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Registered with a null setter, so Lua can read RunTimeManager but not assign it.
		L.RegVar("RunTimeManager", get_RunTimeManager, null);
		L.RegVar("IsPaused", get_IsPaused, set_IsPaused);
		L.RegVar("IsMuted", get_IsMuted, set_IsMuted);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Only the receiver is allowed. The boolean returned by Init is pushed as the single
			// Lua result.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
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
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so a value of 2 means one real argument after self.
			int count = LuaDLL.lua_gettop(L);

			// The string check runs before the int check, so a slot-2 value that satisfies both
			// goes to the string overload.
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Play(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				// Lua numbers arrive as doubles and the cast truncates toward zero: 7.9 becomes 7
				// and -1.5 becomes -1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.Play(arg0);
				return 0;
			}
			// Reached when the count is not 2 or slot 2 matches neither overload.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAudioMgr.Play");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play3D(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes starts at slot 2 and checks consecutive slots: slot 2 against string and
			// slot 3 against Vector3.
			if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Vector3>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Slot 3 is read without a separate check because the CheckTypes call above has
				// already matched it as a Vector3.
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				obj.Play3D(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, UnityEngine.Vector3>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				obj.Play3D(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAudioMgr.Play3D");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayCV(IntPtr L)
	{
		try
		{
			// Receiver plus one numeric id, so the stack height must be exactly 2.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			MoonCommonLib.IMFModEventInstance o = obj.PlayCV(arg0);
			// The returned instance goes back to Lua, so scripts can hold on to it and hand it to
			// StopFModInstance later.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopCV(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			obj.StopCV();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayBGM(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			MoonCommonLib.IMFModEventInstance o = obj.PlayBGM(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPauseBGM(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			// Slot 2 must be a real Lua boolean; other types raise a Lua error before SetPauseBGM
			// runs.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetPauseBGM(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopBGM(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			obj.StopBGM();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBGMInstance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			MoonCommonLib.IMFModEventInstance o = obj.GetBGMInstance();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEnvironment(IntPtr L)
	{
		try
		{
			// Receiver, a string and a number. The number is truncated to int as in the other
			// numeric arguments.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			MoonCommonLib.IMFModEventInstance o = obj.PlayEnvironment(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopEnvironment(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			obj.StopEnvironment();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBGMVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			// The Lua double is narrowed to float, so any precision beyond float range is lost
			// before SetBGMVolume sees it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetBGMVolume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBGMVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			// Filled by the out parameters of GetBGMVolume and then pushed in declaration order.
			float arg0;
			float arg1;
			obj.GetBGMVolume(out arg0, out arg1);
			LuaDLL.lua_pushnumber(L, (double)arg0);
			LuaDLL.lua_pushnumber(L, (double)arg1);
			// Two results, so Lua reads both with local a, b = mgr:GetBGMVolume(). The first value
			// is the first out parameter.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSEVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSEVolume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSEVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			float arg0;
			float arg1;
			obj.GetSEVolume(out arg0, out arg1);
			LuaDLL.lua_pushnumber(L, (double)arg0);
			LuaDLL.lua_pushnumber(L, (double)arg1);
			// Returns the two out values of GetSEVolume in their declared order.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMasterVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetMasterVolume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMasterVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			float arg0;
			float arg1;
			obj.GetMasterVolume(out arg0, out arg1);
			LuaDLL.lua_pushnumber(L, (double)arg0);
			LuaDLL.lua_pushnumber(L, (double)arg1);
			// Returns the two out values of GetMasterVolume in their declared order.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadBank(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			// The bank name is type-checked as a string; a non-string in slot 2 is a Lua error and
			// LoadBank is not called.
			string arg0 = ToLua.CheckString(L, 2);
			obj.LoadBank(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadBank(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.UnloadBank(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReloadAll(IntPtr L)
	{
		try
		{
			// Takes no arguments beyond the receiver.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			obj.ReloadAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAudio(IntPtr L)
	{
		try
		{
			// The count includes the receiver and the two fixed arguments, so every stack value
			// above 3 is a variadic parameter.
			int count = LuaDLL.lua_gettop(L);

			// Requires a string in slot 2 and an event instance in slot 3. Every value from slot 4
			// up to the top must be an AudioParam. Example: count 5 gives two params in slots 4
			// and 5, while count 3 gives count - 3 = 0 params.
			if (count >= 3 && TypeChecker.CheckTypes<string, MoonCommonLib.IMFModEventInstance>(L, 2) && TypeChecker.CheckParamsType<ZalnoRel.AudioParam>(L, 4, count - 3))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				MoonCommonLib.IMFModEventInstance arg1 = (MoonCommonLib.IMFModEventInstance)ToLua.CheckObject<MoonCommonLib.IMFModEventInstance>(L, 3);
				// Gathers the count - 3 trailing values into an array, so a call with no trailing
				// parameters produces an empty array.
				ZalnoRel.AudioParam[] arg2 = ToLua.CheckParamsNumber<ZalnoRel.AudioParam>(L, 4, count - 3);
				MoonCommonLib.IMFModEventInstance o = obj.PlayAudio(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			// Reached when fewer than three values are on the stack or any slot fails its type
			// check.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAudioMgr.PlayAudio");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEventInstance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Here the int check runs before the string check, the reverse of Play, Play3D and
			// StartFModInstance.
			if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				MoonCommonLib.IMFModEventInstance o = obj.GetEventInstance(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				MoonCommonLib.IMFModEventInstance o = obj.GetEventInstance(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAudioMgr.GetEventInstance");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartFModInstance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Four branches, keyed on stack height (2 or 3) and on whether slot 2 holds a string
			// or an int. The first branch that matches wins.
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				MoonCommonLib.IMFModEventInstance o = obj.StartFModInstance(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				MoonCommonLib.IMFModEventInstance o = obj.StartFModInstance(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Vector3>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				MoonCommonLib.IMFModEventInstance o = obj.StartFModInstance(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, UnityEngine.Vector3>(L, 2))
			{
				ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				MoonCommonLib.IMFModEventInstance o = obj.StartFModInstance(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			// Reached when the count is neither 2 nor 3, or when the types in slots 2 and 3 match
			// no branch.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAudioMgr.StartFModInstance");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopFModInstance(IntPtr L)
	{
		try
		{
			// Receiver plus the event instance to stop.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)ToLua.CheckObject<ZalnoRel.MAudioMgr>(L, 1);
			// Type-checked against IMFModEventInstance, so the value must be one that Lua received
			// from a C# call.
			MoonCommonLib.IMFModEventInstance arg0 = (MoonCommonLib.IMFModEventInstance)ToLua.CheckObject<MoonCommonLib.IMFModEventInstance>(L, 2);
			obj.StopFModInstance(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MAudioMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Zero values means New() was called with dot syntax. Any argument falls through to
			// the throw.
			if (count == 0)
			{
				ZalnoRel.MAudioMgr o = new ZalnoRel.MAudioMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAudioMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RunTimeManager(IntPtr L)
	{
		// Kept outside the try so the catch can report a nil receiver with the property-specific
		// message.
		object o = null;

		try
		{
			// No type check here: a wrong receiver fails at the cast and nil fails at the member
			// read, and both reach the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)o;
			MoonCommonLib.IMFModRunTimeManager ret = obj.RunTimeManager;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunTimeManager on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPaused(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)o;
			bool ret = obj.IsPaused;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPaused on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsPaused(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)o;
			// Slot 2 must be a boolean, or a Lua error is raised before IsPaused changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPaused = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPaused on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMuted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)o;
			bool ret = obj.IsMuted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMuted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMuted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAudioMgr obj = (ZalnoRel.MAudioMgr)o;
			// Slot 2 must be a boolean, or a Lua error is raised before IsMuted changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsMuted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMuted on a nil value");
		}
	}
}
