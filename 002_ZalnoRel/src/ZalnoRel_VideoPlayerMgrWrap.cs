/*
 * Exposes the video player manager singleton to Lua scripts through the tolua binding layer.
 * Register runs once while the Lua state is being set up, and it binds each exported name to a
 * static callback. When a script calls one of those names, the callback reads its arguments from
 * the Lua stack, type-checks them, and calls the matching manager method. It then pushes any
 * result back and returns how many values it pushed. Methods with optional parameters are told
 * apart only by how many values the script passed. Any C# exception is turned into a Lua error
 * instead of crossing into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members, so it has no state of its own; every call works on the manager object
/// or static method the script names.
/// </summary>
public class ZalnoRel_VideoPlayerMgrWrap {
	/// <summary>
	/// Must run while the Lua state is being built, before any script touches the type; until then
	/// none of these names are reachable from Lua.
	/// </summary>
	public static void Register(LuaState L) {
		// Passing the singleton base type as the parent lets Lua look up inherited members through
		// the base class's own binding, if one is registered.
		L.BeginClass(typeof(ZalnoRel.VideoPlayerMgr), typeof(MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("SetLooping", SetLooping);
		L.RegFunction("IsLooping", IsLooping);
		L.RegFunction("PrepareByUrl", PrepareByUrl);
		L.RegFunction("Prepare", Prepare);
		L.RegFunction("Play", Play);
		L.RegFunction("Pause", Pause);
		L.RegFunction("Resume", Resume);
		L.RegFunction("Rewind", Rewind);
		L.RegFunction("Stop", Stop);
		L.RegFunction("CanPlay", CanPlay);
		L.RegFunction("IsPlaying", IsPlaying);
		L.RegFunction("IsSeeking", IsSeeking);
		L.RegFunction("IsPaused", IsPaused);
		L.RegFunction("IsFinished", IsFinished);
		L.RegFunction("IsBuffering", IsBuffering);
		L.RegFunction("GetCurrentTimeMs", GetCurrentTimeMs);
		L.RegFunction("GetCurrentDateTimeSecondsSince1970", GetCurrentDateTimeSecondsSince1970);
		L.RegFunction("Seek", Seek);
		L.RegFunction("SeekFast", SeekFast);
		L.RegFunction("SeekWithTolerance", SeekWithTolerance);
		L.RegFunction("GetPlaybackRate", GetPlaybackRate);
		L.RegFunction("SetPlaybackRate", SetPlaybackRate);
		L.RegFunction("MuteAudio", MuteAudio);
		L.RegFunction("IsMuted", IsMuted);
		L.RegFunction("SetVolume", SetVolume);
		L.RegFunction("SetBalance", SetBalance);
		L.RegFunction("GetVolume", GetVolume);
		L.RegFunction("GetBalance", GetBalance);
		L.RegFunction("DebugOverlay", DebugOverlay);
		L.RegFunction("ExtractFrameAsync", ExtractFrameAsync);
		L.RegFunction("ExtractFrame", ExtractFrame);
		L.RegFunction("BindMediaPlayer", BindMediaPlayer);
		L.RegFunction("Release", Release);
		L.RegFunction("IsMovieExist", IsMovieExist);
		L.RegFunction("GetVideoUrl", GetVideoUrl);
		// Binds Lua's __eq metamethod, so that comparing two wrapped managers with == in Lua goes
		// through Unity's object equality rather than plain userdata identity.
		L.RegFunction("__eq", op_Equality);
		// Uses the shared tolua helper for __tostring, so printing the object in Lua shows the C#
		// ToString result.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Closes the class table opened by BeginClass; any RegFunction call placed after this
		// would not land on this type.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks each callback as callable from native code, which ahead-of-time compiled
	/// Mono or IL2CPP builds require before a static method can be handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		try {
			// The count includes the object itself at stack index 1, so a Lua call mgr:Init() with
			// no visible arguments has a count of 1.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool o = obj.Init();
			// The C# bool becomes a Lua boolean, and the return value of 1 tells Lua that exactly
			// one result was left on the stack.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			// Catching here keeps a managed exception from unwinding through the native Lua
			// frames; toluaL_exception reports it to the script as a Lua error instead.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			obj.Uninit();
			// Returning 0 means Lua receives no results, so a script that reads a value from this
			// call gets nil.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLooping(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			// Reads slot 2 as a boolean and raises a Lua error if it has the wrong type.
			bool looping = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetLooping(looping);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLooping(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool o = obj.IsLooping();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrepareByUrl(IntPtr L) {
		try {
			// The number of values on the stack picks the overload, because Lua has no named or
			// optional parameters; the object itself counts as one value.
			int count = LuaDLL.lua_gettop(L);

			// With a count of 3 the script passed only the URL and autoStart, for example
			// mgr:PrepareByUrl(path, true), so the two-argument C# overload runs.
			if (count == 3) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool autoStart = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.PrepareByUrl(url, autoStart);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool autoStart = LuaDLL.luaL_checkboolean(L, 3);
				// Converts a Lua function in slot 4 into a C# Action, which the manager can later
				// invoke as a callback.
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				bool o = obj.PrepareByUrl(url, autoStart, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool autoStart = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				bool o = obj.PrepareByUrl(url, autoStart, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool autoStart = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				bool o = obj.PrepareByUrl(url, autoStart, arg3, arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 7) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool autoStart = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 7);
				bool o = obj.PrepareByUrl(url, autoStart, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 8) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool autoStart = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 7);
				// The file location is only accepted in the eight-value form, so a script that
				// wants to pass it must also supply all four callbacks before it.
				MoonCommonLib.EFileLocation fileLocation = (MoonCommonLib.EFileLocation)ToLua.CheckObject(L, 8, typeof(MoonCommonLib.EFileLocation));
				bool o = obj.PrepareByUrl(url, autoStart, arg3, arg4, arg5, arg6, fileLocation);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Reached only when the count falls outside 3 to 8, for example a bare
			// mgr:PrepareByUrl(path), which has a count of 2; the script gets a Lua error naming
			// this method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.VideoPlayerMgr.PrepareByUrl");
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Prepare(IntPtr L) {
		try {
			// Uses the same count-based dispatch as PrepareByUrl: counts from 3 to 8 map to C#
			// overloads taking from 2 to 7 parameters.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				// The second parameter here is named exitAndPlay rather than autoStart; it is
				// passed through unchanged.
				bool exitAndPlay = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.Prepare(url, exitAndPlay);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool exitAndPlay = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				bool o = obj.Prepare(url, exitAndPlay, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool exitAndPlay = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				bool o = obj.Prepare(url, exitAndPlay, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool exitAndPlay = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				bool o = obj.Prepare(url, exitAndPlay, arg3, arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 7) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool exitAndPlay = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 7);
				bool o = obj.Prepare(url, exitAndPlay, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 8) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				string url = ToLua.CheckString(L, 2);
				bool exitAndPlay = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 7);
				// As in PrepareByUrl, an enum value in slot 8 is only read when all four callbacks
				// are present.
				MoonCommonLib.EFileLocation fileLocation = (MoonCommonLib.EFileLocation)ToLua.CheckObject(L, 8, typeof(MoonCommonLib.EFileLocation));
				bool o = obj.Prepare(url, exitAndPlay, arg3, arg4, arg5, arg6, fileLocation);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Any count other than 3 to 8 ends here with a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.VideoPlayerMgr.Prepare");
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			obj.Play();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pause(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			obj.Pause();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Resume(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			obj.Resume();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Rewind(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			// Rewind always needs its flag, so mgr:Rewind() with no argument fails the count check
			// of 2.
			bool isAutoPlay = LuaDLL.luaL_checkboolean(L, 2);
			obj.Rewind(isAutoPlay);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			obj.Stop();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanPlay(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			// The query result is pushed as one Lua boolean; the same pattern is used by IsPlaying
			// through IsBuffering below.
			bool o = obj.CanPlay();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlaying(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool o = obj.IsPlaying();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSeeking(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool o = obj.IsSeeking();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPaused(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool o = obj.IsPaused();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFinished(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool o = obj.IsFinished();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBuffering(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool o = obj.IsBuffering();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentTimeMs(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			// Lua numbers are doubles, so the float result widens without loss when pushed.
			float o = obj.GetCurrentTimeMs();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentDateTimeSecondsSince1970(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			// This value stays a double on both sides, which keeps the full precision of large
			// seconds-since-1970 counts.
			double o = obj.GetCurrentDateTimeSecondsSince1970();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Seek(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			// luaL_checknumber returns a double, and the cast to float keeps about seven
			// significant digits; for example 3600000.25 ms becomes 3600000 ms.
			float timeMs = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Seek(timeMs);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SeekFast(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			float timeMs = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SeekFast(timeMs);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SeekWithTolerance(IntPtr L) {
		try {
			// All three times are required, so the count must be exactly 4 including the object;
			// there is no overload without tolerances.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			float timeMs = (float)LuaDLL.luaL_checknumber(L, 2);
			float toleranceBeforeMs = (float)LuaDLL.luaL_checknumber(L, 3);
			float toleranceAfterMs = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SeekWithTolerance(timeMs, toleranceBeforeMs, toleranceAfterMs);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlaybackRate(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			float o = obj.GetPlaybackRate();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPlaybackRate(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			// Passed through without any range check here; any limits on the rate are applied only
			// inside the manager.
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetPlaybackRate(value);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MuteAudio(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			obj.MuteAudio(value);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsMuted(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool o = obj.IsMuted();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVolume(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			// Volume is narrowed from double to float and passed on as is, without clamping.
			float volume = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetVolume(volume);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBalance(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			// Balance is narrowed the same way, with no range check in the wrapper.
			float balance = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetBalance(balance);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVolume(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			float o = obj.GetVolume();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBalance(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			float o = obj.GetBalance();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DebugOverlay(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			bool bOverlay = LuaDLL.luaL_checkboolean(L, 2);
			// Takes a single boolean that the manager uses to turn its debug overlay on or off.
			obj.DebugOverlay(bOverlay);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExtractFrameAsync(IntPtr L) {
		try {
			// Counts from 3 to 7 choose overloads that add time, accurateSeek, targetWidth and
			// targetHeight in that fixed order, so a later parameter cannot be passed without the
			// ones before it.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				// The Lua function in slot 3 becomes the delegate through which the manager hands
				// back the extracted frame.
				MoonCommonLib.ProcessExtractedFrame processExtractedFrame = (MoonCommonLib.ProcessExtractedFrame)ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				obj.ExtractFrameAsync(dst, processExtractedFrame);
				// Nothing is pushed, so the script only sees the result when the delegate it
				// passed is invoked.
				return 0;
			}
			else if (count == 4) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				MoonCommonLib.ProcessExtractedFrame processExtractedFrame = (MoonCommonLib.ProcessExtractedFrame)ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				float time = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.ExtractFrameAsync(dst, processExtractedFrame, time);
				return 0;
			}
			else if (count == 5) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				MoonCommonLib.ProcessExtractedFrame processExtractedFrame = (MoonCommonLib.ProcessExtractedFrame)ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				float time = (float)LuaDLL.luaL_checknumber(L, 4);
				bool accurateSeek = LuaDLL.luaL_checkboolean(L, 5);
				obj.ExtractFrameAsync(dst, processExtractedFrame, time, accurateSeek);
				return 0;
			}
			else if (count == 6) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				MoonCommonLib.ProcessExtractedFrame processExtractedFrame = (MoonCommonLib.ProcessExtractedFrame)ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				float time = (float)LuaDLL.luaL_checknumber(L, 4);
				bool accurateSeek = LuaDLL.luaL_checkboolean(L, 5);
				// The (int) cast truncates toward zero, so a width of 640.9 from Lua arrives as
				// 640 and -1.5 arrives as -1.
				int targetWidth = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.ExtractFrameAsync(dst, processExtractedFrame, time, accurateSeek, targetWidth);
				return 0;
			}
			else if (count == 7) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				MoonCommonLib.ProcessExtractedFrame processExtractedFrame = (MoonCommonLib.ProcessExtractedFrame)ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				float time = (float)LuaDLL.luaL_checknumber(L, 4);
				bool accurateSeek = LuaDLL.luaL_checkboolean(L, 5);
				int targetWidth = (int)LuaDLL.luaL_checknumber(L, 6);
				int targetHeight = (int)LuaDLL.luaL_checknumber(L, 7);
				obj.ExtractFrameAsync(dst, processExtractedFrame, time, accurateSeek, targetWidth, targetHeight);
				return 0;
			}
			// Counts outside 3 to 7 fail here, including a call that omits the callback.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.VideoPlayerMgr.ExtractFrameAsync");
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExtractFrame(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// This synchronous variant needs no callback, so its counts run from 2 to 6, one lower
			// than the async form.
			if (count == 2) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				UnityEngine.Texture2D o = obj.ExtractFrame(dst);
				// Pushes the returned texture back as a userdata, so the script gets the frame as
				// this call's single result.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Texture2D o = obj.ExtractFrame(dst, time);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				bool accurateSeek = LuaDLL.luaL_checkboolean(L, 4);
				UnityEngine.Texture2D o = obj.ExtractFrame(dst, time, accurateSeek);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 5) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				bool accurateSeek = LuaDLL.luaL_checkboolean(L, 4);
				int targetWidth = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Texture2D o = obj.ExtractFrame(dst, time, accurateSeek, targetWidth);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 6) {
				ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
				UnityEngine.Texture2D dst = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				bool accurateSeek = LuaDLL.luaL_checkboolean(L, 4);
				int targetWidth = (int)LuaDLL.luaL_checknumber(L, 5);
				// Height is truncated to an int the same way as width.
				int targetHeight = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Texture2D o = obj.ExtractFrame(dst, time, accurateSeek, targetWidth, targetHeight);
				ToLua.PushSealed(L, o);
				return 1;
			}
			// Any count other than 2 to 6 raises a Lua error naming this method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.VideoPlayerMgr.ExtractFrame");
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BindMediaPlayer(IntPtr L) {
		try {
			// Needs the object, a GameObject and the loop flag; a GameObject of the wrong type in
			// slot 2 is rejected by the check below.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.VideoPlayerMgr obj = (ZalnoRel.VideoPlayerMgr)ToLua.CheckObject<ZalnoRel.VideoPlayerMgr>(L, 1);
			UnityEngine.GameObject gameobject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			bool bLoop = LuaDLL.luaL_checkboolean(L, 3);
			bool o = obj.BindMediaPlayer(gameobject, bLoop);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Release(IntPtr L) {
		try {
			// Release is static, so the count must be 0; calling it with colon syntax, as
			// mgr:Release(), pushes the object and fails this check.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.VideoPlayerMgr.Release();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsMovieExist(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			// Being static, this reads the movie name from slot 1, so Lua must call it with dot
			// syntax on the class.
			string strMovieName = ToLua.CheckString(L, 1);
			bool o = ZalnoRel.VideoPlayerMgr.IsMovieExist(strMovieName);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVideoUrl(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// Also static: slot 1 is the URL and slot 2 is the starting file location.
			string url = ToLua.CheckString(L, 1);
			MoonCommonLib.EFileLocation fileLocation = (MoonCommonLib.EFileLocation)ToLua.CheckObject(L, 2, typeof(MoonCommonLib.EFileLocation));
			// The manager may change fileLocation through the ref parameter, so the updated value
			// is read back after the call.
			string o = ZalnoRel.VideoPlayerMgr.GetVideoUrl(url, ref fileLocation);
			LuaDLL.lua_pushstring(L, o);
			// Pushing the changed location as a second result is how the ref parameter reaches
			// Lua, which has no by-reference arguments.
			ToLua.Push(L, fileLocation);
			// Two results are returned, so a script can write url, loc = Class.GetVideoUrl(name,
			// loc).
			return 2;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not type-check, so a value that is not a Unity object makes the cast
			// below throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded == on UnityEngine.Object, so a destroyed object compares
			// equal to null instead of by plain reference.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
