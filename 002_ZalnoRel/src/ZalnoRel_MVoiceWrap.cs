/*
 * Exposes the static voice functions to Lua as a plain table named MVoice, so there is no
 * constructor and no receiver slot. Each callback checks the exact argument count, calls the
 * static C# method and pushes its int result as a Lua integer. RegisterCallBack differs: it takes
 * two Lua functions and pushes nothing.
 */
using System;
using LuaInterface;

public class ZalnoRel_MVoiceWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs opens a library table instead of a class, so Lua calls these as
		// MVoice.StartRecording() with no self argument.
		L.BeginStaticLibs("MVoice");
		L.RegFunction("SetSpeakerVolume", SetSpeakerVolume);
		L.RegFunction("StartRecording", StartRecording);
		L.RegFunction("StopRecording", StopRecording);
		L.RegFunction("PlayRecordedFile", PlayRecordedFile);
		L.RegFunction("StopPlayFile", StopPlayFile);
		L.RegFunction("RegisterCallBack", RegisterCallBack);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpeakerVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			int o = ZalnoRel.MVoice.SetSpeakerVolume(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartRecording(IntPtr L)
	{
		try
		{
			// Zero arguments are required; passing any value raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			int o = ZalnoRel.MVoice.StartRecording();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopRecording(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = ZalnoRel.MVoice.StopRecording();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayRecordedFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			int o = ZalnoRel.MVoice.PlayRecordedFile(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopPlayFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = ZalnoRel.MVoice.StopPlayFile();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckLuaFunction wraps each Lua function in a LuaFunction object that C# can call
			// later. Both slots must hold functions.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			ZalnoRel.MVoice.RegisterCallBack(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
