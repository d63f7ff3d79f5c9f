/*
 * Exposes MSkillClassicsHandler to Lua scripts through ToLua. Register declares the class with
 * ISkillAbstractHandler as its Lua base and binds each Lua name to a static callback. Every
 * callback reads its arguments from the Lua stack, with the handler instance at index 1. It then
 * calls the matching instance method and returns how many values it pushed back. Methods with
 * optional trailing arguments choose an overload from the stack size and fill in a default.
 * Managed exceptions are caught and reported to Lua as errors instead of unwinding through the
 * native caller.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSkillClassicsHandlerWrap
{
	public static void Register(LuaState L)
	{
		// Passing ISkillAbstractHandler as the base lets Lua lookups that miss on this class fall
		// through to members registered for that type. BeginClass must come before the RegFunction
		// calls, and EndClass must close them.
		L.BeginClass(typeof(ZalnoRel.MSkillClassicsHandler), typeof(ZalnoRel.ISkillAbstractHandler), null);
		L.RegFunction("Clear", new LuaCSFunction(Clear));
		L.RegFunction("ClearWaitSkillEff", new LuaCSFunction(ClearWaitSkillEff));
		L.RegFunction("setSkillControl", new LuaCSFunction(setSkillControl));
		L.RegFunction("getSlotCom", new LuaCSFunction(getSlotCom));
		L.RegFunction("InitQueueSlot", new LuaCSFunction(InitQueueSlot));
		L.RegFunction("initSpecialUI", new LuaCSFunction(initSpecialUI));
		L.RegFunction("initSkillSlot", new LuaCSFunction(initSkillSlot));
		L.RegFunction("refreshSlots", new LuaCSFunction(refreshSlots));
		L.RegFunction("refreshCDs", new LuaCSFunction(refreshCDs));
		L.RegFunction("clearCastingSkill", new LuaCSFunction(clearCastingSkill));
		L.RegFunction("refreshCastingSkill", new LuaCSFunction(refreshCastingSkill));
		L.RegFunction("QueueIdotObj", new LuaCSFunction(QueueIdotObj));
		// "New" is the Lua-side constructor, and __tostring sends tostring() on an instance to
		// ToLua's shared formatter.
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_MSkillClassicsHandler));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled platforms require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSkillClassicsHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs a handler; any argument makes New raise a
			// Lua error instead.
			if (count == 0)
			{
				ZalnoRel.MSkillClassicsHandler obj = new ZalnoRel.MSkillClassicsHandler();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one result, the new handler, sits on top of
				// the stack.
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSkillClassicsHandler.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed, the instance itself, so Lua must call with a colon.
			// A dot call or any extra argument raises an error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
			obj.Clear();
			// Returning 0 means the call yields no values to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error, so the script sees a failed call rather than a
			// managed exception crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearWaitSkillEff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
			obj.ClearWaitSkillEff();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setSkillControl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
			// The second argument must be a UISkillController, or CheckObject raises a Lua error
			// before the handler is touched.
			ZalnoRel.UISkillController control = ToLua.CheckObject<ZalnoRel.UISkillController>(L, 2);
			obj.setSkillControl(control);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getSlotCom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
			// Lua numbers arrive as double, and the cast truncates toward zero, so 2.9 selects
			// slot 2 and -0.5 becomes 0.
			int idx = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MCsUICom slot = obj.getSlotCom(idx);
			// The cast selects the UnityEngine.Object overload of Push, so the slot component goes
			// to Lua as a Unity object.
			ToLua.Push(L, (UnityEngine.Object)slot);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitQueueSlot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
			obj.InitQueueSlot();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int initSpecialUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
			obj.initSpecialUI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int initSkillSlot(IntPtr L)
	{
		try
		{
			// Stack size selects the overload. A count of 3 means instance, slot index and UI
			// component, and 4 adds the canTouch flag.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
				int idx = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MCsUICom ui = ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 3);
				// When canTouch is omitted it defaults to true.
				obj.initSkillSlot(idx, ui, true);
				return 0;
			}

			if (count == 4)
			{
				ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
				int idx = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MCsUICom ui = ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 3);
				bool canTouch = LuaDLL.luaL_checkboolean(L, 4);
				obj.initSkillSlot(idx, ui, canTouch);
				return 0;
			}

			// Any other count, such as 2 or 5, raises a Lua error that names the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillClassicsHandler.initSkillSlot");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int refreshSlots(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument is just the instance, and two adds allowChange.
			if (count == 1)
			{
				ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
				// When allowChange is omitted it defaults to true.
				obj.refreshSlots(true);
				return 0;
			}

			if (count == 2)
			{
				ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
				bool allowChange = LuaDLL.luaL_checkboolean(L, 2);
				obj.refreshSlots(allowChange);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillClassicsHandler.refreshSlots");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int refreshCDs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
			obj.refreshCDs();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int clearCastingSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
			obj.clearCastingSkill();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int refreshCastingSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
				// When canInterrupt is omitted it defaults to false, the opposite of refreshSlots'
				// default.
				obj.refreshCastingSkill(false);
				return 0;
			}

			if (count == 2)
			{
				ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
				bool canInterrupt = LuaDLL.luaL_checkboolean(L, 2);
				obj.refreshCastingSkill(canInterrupt);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillClassicsHandler.refreshCastingSkill");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QueueIdotObj(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
				// The non-generic CheckObject takes the expected type at runtime and returns
				// object, so an explicit cast to GameObject is needed.
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// When the trailing flag is omitted it defaults to false.
				obj.QueueIdotObj(go, false);
				return 0;
			}

			if (count == 3)
			{
				ZalnoRel.MSkillClassicsHandler obj = ToLua.CheckObject<ZalnoRel.MSkillClassicsHandler>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				bool flag = LuaDLL.luaL_checkboolean(L, 3);
				obj.QueueIdotObj(go, flag);
				return 0;
			}

			// Counts other than 2 or 3 fall through to this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillClassicsHandler.QueueIdotObj");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
