/// <summary>
/// Exposes ZalnoRel.MSceneCommonSliderHUD to Lua through the ToLua binding layer. Register maps
/// each Lua-visible name to a static callback. Each callback reads its arguments off the Lua stack,
/// forwards the call to the C# object, pushes any result back and returns how many values it
/// pushed. Any .NET exception thrown inside a callback is caught and handed to toluaL_exception,
/// which turns it into a Lua error instead of letting it cross the native boundary. Register must
/// run on a state before Lua code can call New or any member. Instance callbacks always find the
/// receiver in stack slot 1, as with a colon call, so real arguments start at slot 2.
/// </summary>
public class ZalnoRel_MSceneCommonSliderHUDWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table that every following RegFunction and RegVar attaches to, so the
		// sequence BeginClass, registrations, EndClass must stay in this order.
		L.BeginClass(typeof(ZalnoRel.MSceneCommonSliderHUD), typeof(System.Object), null);
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("SetBarAndPlay", new LuaInterface.LuaCSFunction(SetBarAndPlay));
		L.RegFunction("SetCircularbarIconAndTxt", new LuaInterface.LuaCSFunction(SetCircularbarIconAndTxt));
		L.RegFunction("setCircularbarIcon", new LuaInterface.LuaCSFunction(setCircularbarIcon));
		L.RegFunction("SetSliderPos", new LuaInterface.LuaCSFunction(SetSliderPos));
		L.RegFunction("SetSliderPosByV2", new LuaInterface.LuaCSFunction(SetSliderPosByV2));
		L.RegFunction("BarPlayEnd", new LuaInterface.LuaCSFunction(BarPlayEnd));
		L.RegFunction("StopPlay", new LuaInterface.LuaCSFunction(StopPlay));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Update));
		L.RegFunction("SetPos", new LuaInterface.LuaCSFunction(SetPos));
		// New is routed to the constructor callback below, while __tostring reuses ToLua's shared
		// op_ToString rather than a callback from this class.
		L.RegFunction("New", _CreateZalnoRel_MSceneCommonSliderHUD);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// billBoardPath, SliderObj and IsInit get a null setter, so Lua can read them but not
		// assign them; IsPlaying, MType, SliderEndFuc and BindGameObject are read-write.
		L.RegVar("billBoardPath", get_billBoardPath, null);
		L.RegVar("IsPlaying", get_IsPlaying, set_IsPlaying);
		L.RegVar("MType", get_MType, set_MType);
		L.RegVar("SliderObj", get_SliderObj, null);
		L.RegVar("IsInit", get_IsInit, null);
		L.RegVar("SliderEndFuc", get_SliderEndFuc, set_SliderEndFuc);
		L.RegVar("BindGameObject", get_BindGameObject, set_BindGameObject);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the static method be handed to native Lua code as a callback, which AOT
	/// platforms require; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MSceneCommonSliderHUD(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments on the stack, and New accepts exactly
			// zero of them, so a call such as New(5) goes to the luaL_throw branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSceneCommonSliderHUD obj = new  ZalnoRel.MSceneCommonSliderHUD();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returns 1 because exactly one value, the new wrapped object, was pushed.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneCommonSliderHUD.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The argument count picks the overload. Three slots (receiver plus two numbers) calls
			// Init with LINE as the slider type. Four slots reads the type from slot 4. For
			// example, hud:Init(0, 10) gives count 3 and becomes Init(0, 10, LINE).
			if (count == 3)
			{
				ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
				// luaL_checknumber returns a double and raises a Lua error for a non-number; the
				// cast narrows it to float, so precision beyond single precision is dropped.
				System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Init(arg0, arg1, ZalnoRel.MCommonSliderType.LINE);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
				System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				ZalnoRel.MCommonSliderType arg2 = (ZalnoRel.MCommonSliderType)LuaInterface.ToLua.CheckObject(L, 4, typeof(ZalnoRel.MCommonSliderType));
				obj.Init(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as 2 or 5, ends here with an error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneCommonSliderHUD.Init");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetBarAndPlay(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount expects the receiver plus two numbers and raises a Lua error on any
			// other count before the object is read.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetBarAndPlay(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetCircularbarIconAndTxt(System.IntPtr L)
	{
		try
		{
			// Four slots are required: the receiver plus three strings, each read with CheckString
			// in order from slot 2 to slot 4.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			System.String arg2 = LuaInterface.ToLua.CheckString(L, 4);
			obj.SetCircularbarIconAndTxt(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setCircularbarIcon(System.IntPtr L)
	{
		try
		{
			// Only the receiver is taken. The lower-case name is registered exactly as written, so
			// Lua code must use the same casing.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			obj.setCircularbarIcon();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSliderPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			// Slot 2 is converted with ToVector3, while slot 3 must be a boolean because
			// luaL_checkboolean raises a Lua error for anything else.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.SetSliderPos(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSliderPosByV2(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			// Same shape as SetSliderPos except that slot 2 is read as a Vector2 and forwarded to
			// SetSliderPosByV2.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.SetSliderPosByV2(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BarPlayEnd(System.IntPtr L)
	{
		try
		{
			// Takes no arguments beyond the receiver and pushes nothing back, like StopPlay and
			// Release below.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			obj.BarPlayEnd();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopPlay(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			obj.StopPlay();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(System.IntPtr L)
	{
		try
		{
			// After this call the Lua-side reference still points at the same C# object; this
			// callback does nothing beyond forwarding.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			obj.Release();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and one number, which is narrowed to float before Update
			// receives it.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPos(System.IntPtr L)
	{
		try
		{
			// SetPos forwards with no arguments, so any position it uses comes from the object's
			// own state.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneCommonSliderHUD>(L, 1);
			obj.SetPos();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_billBoardPath(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it together with the nil-index message to report a missing receiver.
		object o = null;

		try
		{
			// Unlike the method callbacks, property accessors read slot 1 with ToObject and cast
			// it directly. A receiver of the wrong type throws InvalidCastException, which the
			// catch converts.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			System.String ret = obj.billBoardPath;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index billBoardPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPlaying(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			System.Boolean ret = obj.IsPlaying;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlaying on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			ZalnoRel.MCommonSliderType ret = obj.MType;
			// MType is an enum value, so it goes through the generic Push overload rather than
			// PushObject.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SliderObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			ZalnoRel.MGameObject ret = obj.SliderObj;
			// SliderObj is pushed with PushObject as a wrapped MGameObject userdata.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SliderObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsInit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			System.Boolean ret = obj.IsInit;
			// IsInit is read-only from Lua because its setter was registered as null.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SliderEndFuc(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			ZalnoRel.MCommonSliderEndFun ret = obj.SliderEndFuc;
			// The stored delegate is pushed back through Push, so Lua receives whatever the
			// delegate value converts to.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SliderEndFuc on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BindGameObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			UnityEngine.GameObject ret = obj.BindGameObject;
			// PushSealed is used because GameObject is a sealed Unity type, so no runtime subtype
			// lookup is needed.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BindGameObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsPlaying(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			// The receiver is taken unchecked from slot 1, but the new value in slot 2 must be a
			// boolean or luaL_checkboolean raises an error.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPlaying = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlaying on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			// CheckObject verifies that slot 2 holds an MCommonSliderType before the cast and
			// assignment.
			ZalnoRel.MCommonSliderType arg0 = (ZalnoRel.MCommonSliderType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCommonSliderType));
			obj.MType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SliderEndFuc(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			// CheckDelegate converts the Lua value in slot 2 into an MCommonSliderEndFun, so a Lua
			// function can be stored as the end callback.
			ZalnoRel.MCommonSliderEndFun arg0 = (ZalnoRel.MCommonSliderEndFun)LuaInterface.ToLua.CheckDelegate<ZalnoRel.MCommonSliderEndFun>(L, 2);
			obj.SliderEndFuc = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SliderEndFuc on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BindGameObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneCommonSliderHUD obj = (ZalnoRel.MSceneCommonSliderHUD)o;
			// CheckObject checks slot 2 against GameObject before the value is assigned to
			// BindGameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.BindGameObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BindGameObject on a nil value");
		}
	}
}
