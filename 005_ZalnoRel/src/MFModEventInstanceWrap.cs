/// <summary>
/// Exposes MFModEventInstance to Lua through ToLua: Register declares the class and binds each
/// Lua-visible name to a static callback below. Every callback follows the same path: check the Lua
/// stack, read the target object from slot 1, call the matching C# member, then push any results
/// back. The int each callback returns is the count of values it pushed, which is what the Lua
/// caller receives. Getters with out parameters push those values as Lua return values, while
/// setters and action methods return 0. Every callback catches C# exceptions and passes them to
/// toluaL_exception, so failures surface as Lua errors instead of crossing the native boundary.
/// </summary>
public class MFModEventInstanceWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass, which bracket the
	/// class being defined. The string on each line is the name Lua scripts use, and the callback
	/// is what runs when they call it.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The class is registered with System.Object as its base type.
		L.BeginClass(typeof(MFModEventInstance), typeof(System.Object), null);
		L.RegFunction("getPath", new LuaInterface.LuaCSFunction(getPath));
		L.RegFunction("getDescription", new LuaInterface.LuaCSFunction(getDescription));
		L.RegFunction("getVolume", new LuaInterface.LuaCSFunction(getVolume));
		L.RegFunction("setVolume", new LuaInterface.LuaCSFunction(setVolume));
		L.RegFunction("getPitch", new LuaInterface.LuaCSFunction(getPitch));
		L.RegFunction("setPitch", new LuaInterface.LuaCSFunction(setPitch));
		L.RegFunction("get3DAttributes", new LuaInterface.LuaCSFunction(get3DAttributes));
		L.RegFunction("set3DAttributes", new LuaInterface.LuaCSFunction(set3DAttributes));
		L.RegFunction("getListenerMask", new LuaInterface.LuaCSFunction(getListenerMask));
		L.RegFunction("setListenerMask", new LuaInterface.LuaCSFunction(setListenerMask));
		L.RegFunction("getReverbLevel", new LuaInterface.LuaCSFunction(getReverbLevel));
		L.RegFunction("setReverbLevel", new LuaInterface.LuaCSFunction(setReverbLevel));
		L.RegFunction("getPaused", new LuaInterface.LuaCSFunction(getPaused));
		L.RegFunction("setPaused", new LuaInterface.LuaCSFunction(setPaused));
		L.RegFunction("start", new LuaInterface.LuaCSFunction(start));
		L.RegFunction("stop", new LuaInterface.LuaCSFunction(stop));
		L.RegFunction("getTimelinePosition", new LuaInterface.LuaCSFunction(getTimelinePosition));
		L.RegFunction("setTimelinePosition", new LuaInterface.LuaCSFunction(setTimelinePosition));
		L.RegFunction("release", new LuaInterface.LuaCSFunction(release));
		L.RegFunction("isVirtual", new LuaInterface.LuaCSFunction(isVirtual));
		L.RegFunction("getParameterValue", new LuaInterface.LuaCSFunction(getParameterValue));
		L.RegFunction("setParameterValue", new LuaInterface.LuaCSFunction(setParameterValue));
		L.RegFunction("triggerCue", new LuaInterface.LuaCSFunction(triggerCue));
		// "New" is the Lua-side constructor name. It is routed to _CreateMFModEventInstance, not
		// to a C# member called New.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateMFModEventInstance));
		// __tostring is the Lua metamethod used when the object is converted to a string. It goes
		// to ToLua's shared op_ToString instead of a callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The setter slot is null, so only a getter is bound for instance. Deprecated below gets
		// both a getter and a setter.
		L.RegVar("instance", new LuaInterface.LuaCSFunction(get_instance), null);
		L.RegVar("Deprecated", new LuaInterface.LuaCSFunction(get_Deprecated), new LuaInterface.LuaCSFunction(set_Deprecated));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-invoked callback of the LuaCSFunction delegate
	/// type. Ahead-of-time compiled Mono builds need this to call it from native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateMFModEventInstance(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack. Only exactly one, the
			// EventInstance to wrap, is accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// StackTraits Check converts slot 1 to an EventInstance and raises on a mismatch,
				// which lands in the catch below.
				FMOD.Studio.EventInstance arg0 = LuaInterface.StackTraits<FMOD.Studio.EventInstance>.Check(L, 1);
				MFModEventInstance obj = new MFModEventInstance(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any other argument count, including zero, raises a Lua error naming the
				// constructor.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MFModEventInstance.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getPath(System.IntPtr L)
	{
		try
		{
			// Exactly one stack value is required: the object itself, as when called with colon
			// syntax on an instance.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			string o = obj.getPath();
			// The path string from the wrapped object is the single result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getDescription(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			MoonCommonLib.IMFmodEventDescription o = obj.getDescription();
			// The description is pushed as an object reference, so Lua can call methods on it if
			// that type is registered too.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getVolume(System.IntPtr L)
	{
		try
		{
			// Three stack values are required, but only slot 1 is read. Slots 2 and 3 stand in for
			// the two out parameters and are never inspected.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			float a1;
			float a2;
			// Both outputs become two Lua return values, in the order the out parameters are
			// declared.
			obj.getVolume(out a1, out a2);
			LuaInterface.LuaDLL.lua_pushnumber(L, a1);
			LuaInterface.LuaDLL.lua_pushnumber(L, a2);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setVolume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			// luaL_checknumber raises if slot 2 is not a number. The double it returns is narrowed
			// to float.
			float a1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setVolume(a1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getPitch(System.IntPtr L)
	{
		try
		{
			// As with getVolume, slots 2 and 3 must be present but are not read, and two numbers
			// come back.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			float a1;
			float a2;
			obj.getPitch(out a1, out a2);
			LuaInterface.LuaDLL.lua_pushnumber(L, a1);
			LuaInterface.LuaDLL.lua_pushnumber(L, a2);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setPitch(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			float a1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setPitch(a1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get3DAttributes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			// The 3D attributes are pushed with PushValue, not PushObject as used for the
			// description.
			MoonCommonLib.ATTRIBUTES_3D o = obj.get3DAttributes();
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set3DAttributes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			// Slot 2 must convert to ATTRIBUTES_3D, or Check raises and the catch reports it.
			MoonCommonLib.ATTRIBUTES_3D arg0 = LuaInterface.StackTraits<MoonCommonLib.ATTRIBUTES_3D>.Check(L, 2);
			obj.set3DAttributes(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getListenerMask(System.IntPtr L)
	{
		try
		{
			// Two values are required, and slot 2 is not read. The mask comes back as the single
			// result.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			uint a1;
			obj.getListenerMask(out a1);
			// The uint mask is pushed as a Lua number. Every uint value fits exactly in a double.
			LuaInterface.LuaDLL.lua_pushnumber(L, a1);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setListenerMask(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			uint a1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setListenerMask(a1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getReverbLevel(System.IntPtr L)
	{
		try
		{
			// Three values are required. Slot 2 holds the index and slot 3 is not read, so only
			// one result is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			// The cast truncates toward zero, so an index of 1.7 becomes 1.
			int a1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float a2;
			obj.getReverbLevel(a1, out a2);
			LuaInterface.LuaDLL.lua_pushnumber(L, a2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setReverbLevel(System.IntPtr L)
	{
		try
		{
			// All three slots are read here: the object, the int index and the float level.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			int a1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float a2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setReverbLevel(a1, a2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getPaused(System.IntPtr L)
	{
		try
		{
			// Two values are required, and slot 2 is not read. The paused flag comes back as a Lua
			// boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			bool a1;
			obj.getPaused(out a1);
			LuaInterface.LuaDLL.lua_pushboolean(L, a1);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setPaused(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			// luaL_checkboolean raises unless slot 2 holds a boolean.
			bool a1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.setPaused(a1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int start(System.IntPtr L)
	{
		try
		{
			// start takes only the object and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			obj.start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int stop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			// stop requires a boolean in slot 2, which is passed straight to the wrapped stop.
			bool a1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.stop(a1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getTimelinePosition(System.IntPtr L)
	{
		try
		{
			// Two values are required, and slot 2 is not read. The position comes back as the
			// single result.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			int a1;
			obj.getTimelinePosition(out a1);
			// lua_pushinteger is used because the position arrives as an int, unlike the float
			// getters.
			LuaInterface.LuaDLL.lua_pushinteger(L, a1);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setTimelinePosition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			// The number is truncated toward zero before the call, so 1500.9 becomes 1500.
			int a1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setTimelinePosition(a1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int release(System.IntPtr L)
	{
		try
		{
			// release takes only the object. Nothing here stops Lua from calling other methods on
			// it afterwards.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			obj.release();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int isVirtual(System.IntPtr L)
	{
		try
		{
			// Two values are required, and slot 2 is not read. The result is pushed as a boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			bool a1;
			obj.isVirtual(out a1);
			LuaInterface.LuaDLL.lua_pushboolean(L, a1);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getParameterValue(System.IntPtr L)
	{
		try
		{
			// Four values are required: the object, the parameter name, and two slots that are
			// never read. Two numbers are returned.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			// CheckString raises unless slot 2 holds a string.
			System.String a1 = LuaInterface.ToLua.CheckString(L, 2);
			float a2;
			float a3;
			obj.getParameterValue(a1, out a2, out a3);
			LuaInterface.LuaDLL.lua_pushnumber(L, a2);
			LuaInterface.LuaDLL.lua_pushnumber(L, a3);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setParameterValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			System.String a1 = LuaInterface.ToLua.CheckString(L, 2);
			// The parameter name comes from slot 2 and the new value from slot 3, narrowed to
			// float.
			float a2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setParameterValue(a1, a2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int triggerCue(System.IntPtr L)
	{
		try
		{
			// triggerCue takes only the object and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MFModEventInstance obj = (MFModEventInstance)LuaInterface.ToLua.CheckObject<MFModEventInstance>(L, 1);
			obj.triggerCue();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception.
		object o = null;
		try
		{
			// ToObject performs no type check, unlike CheckObject in the methods above. A null o
			// leads to a NullReferenceException when the field is read, and a wrong type leads to
			// an InvalidCastException, both caught below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MFModEventInstance obj = (MFModEventInstance)o;
			FMOD.Studio.EventInstance ret = obj.instance;
			// The EventInstance field is pushed with PushValue, so Lua receives it as a value, not
			// as the wrapper.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// This overload also takes the object read and a message about indexing a nil value,
			// which it uses to describe the failure.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index instance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Deprecated(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Same lookup as get_instance: no type check until the cast, so a null or foreign
			// object ends in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MFModEventInstance obj = (MFModEventInstance)o;
			bool ret = obj.Deprecated;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Deprecated(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MFModEventInstance obj = (MFModEventInstance)o;
			// luaL_checkboolean raises unless slot 2 holds a boolean, so nil cannot clear the
			// flag.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Deprecated = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Same error path as the getter, reusing the nil-index message for Deprecated.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}
}
