/// <summary>
/// Exposes the C# class SoundVolumeData to Lua scripts through ToLua. Register builds the Lua class
/// table by binding each Lua-visible name to a static callback. Each callback reads its arguments
/// from the Lua stack at L, calls the matching C# member, pushes any result and returns how many
/// values it pushed. Methods expect the instance in slot 1, as a Lua colon call puts it, and typed
/// arguments after it; the eight SOUND_* names are read-only and eight properties are readable and
/// writable. Every callback catches C# exceptions and hands them to toluaL_exception, so a failure
/// reaches the calling script as a Lua error instead of escaping into native code.
/// </summary>
public class ZalnoRel_MPlayerSetting_SoundVolumeDataWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Opens the class table for SoundVolumeData with System.Object as its base; the names
		// registered after this become its Lua members.
		L.BeginClass(typeof(ZalnoRel.MPlayerSetting.SoundVolumeData), typeof(System.Object));
		L.RegFunction("GetVolumeByType", GetVolumeByType);
		L.RegFunction("SetVolumeByType", SetVolumeByType);
		L.RegFunction("GetVolumeStateByType", GetVolumeStateByType);
		L.RegFunction("SetVolumeStateByType", SetVolumeStateByType);
		L.RegFunction("UpdateVolume", UpdateVolume);
		L.RegFunction("LoadVolumeData", LoadVolumeData);
		// New is registered like any other function, so Lua builds instances with
		// SoundVolumeData.New(), dot syntax and no arguments.
		L.RegFunction("New", _CreateZalnoRel_MPlayerSetting_SoundVolumeData);
		// tostring(obj) in Lua goes through ToLua's op_ToString, which yields the object's C#
		// string form.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes these eight names read-only from Lua; each getter pushes a fixed
		// string.
		L.RegVar("SOUND_MAIN_ON", get_SOUND_MAIN_ON, null);
		L.RegVar("SOUND_CHAT_ON", get_SOUND_CHAT_ON, null);
		L.RegVar("SOUND_BGM_ON", get_SOUND_BGM_ON, null);
		L.RegVar("SOUND_SE_ON", get_SOUND_SE_ON, null);
		L.RegVar("SOUND_MAIN_STATE_ON", get_SOUND_MAIN_STATE_ON, null);
		L.RegVar("SOUND_CHAT_STATE_ON", get_SOUND_CHAT_STATE_ON, null);
		L.RegVar("SOUND_BGM_STATE_ON", get_SOUND_BGM_STATE_ON, null);
		L.RegVar("SOUND_SE_STATE_ON", get_SOUND_SE_STATE_ON, null);
		// Each of these eight pairs forwards reads and writes to the C# property of the same name.
		L.RegVar("SoundMainVolume", get_SoundMainVolume, set_SoundMainVolume);
		L.RegVar("SoundChatVolume", get_SoundChatVolume, set_SoundChatVolume);
		L.RegVar("SoundBgmVolume", get_SoundBgmVolume, set_SoundBgmVolume);
		L.RegVar("SoundSeVolume", get_SoundSeVolume, set_SoundSeVolume);
		L.RegVar("SoundMainVolumeState", get_SoundMainVolumeState, set_SoundMainVolumeState);
		L.RegVar("SoundChatVolumeState", get_SoundChatVolumeState, set_SoundChatVolumeState);
		L.RegVar("SoundBgmVolumeState", get_SoundBgmVolumeState, set_SoundBgmVolumeState);
		L.RegVar("SoundSeVolumeState", get_SoundSeVolumeState, set_SoundSeVolumeState);
		// Closes the class opened by BeginClass; the RegFunction and RegVar calls only attach to
		// this class when they sit between the two calls.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native-callable LuaCSFunction target, which ahead-of-time
	/// compiled builds need so the Lua runtime can call back into it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MPlayerSetting_SoundVolumeData(System.IntPtr L) {
		try {
			// Counts the arguments on the stack. SoundVolumeData.New() gives 0, while
			// SoundVolumeData:New() passes the class table and gives 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so any argument at all, including the
			// class table from a colon call, takes the error branch.
			if (count == 0) {
				ZalnoRel.MPlayerSetting.SoundVolumeData obj = new ZalnoRel.MPlayerSetting.SoundVolumeData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				// Reports the mismatch to Lua as an error carrying this message, so the caller
				// sees which constructor rejected the call.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MPlayerSetting.SoundVolumeData.New");
			}
		}
		catch(System.Exception e) {
			// Anything the C# constructor throws is turned into a Lua error here and surfaces in
			// the calling script.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetVolumeByType(System.IntPtr L) {
		try {
			// The count includes the instance: obj:GetVolumeByType(t) puts obj in slot 1 and t in
			// slot 2. Calls with more or fewer values are rejected before any slot is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Slot 1 must hold a SoundVolumeData, or this raises an error. A dot call such as
			// obj.GetVolumeByType(t) puts t in slot 1 and fails here.
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerSetting.SoundVolumeData>(L, 1);
			// The type argument arrives as an object checked against EVolumeSettingType and is
			// unboxed by the cast.
			ZalnoRel.MPlayerSetting.EVolumeSettingType arg0 = (ZalnoRel.MPlayerSetting.EVolumeSettingType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MPlayerSetting.EVolumeSettingType));
			float o = obj.GetVolumeByType(arg0);
			// The float is widened to a Lua number, and returning 1 tells Lua that one value was
			// pushed.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetVolumeByType(System.IntPtr L) {
		try {
			// Three slots are required: the instance, the setting type and the new volume.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerSetting.SoundVolumeData>(L, 1);
			ZalnoRel.MPlayerSetting.EVolumeSettingType arg0 = (ZalnoRel.MPlayerSetting.EVolumeSettingType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MPlayerSetting.EVolumeSettingType));
			// luaL_checknumber yields a double and the cast narrows it to float, so a Lua 0.1 is
			// stored as 0.100000001.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetVolumeByType(arg0, arg1);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetVolumeStateByType(System.IntPtr L) {
		try {
			// Same slot layout as GetVolumeByType: the instance, then the setting type.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerSetting.SoundVolumeData>(L, 1);
			ZalnoRel.MPlayerSetting.EVolumeSettingType arg0 = (ZalnoRel.MPlayerSetting.EVolumeSettingType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MPlayerSetting.EVolumeSettingType));
			bool o = obj.GetVolumeStateByType(arg0);
			// Pushed as a Lua boolean, so scripts get true or false rather than a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetVolumeStateByType(System.IntPtr L) {
		try {
			// Three slots: the instance, the setting type and the on/off flag.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerSetting.SoundVolumeData>(L, 1);
			ZalnoRel.MPlayerSetting.EVolumeSettingType arg0 = (ZalnoRel.MPlayerSetting.EVolumeSettingType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MPlayerSetting.EVolumeSettingType));
			// Slot 3 supplies the flag stored for the chosen type; it is read after the two
			// earlier slots have passed their checks.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.SetVolumeStateByType(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateVolume(System.IntPtr L) {
		try {
			// Two slots: the instance and the setting type to update.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerSetting.SoundVolumeData>(L, 1);
			ZalnoRel.MPlayerSetting.EVolumeSettingType arg0 = (ZalnoRel.MPlayerSetting.EVolumeSettingType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MPlayerSetting.EVolumeSettingType));
			// Only the type is passed in; what gets applied for that type is decided inside
			// SoundVolumeData.UpdateVolume.
			obj.UpdateVolume(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadVolumeData(System.IntPtr L) {
		try {
			// Two slots: the instance and one string argument.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerSetting.SoundVolumeData>(L, 1);
			// The string is passed unchanged to LoadVolumeData, which alone decides how to
			// interpret it.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.LoadVolumeData(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SOUND_MAIN_ON(System.IntPtr L) {
		try {
			// The constant's Lua value is its own name, so SoundVolumeData.SOUND_MAIN_ON ==
			// "SOUND_MAIN_ON" holds in Lua. No instance or stack argument is read.
			LuaInterface.LuaDLL.lua_pushstring(L, "SOUND_MAIN_ON");
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SOUND_CHAT_ON(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, "SOUND_CHAT_ON");
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SOUND_BGM_ON(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, "SOUND_BGM_ON");
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SOUND_SE_ON(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, "SOUND_SE_ON");
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SOUND_MAIN_STATE_ON(System.IntPtr L) {
		try {
			// As with the other seven constants, the pushed value is the name string itself.
			LuaInterface.LuaDLL.lua_pushstring(L, "SOUND_MAIN_STATE_ON");
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SOUND_CHAT_STATE_ON(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, "SOUND_CHAT_STATE_ON");
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SOUND_BGM_STATE_ON(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, "SOUND_BGM_STATE_ON");
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SOUND_SE_STATE_ON(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, "SOUND_SE_STATE_ON");
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundMainVolume(System.IntPtr L) {
		// Declared outside the try block so the catch can pass whatever was fetched from slot 1
		// into the error report.
		object o = null;
		try {
			// ToObject does no type check, unlike the CheckObject calls in the methods. A wrong
			// type fails at the cast below, a nil receiver fails at the property read, and both
			// end in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			float ret = obj.SoundMainVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// The receiver o is passed with the property name, so the error can use this nil-index
			// wording when slot 1 was nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundMainVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundChatVolume(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			float ret = obj.SoundChatVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundChatVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundBgmVolume(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			float ret = obj.SoundBgmVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundBgmVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundSeVolume(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			float ret = obj.SoundSeVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundSeVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundMainVolumeState(System.IntPtr L) {
		// Same pattern as the volume getters, but this one reads one of the four boolean state
		// properties.
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			bool ret = obj.SoundMainVolumeState;
			// Pushes a Lua boolean, matching what GetVolumeStateByType returns for the same
			// setting.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundMainVolumeState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundChatVolumeState(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			bool ret = obj.SoundChatVolumeState;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundChatVolumeState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundBgmVolumeState(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			bool ret = obj.SoundBgmVolumeState;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundBgmVolumeState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundSeVolumeState(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			bool ret = obj.SoundSeVolumeState;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundSeVolumeState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundMainVolume(System.IntPtr L) {
		// Setters follow the getter pattern: slot 1 is the instance and slot 2 holds the assigned
		// value.
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			// The same double-to-float narrowing as SetVolumeByType applies. Assigning the
			// property from Lua writes it directly; this wrapper does not route it through
			// SetVolumeByType or UpdateVolume.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SoundMainVolume = arg0;
			return 0;
		}
		catch(System.Exception e) {
			// A nil receiver or a wrong type in slot 1 ends here with the property named in the
			// message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundMainVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundChatVolume(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SoundChatVolume = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundChatVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundBgmVolume(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SoundBgmVolume = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundBgmVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundSeVolume(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SoundSeVolume = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundSeVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundMainVolumeState(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			// Slot 2 must hold the boolean that is assigned to the state property.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SoundMainVolumeState = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundMainVolumeState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundChatVolumeState(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SoundChatVolumeState = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundChatVolumeState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundBgmVolumeState(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			// Assigning the BGM state from Lua writes the property directly, with no call to
			// SetVolumeStateByType or UpdateVolume.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SoundBgmVolumeState = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundBgmVolumeState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundSeVolumeState(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundVolumeData obj = (ZalnoRel.MPlayerSetting.SoundVolumeData)o;
			// Same boolean read as the other state setters; the value is stored on the SE state
			// property.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SoundSeVolumeState = arg0;
			return 0;
		}
		catch(System.Exception e) {
			// As in every accessor, the catch keeps C# exceptions from crossing into the Lua
			// runtime and reports them as Lua errors instead.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundSeVolumeState on a nil value");
		}
	}
}
