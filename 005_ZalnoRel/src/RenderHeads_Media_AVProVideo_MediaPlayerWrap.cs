/// <summary>
/// Lets Lua scripts drive the AVProVideo MediaPlayer component through ToLua. Register binds a Lua
/// class to the C# MediaPlayer type, with MonoBehaviour as its base, and maps each method name to a
/// static callback and each field or property name to a getter and an optional setter. Each
/// callback reads its arguments from the Lua stack, converts them to C# types and calls the
/// matching MediaPlayer member. It then pushes any result back and returns how many values it
/// pushed. For instance members the player itself sits at stack index 1, and optional-parameter
/// overloads are chosen by stack size alone. Every callback catches C# exceptions and turns them
/// into Lua errors, so none escapes into the native Lua runtime.
/// </summary>
public class RenderHeads_Media_AVProVideo_MediaPlayerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call adds to the class table opened by BeginClass, so they must
	/// stay between BeginClass and EndClass. Lua can reach these names only after Register has run
	/// on the state. Passing MonoBehaviour as the base type links this class to the base class's
	/// registration, so names not listed here can be looked up there.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(RenderHeads.Media.AVProVideo.MediaPlayer), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OpenVideoFromFile", OpenVideoFromFile);
		L.RegFunction("OpenVideoFromBuffer", OpenVideoFromBuffer);
		L.RegFunction("StartOpenChunkedVideoFromBuffer", StartOpenChunkedVideoFromBuffer);
		L.RegFunction("AddChunkToVideoBuffer", AddChunkToVideoBuffer);
		L.RegFunction("EndOpenChunkedVideoFromBuffer", EndOpenChunkedVideoFromBuffer);
		L.RegFunction("EnableSubtitles", EnableSubtitles);
		L.RegFunction("DisableSubtitles", DisableSubtitles);
		L.RegFunction("CloseVideo", CloseVideo);
		L.RegFunction("Play", Play);
		L.RegFunction("Pause", Pause);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Rewind", Rewind);
		L.RegFunction("GetPlatform", GetPlatform);
		L.RegFunction("GetCurrentPlatformOptions", GetCurrentPlatformOptions);
		L.RegFunction("GetPath", GetPath);
		L.RegFunction("GetFilePath", GetFilePath);
		L.RegFunction("CreatePlatformMediaPlayer", CreatePlatformMediaPlayer);
		L.RegFunction("ExtractFrameAsync", ExtractFrameAsync);
		L.RegFunction("ExtractFrame", ExtractFrame);
		// Lua calls the __eq metamethod when two userdata are compared with ==, so player
		// comparisons in Lua go through op_Equality below instead of raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		// The shared ToLua helper gives the C# string form of the player when Lua calls tostring
		// on it or prints it.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua-visible name with a getter and a setter, so
		// player.m_VideoLocation reads through get_m_VideoLocation and assigning it runs
		// set_m_VideoLocation. The Lua names match the MediaPlayer member names exactly.
		L.RegVar("m_VideoLocation", get_m_VideoLocation, set_m_VideoLocation);
		L.RegVar("m_VideoPath", get_m_VideoPath, set_m_VideoPath);
		L.RegVar("m_AutoOpen", get_m_AutoOpen, set_m_AutoOpen);
		L.RegVar("m_AutoStart", get_m_AutoStart, set_m_AutoStart);
		L.RegVar("m_Loop", get_m_Loop, set_m_Loop);
		L.RegVar("m_Volume", get_m_Volume, set_m_Volume);
		L.RegVar("m_Muted", get_m_Muted, set_m_Muted);
		L.RegVar("m_PlaybackRate", get_m_PlaybackRate, set_m_PlaybackRate);
		L.RegVar("m_Resample", get_m_Resample, set_m_Resample);
		L.RegVar("m_ResampleMode", get_m_ResampleMode, set_m_ResampleMode);
		L.RegVar("m_ResampleBufferSize", get_m_ResampleBufferSize, set_m_ResampleBufferSize);
		L.RegVar("m_StereoPacking", get_m_StereoPacking, set_m_StereoPacking);
		L.RegVar("m_AlphaPacking", get_m_AlphaPacking, set_m_AlphaPacking);
		L.RegVar("m_DisplayDebugStereoColorTint", get_m_DisplayDebugStereoColorTint, set_m_DisplayDebugStereoColorTint);
		L.RegVar("m_FilterMode", get_m_FilterMode, set_m_FilterMode);
		L.RegVar("m_WrapMode", get_m_WrapMode, set_m_WrapMode);
		L.RegVar("m_AnisoLevel", get_m_AnisoLevel, set_m_AnisoLevel);
		// A null setter registers the name as read-only from Lua. FrameResampler, Info, Control,
		// Player, TextureProducer, Subtitles, Events, VideoOpened, the nine platform option groups
		// and the three subtitle values can be read but not assigned through this binding.
		L.RegVar("FrameResampler", get_FrameResampler, null);
		L.RegVar("Persistent", get_Persistent, set_Persistent);
		L.RegVar("VideoLayoutMapping", get_VideoLayoutMapping, set_VideoLayoutMapping);
		L.RegVar("Info", get_Info, null);
		L.RegVar("Control", get_Control, null);
		L.RegVar("Player", get_Player, null);
		L.RegVar("TextureProducer", get_TextureProducer, null);
		L.RegVar("Subtitles", get_Subtitles, null);
		L.RegVar("Events", get_Events, null);
		L.RegVar("VideoOpened", get_VideoOpened, null);
		L.RegVar("PauseMediaOnAppPause", get_PauseMediaOnAppPause, set_PauseMediaOnAppPause);
		L.RegVar("PlayMediaOnAppUnpause", get_PlayMediaOnAppUnpause, set_PlayMediaOnAppUnpause);
		L.RegVar("ForceFileFormat", get_ForceFileFormat, set_ForceFileFormat);
		L.RegVar("AudioHeadTransform", get_AudioHeadTransform, set_AudioHeadTransform);
		L.RegVar("AudioFocusEnabled", get_AudioFocusEnabled, set_AudioFocusEnabled);
		L.RegVar("AudioFocusOffLevelDB", get_AudioFocusOffLevelDB, set_AudioFocusOffLevelDB);
		L.RegVar("AudioFocusWidthDegrees", get_AudioFocusWidthDegrees, set_AudioFocusWidthDegrees);
		L.RegVar("AudioFocusTransform", get_AudioFocusTransform, set_AudioFocusTransform);
		// The platform option groups are registered with getters only. Lua can read the object
		// that each group returns, but cannot replace which object the player holds.
		L.RegVar("PlatformOptionsWindows", get_PlatformOptionsWindows, null);
		L.RegVar("PlatformOptionsMacOSX", get_PlatformOptionsMacOSX, null);
		L.RegVar("PlatformOptionsIOS", get_PlatformOptionsIOS, null);
		L.RegVar("PlatformOptionsTVOS", get_PlatformOptionsTVOS, null);
		L.RegVar("PlatformOptionsAndroid", get_PlatformOptionsAndroid, null);
		L.RegVar("PlatformOptionsWindowsPhone", get_PlatformOptionsWindowsPhone, null);
		L.RegVar("PlatformOptionsWindowsUWP", get_PlatformOptionsWindowsUWP, null);
		L.RegVar("PlatformOptionsWebGL", get_PlatformOptionsWebGL, null);
		L.RegVar("PlatformOptionsPS4", get_PlatformOptionsPS4, null);
		// Subtitle state is read-only here. Lua changes it through the EnableSubtitles and
		// DisableSubtitles bindings, not by assignment.
		L.RegVar("SubtitlesEnabled", get_SubtitlesEnabled, null);
		L.RegVar("SubtitlePath", get_SubtitlePath, null);
		L.RegVar("SubtitleLocation", get_SubtitleLocation, null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method when the
	/// player is compiled ahead of time, as under Unity's IL2CPP. Each callback in this class
	/// carries it, must stay static and must keep the int (IntPtr) shape of LuaCSFunction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OpenVideoFromFile(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns how many values are on the stack. For a colon call such as
			// player:OpenVideoFromFile(path) that count includes the player, so 2 means one real
			// argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The overload is picked by count alone. Count 2 calls OpenVideoFromFile(path), count
			// 3 calls (location, path), and count 4 adds a boolean. For example,
			// player:OpenVideoFromFile(loc, "clip.mp4", true) gives count 4 and reaches the
			// three-argument overload.
			if (count == 2)
			{
				// CheckObject<T> raises a Lua error when slot 1 is not a MediaPlayer. A dot-syntax
				// call that leaves out the player therefore fails here instead of reaching the C#
				// method.
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean o = obj.OpenVideoFromFile(arg0);
				// The boolean returned by MediaPlayer is the one value left for Lua, which is why
				// this branch returns 1.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				// CheckObject with typeof(EFileLocation) returns a boxed object, and the cast
				// unboxes it into the enum. In the 3- and 4-argument forms the location comes
				// before the path.
				MoonCommonLib.EFileLocation arg0 = (MoonCommonLib.EFileLocation)LuaInterface.ToLua.CheckObject(L, 2, typeof(MoonCommonLib.EFileLocation));
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.Boolean o = obj.OpenVideoFromFile(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				MoonCommonLib.EFileLocation arg0 = (MoonCommonLib.EFileLocation)LuaInterface.ToLua.CheckObject(L, 2, typeof(MoonCommonLib.EFileLocation));
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// luaL_checkboolean requires slot 4 to be a Lua boolean. Omitting it is not an
				// error, because that call has count 3 and takes the branch above.
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				System.Boolean o = obj.OpenVideoFromFile(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Reached for any other count, such as 1 for a call with no path or 5 for one extra
			// argument. It raises a Lua error naming the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.OpenVideoFromFile");
		}
		catch (System.Exception e)
		{
			// Exceptions from argument checks, casts or the player itself are converted into Lua
			// errors here, so a failure in C# never unwinds through the native Lua call frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OpenVideoFromBuffer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Count 2 passes only the buffer. Count 3 also passes slot 3 as a boolean, forwarded
			// unchanged as the second C# argument.
			if (count == 2)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				// CheckByteBuffer converts slot 2 into a byte array and raises a Lua error when
				// the value cannot be read as a buffer.
				System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				System.Boolean o = obj.OpenVideoFromBuffer(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean o = obj.OpenVideoFromBuffer(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.OpenVideoFromBuffer");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartOpenChunkedVideoFromBuffer(System.IntPtr L)
	{
		try
		{
			// Start, AddChunk and End are three separate bindings, and nothing in this class keeps
			// state between them. Any order MediaPlayer expects across these calls is left to the
			// Lua caller and to the player.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Count 2 passes only the 64-bit value. Count 3 also forwards a boolean, the same
			// pattern OpenVideoFromBuffer uses.
			if (count == 2)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				// The value is read with ToLua's unsigned 64-bit checker instead of
				// luaL_checknumber, so it keeps the UInt64 type of the C# parameter.
				System.UInt64 arg0 = (System.UInt64)LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
				System.Boolean o = obj.StartOpenChunkedVideoFromBuffer(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				System.UInt64 arg0 = (System.UInt64)LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean o = obj.StartOpenChunkedVideoFromBuffer(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.StartOpenChunkedVideoFromBuffer");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddChunkToVideoBuffer(System.IntPtr L)
	{
		try
		{
			// AddChunkToVideoBuffer has no overloads, so the count is fixed. It must be exactly
			// four: the player, the chunk bytes and two unsigned 64-bit values. Any other count
			// raises a Lua error before the player is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			System.UInt64 arg1 = (System.UInt64)LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
			System.UInt64 arg2 = (System.UInt64)LuaInterface.LuaDLL.tolua_checkuint64(L, 4);
			// The two UInt64 values are forwarded in stack order, slot 3 then slot 4. Swapping
			// them in the Lua call swaps them in the C# call, and this wrapper does not check
			// their relation to each other or to the buffer length.
			System.Boolean o = obj.AddChunkToVideoBuffer(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EndOpenChunkedVideoFromBuffer(System.IntPtr L)
	{
		try
		{
			// Only the player is on the stack for this call, so any extra argument raises a Lua
			// error instead of being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// The boolean result is pushed as the only return value, the same as in the Start and
			// AddChunk steps.
			System.Boolean o = obj.EndOpenChunkedVideoFromBuffer();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EnableSubtitles(System.IntPtr L)
	{
		try
		{
			// The fixed count of three covers the player, a file location and a subtitle path, in
			// that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// As in OpenVideoFromFile, the location enum arrives boxed and is unboxed by the cast.
			// A value of the wrong type is rejected by CheckObject first.
			MoonCommonLib.EFileLocation arg0 = (MoonCommonLib.EFileLocation)LuaInterface.ToLua.CheckObject(L, 2, typeof(MoonCommonLib.EFileLocation));
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// The result is handed back to Lua as a boolean. This wrapper reads no subtitle state
			// itself; SubtitlesEnabled, SubtitlePath and SubtitleLocation can be read afterwards
			// through their getters.
			System.Boolean o = obj.EnableSubtitles(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DisableSubtitles(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// DisableSubtitles returns nothing, so the callback returns 0 and the Lua call yields
			// no values.
			obj.DisableSubtitles();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CloseVideo(System.IntPtr L)
	{
		try
		{
			// CloseVideo takes no arguments besides the player. Calling it with extra values
			// raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			obj.CloseVideo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Play(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// The wrapper forwards Play directly and does not check VideoOpened first. Lua gets no
			// return value either way.
			obj.Play();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Pause(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// Pause follows the same pattern as Play: only the player is on the stack and no value
			// comes back.
			obj.Pause();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Stop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// Stop is forwarded like Pause. Nothing is returned to Lua.
			obj.Stop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Rewind(System.IntPtr L)
	{
		try
		{
			// Rewind needs exactly two values: the player and a flag.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// luaL_checkboolean requires an actual boolean in slot 2, so passing nil or a number
			// raises a Lua error instead of being treated as false.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Rewind(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform(System.IntPtr L)
	{
		try
		{
			// GetPlatform is static, so no player is expected and the count must be 0. Lua must
			// call it with dot syntax on the class. A colon call would push the player, make the
			// count 1 and fail this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			RenderHeads.Media.AVProVideo.Platform o = RenderHeads.Media.AVProVideo.MediaPlayer.GetPlatform();
			// ToLua.Push sends the Platform enum value to Lua, the same way the enum-typed getters
			// below send their values.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurrentPlatformOptions(System.IntPtr L)
	{
		try
		{
			// Unlike GetPlatform, this is an instance method, so slot 1 must be the player.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.PlatformOptions o = obj.GetCurrentPlatformOptions();
			// PushObject hands the returned options object to Lua as userdata, so Lua can then
			// reach the options object's own registered members.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPath(System.IntPtr L)
	{
		try
		{
			// GetPath is static. Slot 1 holds the file location, not a player, so Lua calls it
			// with dot syntax and one argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.EFileLocation arg0 = (MoonCommonLib.EFileLocation)LuaInterface.ToLua.CheckObject(L, 1, typeof(MoonCommonLib.EFileLocation));
			// The string result goes back through lua_pushstring as the single return value.
			System.String o = RenderHeads.Media.AVProVideo.MediaPlayer.GetPath(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetFilePath(System.IntPtr L)
	{
		try
		{
			// GetFilePath is static and takes two values with no player.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The path comes first and the location second. That is the reverse of EnableSubtitles
			// and the location-first forms of OpenVideoFromFile, so callers must not copy their
			// argument order.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			MoonCommonLib.EFileLocation arg1 = (MoonCommonLib.EFileLocation)LuaInterface.ToLua.CheckObject(L, 2, typeof(MoonCommonLib.EFileLocation));
			System.String o = RenderHeads.Media.AVProVideo.MediaPlayer.GetFilePath(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreatePlatformMediaPlayer(System.IntPtr L)
	{
		try
		{
			// Only the player is needed. The returned object is the value handed back to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			RenderHeads.Media.AVProVideo.BaseMediaPlayer o = obj.CreatePlatformMediaPlayer();
			// The result is pushed as a BaseMediaPlayer reference, so Lua sees it through the
			// members registered for that type, if any.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ExtractFrameAsync(System.IntPtr L)
	{
		try
		{
			// Accepts counts 3 to 7, meaning two to six arguments after the player. Each extra
			// slot adds one more trailing parameter in a fixed order: a float, a boolean, then two
			// ints.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// For example, player:ExtractFrameAsync(tex, fn, 1.5, true, 100) has count 6. It calls
			// the five-argument overload with (tex, fn, 1.5f, true, 100).
			if (count == 3)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				// CheckDelegate turns the Lua function in slot 3 into a ProcessExtractedFrame
				// delegate, so the player can call back into Lua later.
				MoonCommonLib.ProcessExtractedFrame arg1 = (MoonCommonLib.ProcessExtractedFrame)LuaInterface.ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				obj.ExtractFrameAsync(arg0, arg1);
				// No value is pushed, because the frame is handed to the callback instead of being
				// returned on the stack.
				return 0;
			}
			else if (count == 4)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				MoonCommonLib.ProcessExtractedFrame arg1 = (MoonCommonLib.ProcessExtractedFrame)LuaInterface.ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				// luaL_checknumber yields a double, and the cast narrows it to float. For example,
				// 0.1 becomes the nearest float, 0.100000001490116..., before it reaches the
				// player.
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.ExtractFrameAsync(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				MoonCommonLib.ProcessExtractedFrame arg1 = (MoonCommonLib.ProcessExtractedFrame)LuaInterface.ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.ExtractFrameAsync(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				MoonCommonLib.ProcessExtractedFrame arg1 = (MoonCommonLib.ProcessExtractedFrame)LuaInterface.ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				// The (int) cast drops any fraction toward zero, so 2.9 becomes 2 and -2.9 becomes
				// -2. The same happens to the int in slot 7 in the next branch.
				System.Int32 arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.ExtractFrameAsync(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				MoonCommonLib.ProcessExtractedFrame arg1 = (MoonCommonLib.ProcessExtractedFrame)LuaInterface.ToLua.CheckDelegate<MoonCommonLib.ProcessExtractedFrame>(L, 3);
				System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				System.Int32 arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				System.Int32 arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				obj.ExtractFrameAsync(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			// Counts 0 to 2, or above 7, fall through to this Lua error. That includes leaving out
			// the callback.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.ExtractFrameAsync");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ExtractFrame(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Accepts counts 2 to 6. Unlike the async form, no callback is taken, so the float
			// directly follows the texture and the result is returned on the stack.
			if (count == 2)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0);
				// PushSealed pushes the returned Texture2D by its exact type. Texture2D is a
				// sealed Unity class, so no subtype lookup is needed.
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// With count 3, the Lua number in slot 3 is narrowed to float exactly as in
				// ExtractFrameAsync.
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0, arg1, arg2);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 5)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				// Slot 5 is truncated to int. For example, 10.7 becomes 10 before it reaches the
				// player.
				System.Int32 arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 6)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				System.Int32 arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				System.Int32 arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			// Any count outside 2 to 6 reaches this Lua error, including a call without a texture.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.ExtractFrame");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// __eq always receives the two operands being compared, so exactly two stack values
			// are required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check. If an operand does not hold a UnityEngine.Object,
			// the cast throws InvalidCastException, and the catch below turns it into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == compares the underlying engine objects and treats a destroyed
			// object as equal to null, unlike plain C# reference equality.
			System.Boolean o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_VideoLocation(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, possibly
		// still null, together with a message naming the member.
		object o = null;

		try
		{
			// ToObject does not check the type. The cast on the next line rejects a value that is
			// not a player with InvalidCastException. If self is nil, o is null and the member
			// access throws NullReferenceException. The catch handles both.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.EFileLocation ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_VideoLocation;
			// ToLua.Push is used for enum-typed values such as EFileLocation. Plain booleans,
			// numbers and strings use the direct LuaDLL push calls in the getters that follow.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_VideoLocation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_VideoPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.String ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_VideoPath;
			// The path string is pushed directly with lua_pushstring.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_VideoPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_AutoOpen(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_AutoOpen;
			// A C# bool becomes a Lua boolean, so a false value is falsy in Lua tests such as "if
			// player.m_AutoOpen then".
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoOpen on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_AutoStart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_AutoStart;
			// Same boolean push as m_AutoOpen. Both values are read live from the component on
			// every access and are never cached by this class.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_Loop;
			// Each Lua read of m_Loop calls into C#, so reading it inside a tight Lua loop pays
			// the crossing cost each time.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Loop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Volume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Single ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_Volume;
			// The float is widened to a Lua double. A stored 0.1f therefore reads back in Lua as
			// 0.100000001490116..., not exactly 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Volume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Muted(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_Muted;
			// The muted flag is returned as a plain boolean. It is separate from m_Volume, and
			// reading one does not change the other.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Muted on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_PlaybackRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Single ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_PlaybackRate;
			// Like m_Volume, the playback rate is widened from float, so values with no exact
			// float form show their float rounding when read in Lua.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PlaybackRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Resample(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_Resample;
			// The resample flag is pushed as a boolean. The mode and buffer size have getters of
			// their own.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Resample on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_ResampleMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.Resampler.ResampleMode ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_ResampleMode;
			// The nested Resampler.ResampleMode enum goes through ToLua.Push, and
			// set_m_ResampleMode expects the same enum type back in slot 2.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ResampleMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_ResampleBufferSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Int32 ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_ResampleBufferSize;
			// The int goes through lua_pushinteger, so it arrives as a whole number with no float
			// rounding.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ResampleBufferSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_StereoPacking(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.StereoPacking ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_StereoPacking;
			// The StereoPacking enum is pushed the same way as the other enums. The matching
			// setter unboxes it again with CheckObject.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StereoPacking on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_AlphaPacking(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.AlphaPacking ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_AlphaPacking;
			// Same enum handling as m_StereoPacking, for the AlphaPacking type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AlphaPacking on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_DisplayDebugStereoColorTint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_DisplayDebugStereoColorTint;
			// The debug tint flag is a plain boolean, pushed without conversion.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DisplayDebugStereoColorTint on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_FilterMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.FilterMode ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_FilterMode;
			// UnityEngine.FilterMode is a Unity enum, sent with ToLua.Push like the AVProVideo
			// enums.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FilterMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_WrapMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.TextureWrapMode ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_WrapMode;
			// Same as m_FilterMode, for the TextureWrapMode enum.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_WrapMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_AnisoLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Int32 ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).m_AnisoLevel;
			// The anisotropic level is an int. Pushed with lua_pushinteger, it round-trips through
			// set_m_AnisoLevel unchanged as long as Lua writes back a whole number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AnisoLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FrameResampler(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.Resampler ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).FrameResampler;
			// PushObject passes the resampler as an object reference for Lua. It has no setter, so
			// Lua cannot replace it.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FrameResampler on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Persistent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).Persistent;
			// Persistent is read through the C# member on each access. Any logic behind that
			// member runs on every Lua read.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Persistent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_VideoLayoutMapping(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.VideoMapping ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).VideoLayoutMapping;
			// VideoMapping uses the generic Push like the enum getters, and set_VideoLayoutMapping
			// reads it back with CheckObject and a cast.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VideoLayoutMapping on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Info(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.IMediaInfo ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).Info;
			// Info, Control, Player, TextureProducer and Subtitles are interface-typed and pushed
			// with PushObject. Lua then works with the object the player returns.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Info on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Control(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.IMediaControl ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).Control;
			// Control is returned as its interface type. Lua can call only what the binding for
			// that interface or its runtime type exposes.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Control on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Player(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.IMediaPlayer ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).Player;
			// The Player reference is pushed by PushObject like the other interface getters, and
			// Lua cannot assign it.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Player on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TextureProducer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.IMediaProducer ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).TextureProducer;
			// TextureProducer follows the same read-only, interface-typed pattern as Info and
			// Control.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TextureProducer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Subtitles(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.IMediaSubtitles ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).Subtitles;
			// Subtitles is pushed as an interface object. It is distinct from the
			// SubtitlesEnabled, SubtitlePath and SubtitleLocation values, which have getters of
			// their own.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Subtitles on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Events(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayerEvent ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).Events;
			// The MediaPlayerEvent object is pushed as a reference, so Lua gets the object the
			// player holds, without a setter to replace it.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Events on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_VideoOpened(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).VideoOpened;
			// VideoOpened is read-only from Lua. Lua can test it before calling Play or the
			// extract bindings, which do not test it themselves.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VideoOpened on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PauseMediaOnAppPause(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PauseMediaOnAppPause;
			// Both app-pause flags are booleans with matching setters further down.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PauseMediaOnAppPause on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlayMediaOnAppUnpause(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlayMediaOnAppUnpause;
			// Same boolean round trip as PauseMediaOnAppPause.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayMediaOnAppUnpause on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ForceFileFormat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.FileFormat ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).ForceFileFormat;
			// The FileFormat enum is pushed with ToLua.Push, and set_ForceFileFormat accepts it
			// back through CheckObject.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceFileFormat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AudioHeadTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).AudioHeadTransform;
			// A Transform is a Unity object reference and is sent with the generic Push, as the
			// focus transform is below.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioHeadTransform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AudioFocusEnabled(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).AudioFocusEnabled;
			// The audio focus flag is a boolean. The level, width and transform settings each have
			// a getter and setter of their own.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusEnabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AudioFocusOffLevelDB(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Single ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).AudioFocusOffLevelDB;
			// The decibel level is a float, widened to double for Lua with the usual float
			// rounding.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusOffLevelDB on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AudioFocusWidthDegrees(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Single ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).AudioFocusWidthDegrees;
			// The width in degrees is widened from float like the decibel level. For example, a
			// stored 90f reads back in Lua as exactly 90.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusWidthDegrees on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AudioFocusTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).AudioFocusTransform;
			// Pushed with the generic Push, the same as AudioHeadTransform.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusTransform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlatformOptionsWindows(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsWindows ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlatformOptionsWindows;
			// Each platform getter returns the option object for one platform only.
			// GetCurrentPlatformOptions is the binding that picks one based on the running
			// platform.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsWindows on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlatformOptionsMacOSX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsMacOSX ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlatformOptionsMacOSX;
			// Same pattern as PlatformOptionsWindows, for the macOS options type.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsMacOSX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlatformOptionsIOS(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsIOS ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlatformOptionsIOS;
			// Same read-only pattern, for the iOS options type.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsIOS on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlatformOptionsTVOS(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsTVOS ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlatformOptionsTVOS;
			// Same read-only pattern, for the tvOS options type.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsTVOS on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlatformOptionsAndroid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsAndroid ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlatformOptionsAndroid;
			// Same read-only pattern, for the Android options type.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsAndroid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlatformOptionsWindowsPhone(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsWindowsPhone ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlatformOptionsWindowsPhone;
			// Same read-only pattern, for the Windows Phone options type.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsWindowsPhone on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlatformOptionsWindowsUWP(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsWindowsUWP ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlatformOptionsWindowsUWP;
			// Same read-only pattern, for the UWP options type.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsWindowsUWP on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlatformOptionsWebGL(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsWebGL ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlatformOptionsWebGL;
			// Same read-only pattern, for the WebGL options type.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsWebGL on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlatformOptionsPS4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsPS4 ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).PlatformOptionsPS4;
			// Same read-only pattern, for the PS4 options type.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsPS4 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubtitlesEnabled(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).SubtitlesEnabled;
			// The boolean reflects whatever MediaPlayer reports after EnableSubtitles or
			// DisableSubtitles.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SubtitlesEnabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubtitlePath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.String ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).SubtitlePath;
			// The subtitle path string is pushed with lua_pushstring, like m_VideoPath.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SubtitlePath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubtitleLocation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.EFileLocation ret = ((RenderHeads.Media.AVProVideo.MediaPlayer)o).SubtitleLocation;
			// The location is an EFileLocation enum, pushed the same way as m_VideoLocation.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SubtitleLocation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_VideoLocation(System.IntPtr L)
	{
		// Setters receive the player in slot 1 and the new value in slot 2. A Lua assignment such
		// as player.m_VideoLocation = loc arrives here as (player, loc).
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Slot 1 is cast without CheckObject. A nil self becomes null, and the assignment
			// below throws NullReferenceException, which is caught and passed on with the member's
			// message.
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The new value is checked before anything is written. A value of the wrong type
			// raises an error and leaves the field as it was.
			MoonCommonLib.EFileLocation arg0 = (MoonCommonLib.EFileLocation)LuaInterface.ToLua.CheckObject(L, 2, typeof(MoonCommonLib.EFileLocation));
			obj.m_VideoLocation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_VideoLocation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_VideoPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// CheckString requires a string in slot 2. The path is stored as given, without
			// resolving it against the location.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.m_VideoPath = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_VideoPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_AutoOpen(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// luaL_checkboolean requires a real boolean, so writing nil to m_AutoOpen raises an
			// error instead of storing false.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.m_AutoOpen = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoOpen on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_AutoStart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The same strict boolean check applies to m_AutoStart.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.m_AutoStart = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The same strict boolean check as the other flag setters. The value is stored
			// directly into the field.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.m_Loop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Loop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Volume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The Lua double is narrowed to float. For example, assigning 0.3 stores 0.3f, and
			// reading it back gives 0.300000011920929.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_Volume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Volume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Muted(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The same strict boolean check as the other flag setters. m_Volume is left unchanged.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.m_Muted = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Muted on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_PlaybackRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The rate is narrowed to float like m_Volume. This wrapper applies no range check, so
			// negative values or zero reach the field as written.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_PlaybackRate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PlaybackRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Resample(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The flag is written directly. The mode and buffer size are set by their own setters.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.m_Resample = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Resample on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_ResampleMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The ResampleMode enum must be passed as that enum type. CheckObject raises a Lua
			// error for any other value.
			RenderHeads.Media.AVProVideo.Resampler.ResampleMode arg0 = (RenderHeads.Media.AVProVideo.Resampler.ResampleMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.Resampler.ResampleMode));
			obj.m_ResampleMode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ResampleMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_ResampleBufferSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The Lua number is truncated toward zero, so assigning 1.9 stores 1 and -0.5 stores
			// 0. No range check is applied.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_ResampleBufferSize = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ResampleBufferSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_StereoPacking(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The StereoPacking value is unboxed after CheckObject confirms its type.
			RenderHeads.Media.AVProVideo.StereoPacking arg0 = (RenderHeads.Media.AVProVideo.StereoPacking)LuaInterface.ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.StereoPacking));
			obj.m_StereoPacking = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StereoPacking on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_AlphaPacking(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// Same enum unboxing as m_StereoPacking, for AlphaPacking.
			RenderHeads.Media.AVProVideo.AlphaPacking arg0 = (RenderHeads.Media.AVProVideo.AlphaPacking)LuaInterface.ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.AlphaPacking));
			obj.m_AlphaPacking = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AlphaPacking on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_DisplayDebugStereoColorTint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The debug tint flag goes through the same strict boolean check as the other flags.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.m_DisplayDebugStereoColorTint = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DisplayDebugStereoColorTint on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_FilterMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// Unity's FilterMode enum is checked and unboxed like the AVProVideo enums.
			UnityEngine.FilterMode arg0 = (UnityEngine.FilterMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.FilterMode));
			obj.m_FilterMode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FilterMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_WrapMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// Same checked unboxing as m_FilterMode, for TextureWrapMode.
			UnityEngine.TextureWrapMode arg0 = (UnityEngine.TextureWrapMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.TextureWrapMode));
			obj.m_WrapMode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_WrapMode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_AnisoLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The value is truncated like m_ResampleBufferSize, so 4.8 stores 4. No clamping is
			// done here.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_AnisoLevel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AnisoLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Persistent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The value is assigned through the Persistent member, so any logic in that member
			// runs on the assignment.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Persistent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Persistent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_VideoLayoutMapping(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The VideoMapping value is checked and unboxed in the same way as the enum setters.
			RenderHeads.Media.AVProVideo.VideoMapping arg0 = (RenderHeads.Media.AVProVideo.VideoMapping)LuaInterface.ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.VideoMapping));
			obj.VideoLayoutMapping = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VideoLayoutMapping on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_PauseMediaOnAppPause(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The same strict boolean check as the flag fields.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.PauseMediaOnAppPause = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PauseMediaOnAppPause on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_PlayMediaOnAppUnpause(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The same strict boolean check. This flag is independent of PauseMediaOnAppPause.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.PlayMediaOnAppUnpause = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayMediaOnAppUnpause on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ForceFileFormat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The FileFormat value is checked and unboxed before it is assigned.
			RenderHeads.Media.AVProVideo.FileFormat arg0 = (RenderHeads.Media.AVProVideo.FileFormat)LuaInterface.ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.FileFormat));
			obj.ForceFileFormat = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceFileFormat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AudioHeadTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The generic CheckObject<Transform> checks that slot 2 holds a Transform before the
			// reference is stored.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.AudioHeadTransform = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioHeadTransform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AudioFocusEnabled(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The flag is stored directly. Level, width and transform keep their own values.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.AudioFocusEnabled = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusEnabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AudioFocusOffLevelDB(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The decibel value is narrowed from double to float, like the other float setters.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AudioFocusOffLevelDB = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusOffLevelDB on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AudioFocusWidthDegrees(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The degree value is narrowed to float. No range is enforced here, so values such as
			// 720 reach the property as written.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AudioFocusWidthDegrees = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusWidthDegrees on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AudioFocusTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// Same typed Transform check as AudioHeadTransform. The reference is assigned through
			// the AudioFocusTransform member.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.AudioFocusTransform = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusTransform on a nil value");
		}
	}
}
