/// <summary>
/// Exposes ZalnoRel.MUIManager to Lua through the ToLua binding layer. Register builds a Lua class
/// table whose entries point at the static callbacks below. Each instance callback reads the
/// manager from stack slot 1, unpacks the remaining Lua values, calls the matching C# member and
/// pushes any result back. Overloaded methods are chosen by counting stack slots, the receiver
/// included. Every callback catches C# exceptions and hands them to toluaL_exception, so failures
/// surface as Lua errors. Register has to run before any Lua code indexes the class.
/// </summary>
public class ZalnoRel_MUIManagerWrap
{
	/// <summary>
	/// Registration is a fixed bracket: BeginClass opens the class table, the RegFunction and
	/// RegVar calls fill it, and EndClass closes it, so every entry for MUIManager must sit between
	/// those two calls.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MSingleton<MUIManager> as the base type links this Lua class to the base type's
		// registration, so keys not found here fall back to whatever is bound for that base.
		L.BeginClass(typeof(ZalnoRel.MUIManager), typeof(MoonCommonLib.MSingleton<ZalnoRel.MUIManager>));
		// The string is the key Lua scripts use; renaming it breaks every script that calls the
		// old key, even though the C# side still compiles.
		L.RegFunction("CrossFadeIn", CrossFadeIn);
		L.RegFunction("CrossFadeOut", CrossFadeOut);
		L.RegFunction("Init", Init);
		L.RegFunction("UpdatedMatchWidthOrHeight", UpdatedMatchWidthOrHeight);
		L.RegFunction("GetCanvasScalerReferenceResolution", GetCanvasScalerReferenceResolution);
		L.RegFunction("SetPixelDragThreshold", SetPixelDragThreshold);
		L.RegFunction("Uninit", Uninit);
		// ShowUI, HideUI, ActiveUI and DeActiveUI each accept a name with or without a trailing
		// flag; their callbacks pick the C# overload from the stack size.
		L.RegFunction("ShowUI", ShowUI);
		L.RegFunction("HideUI", HideUI);
		L.RegFunction("ActiveUI", ActiveUI);
		L.RegFunction("DeActiveUI", DeActiveUI);
		L.RegFunction("DeActiveAll", DeActiveAll);
		L.RegFunction("GetUI", GetUI);
		L.RegFunction("Update", Update);
		L.RegFunction("UpdateTouch", UpdateTouch);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("RefreshSafeArea", RefreshSafeArea);
		L.RegFunction("RefreshUILayerInfo", RefreshUILayerInfo);
		L.RegFunction("GetFullScreenScale", GetFullScreenScale);
		L.RegFunction("GetUIScreenSize", GetUIScreenSize);
		L.RegFunction("IsWorldPosInScreen", IsWorldPosInScreen);
		L.RegFunction("IsWorldHudVisible", IsWorldHudVisible);
		L.RegFunction("AddIgnoreHideUI", AddIgnoreHideUI);
		L.RegFunction("RemoveIgnoreHideUI", RemoveIgnoreHideUI);
		L.RegFunction("AddForceHideUI", AddForceHideUI);
		L.RegFunction("RemoveForceHideUI", RemoveForceHideUI);
		// New maps to _CreateZalnoRel_MUIManager, which accepts no arguments and constructs a
		// fresh instance with new rather than going through any singleton accessor.
		L.RegFunction("New", _CreateZalnoRel_MUIManager);
		// With __tostring set, tostring(manager) in Lua produces the C# object's text through
		// ToLua's shared helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The controller-name entries have a null setter and getters that push fixed strings
		// without reading the receiver, so they read the same from any instance.
		L.RegVar("SKILL_CONTORLLER", get_SKILL_CONTORLLER, null);
		L.RegVar("MOVE_CONTROLLER", get_MOVE_CONTROLLER, null);
		L.RegVar("SCENE_OBJ_CONTROLLER", get_SCENE_OBJ_CONTROLLER, null);
		L.RegVar("CUTSCENEJUMP_CONTROLLER", get_CUTSCENEJUMP_CONTROLLER, null);
		L.RegVar("CUTSCENECV_CONTROLLER", get_CUTSCENECV_CONTROLLER, null);
		L.RegVar("STORY_WORD_CONTROLLER", get_STORY_WORD_CONTROLLER, null);
		L.RegVar("CUTSCENEIMAGE_CONTROLLER", get_CUTSCENEIMAGE_CONTROLLER, null);
		L.RegVar("CUTSCENEFULLSCREENVIDEO_CONTROLLER", get_CUTSCENEFULLSCREENVIDEO_CONTROLLER, null);
		// From here the entries expose instance properties read-only; with no setter registered,
		// Lua code cannot assign these keys through this class.
		L.RegVar("UIEmptyMat", get_UIEmptyMat, null);
		L.RegVar("UIMat", get_UIMat, null);
		L.RegVar("UICamera", get_UICamera, null);
		L.RegVar("UIRoot", get_UIRoot, null);
		L.RegVar("IsMatchHeight", get_IsMatchHeight, null);
		L.RegVar("EventSystem", get_EventSystem, null);
		L.RegVar("RectTransformuiRoot", get_RectTransformuiRoot, null);
		L.RegVar("TransHUD", get_TransHUD, null);
		L.RegVar("RectTransHUD", get_RectTransHUD, null);
		L.RegVar("TransNormal", get_TransNormal, null);
		L.RegVar("RectTransNormal", get_RectTransNormal, null);
		L.RegVar("TransFunction", get_TransFunction, null);
		L.RegVar("RectTransFunction", get_RectTransFunction, null);
		L.RegVar("TransTips", get_TransTips, null);
		L.RegVar("RectTransTips", get_RectTransTips, null);
		L.RegVar("TransGuiding", get_TransGuiding, null);
		L.RegVar("RectTransGuiding", get_RectTransGuiding, null);
		L.RegVar("TransTop", get_TransTop, null);
		L.RegVar("RectTransTop", get_RectTransTop, null);
		L.RegVar("TransBubbleHUD", get_TransBubbleHUD, null);
		L.RegVar("UIWorldRoot", get_UIWorldRoot, null);
		L.RegVar("ChatRoomRoot", get_ChatRoomRoot, null);
		L.RegVar("TransWorldRoot", get_TransWorldRoot, null);
		L.RegVar("SpectatorRoot", get_SpectatorRoot, null);
		L.RegVar("HasExclusive", get_HasExclusive, null);
		// LastClickTime is the one entry registered with both a getter and a setter, making it the
		// only manager value that Lua can write through these bindings.
		L.RegVar("LastClickTime", get_LastClickTime, set_LastClickTime);
		L.RegVar("IsHideAllUI", get_IsHideAllUI, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a C function pointer
	/// when the code is compiled ahead of time; each callback here carries it for that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MUIManager(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack; New is called on the class, not
			// on an instance, so there is no receiver and the count is the argument count itself.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless form exists, so MUIManager.New(x) with any argument lands in
			// the throw branch.
			if (count == 0)
			{
				var obj = new ZalnoRel.MUIManager();
				// PushObject wraps the new instance as userdata carrying the MUIManager metatable;
				// returning 1 tells Lua one result is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this text, so the Lua caller gets an error
				// naming the constructor rather than a value.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MUIManager.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception thrown while constructing is turned into a Lua error here instead
			// of propagating out of the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CrossFadeIn(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 2) demands the receiver plus exactly one value:
			// manager:CrossFadeIn(0.5) puts two values on the stack and passes, while
			// manager.CrossFadeIn(0.5) with a dot puts only 0.5 there and raises.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject confirms slot 1 holds a MUIManager, raising a Lua error otherwise, and
			// the cast recovers the typed reference.
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			// luaL_checknumber raises unless slot 2 is a number and returns a double; the cast to
			// float rounds it, so 0.1 arrives as the nearest float rather than the exact double.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CrossFadeIn(arg0);
			// Returning 0 means nothing is pushed back, so the Lua call evaluates to no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CrossFadeOut(System.IntPtr L)
	{
		try
		{
			// Same shape as CrossFadeIn: the receiver plus one number, narrowed to float before
			// CrossFadeOut runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CrossFadeOut(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Init takes nothing besides the receiver, so manager:Init(true) fails the count check
			// before Init is reached.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			bool o = obj.Init();
			// The bool result is pushed as a Lua boolean, so scripts can test manager:Init()
			// directly in an if.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdatedMatchWidthOrHeight(System.IntPtr L)
	{
		try
		{
			// The overload follows only from the stack size: 1 means the receiver alone, 2 means a
			// CanvasScaler was supplied as well.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				// With no scaler given, the parameterless overload runs and MUIManager decides
				// internally which scaler it works on.
				obj.UpdatedMatchWidthOrHeight();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				// Slot 2 is checked to be a CanvasScaler; a value of another type raises a Lua
				// error before the overload is reached.
				UnityEngine.UI.CanvasScaler arg0 = (UnityEngine.UI.CanvasScaler)LuaInterface.ToLua.CheckObject<UnityEngine.UI.CanvasScaler>(L, 2);
				obj.UpdatedMatchWidthOrHeight(arg0);
				return 0;
			}
			else
			{
				// Three or more slots match neither overload, so the call ends in a Lua error that
				// names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUIManager.UpdatedMatchWidthOrHeight");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCanvasScalerReferenceResolution(System.IntPtr L)
	{
		try
		{
			// Only the receiver is accepted; any argument raises through CheckArgsCount.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			UnityEngine.Vector2 o = obj.GetCanvasScalerReferenceResolution();
			// The returned Vector2 is a struct copy, and Push converts it into ToLua's Lua-side
			// vector value, so editing it in Lua leaves the C# side unchanged.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetPixelDragThreshold(System.IntPtr L)
	{
		try
		{
			// Exactly one number after the receiver is required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			// The int cast truncates toward zero: a Lua value of 7.9 reaches SetPixelDragThreshold
			// as 7, and -2.5 as -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetPixelDragThreshold(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Uninit(System.IntPtr L)
	{
		try
		{
			// Uninit takes no arguments; the wrapper adds no guard, so each Lua call reaches the
			// C# method directly.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowUI(System.IntPtr L)
	{
		try
		{
			// The stack size chooses the overload: manager:ShowUI("Bag") leaves 2 values and takes
			// the one-argument branch, while manager:ShowUI("Bag", true) leaves 3 and takes the
			// two-argument branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				// CheckString reads slot 2 as the UI name handed to ShowUI; a table or userdata
				// there raises a Lua error.
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				ZalnoRel.MBaseUI o = obj.ShowUI(arg0);
				// PushObject sends the returned MBaseUI to Lua typed by its runtime class, so
				// subclass members registered for that class are reachable from the result.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// luaL_checkboolean wants a genuine boolean in slot 3, so Lua truthiness does not
				// apply and a number there is rejected rather than treated as true.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				ZalnoRel.MBaseUI o = obj.ShowUI(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other stack size, including a call with no name at all, ends here as a Lua
				// error naming ShowUI.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUIManager.ShowUI");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HideUI(System.IntPtr L)
	{
		try
		{
			// HideUI follows the same count-based dispatch as ShowUI: 2 slots for the name alone,
			// 3 when a flag follows.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// Lua receives whatever MBaseUI HideUI returns, so scripts can keep a handle to
				// the panel after hiding it.
				ZalnoRel.MBaseUI o = obj.HideUI(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				// The flag is forwarded unchanged as the second C# parameter; its meaning is
				// decided inside MUIManager.
				ZalnoRel.MBaseUI o = obj.HideUI(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUIManager.HideUI");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ActiveUI(System.IntPtr L)
	{
		try
		{
			// ActiveUI dispatches on stack size exactly as ShowUI does, with an optional boolean
			// in slot 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				ZalnoRel.MBaseUI o = obj.ActiveUI(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// As elsewhere, slot 3 must be an actual boolean, not nil or a number.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				ZalnoRel.MBaseUI o = obj.ActiveUI(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUIManager.ActiveUI");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeActiveUI(System.IntPtr L)
	{
		try
		{
			// DeActiveUI mirrors ActiveUI: a name alone takes the one-argument overload, a name
			// plus boolean takes the two-argument one.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				ZalnoRel.MBaseUI o = obj.DeActiveUI(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				// The second overload receives the flag read from slot 3 and its MBaseUI result is
				// pushed back like the first.
				ZalnoRel.MBaseUI o = obj.DeActiveUI(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUIManager.DeActiveUI");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeActiveAll(System.IntPtr L)
	{
		try
		{
			// DeActiveAll takes no arguments after the receiver and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			obj.DeActiveAll();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUI(System.IntPtr L)
	{
		try
		{
			// GetUI has no flag overload, so exactly one string after the receiver is accepted and
			// a trailing boolean fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			ZalnoRel.MBaseUI o = obj.GetUI(arg0);
			// The lookup result goes back through PushObject, typed by its runtime class like the
			// results of ShowUI.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// Exactly one number follows the receiver and is narrowed to float before Update runs;
			// the argument check repeats on every call made from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateTouch(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			// Slot 2 must be an MTouchItem object already known to ToLua; a plain Lua table with
			// similar fields fails CheckObject.
			ZalnoRel.MTouchItem arg0 = (ZalnoRel.MTouchItem)LuaInterface.ToLua.CheckObject<ZalnoRel.MTouchItem>(L, 2);
			obj.UpdateTouch(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LateUpdate(System.IntPtr L)
	{
		try
		{
			// LateUpdate takes no arguments beyond the receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnLogout(System.IntPtr L)
	{
		try
		{
			// One slot calls the parameterless overload and two slots forward a boolean;
			// manager:OnLogout(false) takes the second branch because the stack holds 2 values,
			// whatever the flag's value.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			else
			{
				// A call with three or more values matches no overload and raises a Lua error
				// naming OnLogout.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUIManager.OnLogout");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshSafeArea(System.IntPtr L)
	{
		try
		{
			// RefreshSafeArea is a bare call with no arguments or result.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			obj.RefreshSafeArea();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshUILayerInfo(System.IntPtr L)
	{
		try
		{
			// Unlike OnLogout there is no parameterless form, so manager:RefreshUILayerInfo() with
			// no flag fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			// The boolean is required as a real boolean and passed straight to RefreshUILayerInfo.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.RefreshUILayerInfo(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetFullScreenScale(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			// ToVector2 converts the Lua vector in slot 2 into a C# struct copy for the call.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			float o = obj.GetFullScreenScale(arg0);
			// The float result widens exactly to the double that lua_pushnumber stores, so Lua
			// sees the same value GetFullScreenScale produced.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUIScreenSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			// The screen size comes back as a Vector2 struct and is pushed as ToLua's Lua-side
			// vector value, with no link back to the manager.
			UnityEngine.Vector2 o = obj.GetUIScreenSize();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsWorldPosInScreen(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			// The position is converted into a C# struct copy, so a change the method makes
			// through ref lives only in arg0, not in the caller's Lua table.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			bool o = obj.IsWorldPosInScreen(ref arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Pushing arg0 after the boolean returns the possibly updated position as a second
			// result, read in Lua as local visible, pos = manager:IsWorldPosInScreen(v).
			LuaInterface.ToLua.Push(L, arg0);
			// The 2 matches the two values pushed above; a caller that keeps only the first result
			// simply drops the position.
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsWorldHudVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			// The result is pushed as a Lua boolean.
			bool o = obj.IsWorldHudVisible();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddIgnoreHideUI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The name is forwarded as given; how repeated adds of one name are handled is left to
			// MUIManager, since the wrapper only checks argument types.
			obj.AddIgnoreHideUI(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveIgnoreHideUI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Pairs with AddIgnoreHideUI and takes the same single string argument after the
			// receiver.
			obj.RemoveIgnoreHideUI(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddForceHideUI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// AddForceHideUI takes exactly one string after the receiver and returns nothing to
			// Lua.
			obj.AddForceHideUI(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveForceHideUI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)LuaInterface.ToLua.CheckObject<ZalnoRel.MUIManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Pairs with AddForceHideUI under the same one-string argument rule.
			obj.RemoveForceHideUI(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SKILL_CONTORLLER(System.IntPtr L)
	{
		try
		{
			// A fixed string is pushed without reading the stack, so the value does not depend on
			// the receiver; the text is not derived from the key name, so the two must be edited
			// separately.
			LuaInterface.LuaDLL.lua_pushstring(L, "SkillController");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MOVE_CONTROLLER(System.IntPtr L)
	{
		try
		{
			// Pushes this literal for MOVE_CONTROLLER, with nothing read from the stack.
			LuaInterface.LuaDLL.lua_pushstring(L, "MoveController");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SCENE_OBJ_CONTROLLER(System.IntPtr L)
	{
		try
		{
			// Pushes this literal for SCENE_OBJ_CONTROLLER, with nothing read from the stack.
			LuaInterface.LuaDLL.lua_pushstring(L, "SceneObjController");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CUTSCENEJUMP_CONTROLLER(System.IntPtr L)
	{
		try
		{
			// Pushes this literal for CUTSCENEJUMP_CONTROLLER, with nothing read from the stack.
			LuaInterface.LuaDLL.lua_pushstring(L, "CutSceneJumpController");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CUTSCENECV_CONTROLLER(System.IntPtr L)
	{
		try
		{
			// Pushes this literal for CUTSCENECV_CONTROLLER, with nothing read from the stack.
			LuaInterface.LuaDLL.lua_pushstring(L, "CutSceneCvController");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STORY_WORD_CONTROLLER(System.IntPtr L)
	{
		try
		{
			// Pushes this literal for STORY_WORD_CONTROLLER, with nothing read from the stack.
			LuaInterface.LuaDLL.lua_pushstring(L, "StoryWordController");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CUTSCENEIMAGE_CONTROLLER(System.IntPtr L)
	{
		try
		{
			// Pushes this literal for CUTSCENEIMAGE_CONTROLLER, with nothing read from the stack.
			LuaInterface.LuaDLL.lua_pushstring(L, "CutSceneImageController");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CUTSCENEFULLSCREENVIDEO_CONTROLLER(System.IntPtr L)
	{
		try
		{
			// Lua sees exactly this literal, which lacks the Controller suffix that the key name
			// carries.
			LuaInterface.LuaDLL.lua_pushstring(L, "CutSceneFullScreenVideo");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UIEmptyMat(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever was read from slot 1, null
		// when the receiver was nil, along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check; a nil receiver gives null here, and the property read
			// below then throws, which the catch turns into a Lua error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws InvalidCastException,
			// which is handled by the same catch.
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.Material ret = obj.UIEmptyMat;
			// Material goes out through Push, which looks up the metatable of the object's runtime
			// type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UIEmptyMat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UIMat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.Material ret = obj.UIMat;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UIMat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UICamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.Camera ret = obj.UICamera;
			// PushSealed skips the runtime type lookup because Camera is a sealed Unity type and
			// can only ever need Camera's own metatable.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UICamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UIRoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.GameObject ret = obj.UIRoot;
			// GameObject is also sealed, so PushSealed is enough here.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UIRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsMatchHeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			bool ret = obj.IsMatchHeight;
			// IsMatchHeight is pushed as a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMatchHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EventSystem(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.EventSystems.EventSystem ret = obj.EventSystem;
			// EventSystem is not sealed, so Push resolves the metatable from the object's actual
			// type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EventSystem on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RectTransformuiRoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.RectTransform ret = obj.RectTransformuiRoot;
			// RectTransform is sealed, so PushSealed applies.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RectTransformuiRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TransHUD(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.Transform ret = obj.TransHUD;
			// Transform goes through Push rather than PushSealed because a RectTransform can sit
			// behind a Transform reference and needs its own metatable.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TransHUD on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RectTransHUD(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.RectTransform ret = obj.RectTransHUD;
			// The RectTransform variant of the HUD layer is pushed with PushSealed, like the other
			// RectTransform getters.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RectTransHUD on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TransNormal(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.Transform ret = obj.TransNormal;
			// Push picks Transform's or RectTransform's metatable depending on the actual object.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TransNormal on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RectTransNormal(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.RectTransform ret = obj.RectTransNormal;
			// PushSealed, because RectTransform cannot be subclassed.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RectTransNormal on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TransFunction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.Transform ret = obj.TransFunction;
			// Same rule as TransHUD: Push chooses the metatable from the object's runtime type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TransFunction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RectTransFunction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.RectTransform ret = obj.RectTransFunction;
			// PushSealed again, since the static type is the sealed RectTransform.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RectTransFunction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TransTips(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.Transform ret = obj.TransTips;
			// Push is used because the declared type is Transform.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TransTips on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RectTransTips(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.RectTransform ret = obj.RectTransTips;
			// PushSealed for the sealed RectTransform.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RectTransTips on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TransGuiding(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.Transform ret = obj.TransGuiding;
			// Push is used because the declared type is Transform.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TransGuiding on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RectTransGuiding(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.RectTransform ret = obj.RectTransGuiding;
			// PushSealed for the sealed RectTransform.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RectTransGuiding on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TransTop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.Transform ret = obj.TransTop;
			// Push is used because the declared type is Transform.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TransTop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RectTransTop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			UnityEngine.RectTransform ret = obj.RectTransTop;
			// PushSealed for the sealed RectTransform.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RectTransTop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TransBubbleHUD(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			// TransBubbleHUD has no RectTransform counterpart in this class; it goes through Push
			// like the other Transform getters.
			UnityEngine.Transform ret = obj.TransBubbleHUD;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TransBubbleHUD on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UIWorldRoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			// PushSealed, since GameObject is sealed.
			UnityEngine.GameObject ret = obj.UIWorldRoot;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UIWorldRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ChatRoomRoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			// PushSealed, since GameObject is sealed.
			UnityEngine.GameObject ret = obj.ChatRoomRoot;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatRoomRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TransWorldRoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			// Push is used because the declared type is Transform.
			UnityEngine.Transform ret = obj.TransWorldRoot;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TransWorldRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpectatorRoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			// PushSealed, since GameObject is sealed.
			UnityEngine.GameObject ret = obj.SpectatorRoot;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SpectatorRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasExclusive(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			// HasExclusive is pushed as a Lua boolean; with no setter registered, Lua can only
			// read it.
			bool ret = obj.HasExclusive;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HasExclusive on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastClickTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			// The float widens exactly into the Lua number, so the value Lua reads is the one set
			// below.
			float ret = obj.LastClickTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastClickTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsHideAllUI(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			// IsHideAllUI is pushed as a Lua boolean and cannot be assigned from Lua through this
			// class.
			bool ret = obj.IsHideAllUI;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHideAllUI on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastClickTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is slot 1 of the assignment manager.LastClickTime = x, read without a
			// type check as in the getters.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MUIManager obj = (ZalnoRel.MUIManager)o;
			// x sits in slot 2; luaL_checknumber raises for a non-number, and the double is
			// rounded to float, so 0.1 is stored as the nearest float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.LastClickTime = arg0;
			// A setter returns no values to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			// The setter uses the same nil-index message as the getter, since both are reached by
			// indexing the manager.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastClickTime on a nil value");
		}
	}
}
