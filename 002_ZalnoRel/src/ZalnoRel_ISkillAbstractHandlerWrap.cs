/*
 * Exposes ZalnoRel.ISkillAbstractHandler to Lua through ToLua, so Lua scripts can create handlers,
 * call their skill-slot, cooldown, casting, queue, energy and QTE methods, and read or write the
 * qteEffDict and SkillState members. Register binds each Lua name to a static callback, and every
 * callback follows the Lua C-function contract: read arguments from the Lua stack, call the C#
 * member, push any result and return how many values were pushed. Methods that have overloads
 * choose one by the number of stack values, counting the handler itself as the first. Any C#
 * exception is caught and turned into a Lua error, so nothing escapes into native code.
 */
using System;
using LuaInterface ;

/// <summary>
/// Holds no state; all members are static and work only on the LuaState or stack pointer they are
/// given.
/// </summary>
public class ZalnoRel_ISkillAbstractHandlerWrap
{
	/// <summary>
	/// Has to run between the LuaState's module setup calls for the class to be visible to Lua;
	/// BeginClass names System.Object as the base, and each RegFunction or RegVar entry maps the
	/// quoted Lua name to the callback that serves it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.ISkillAbstractHandler), typeof(System.Object));
		L.RegFunction("initSkillSlot", initSkillSlot);
		L.RegFunction("refreshSlots", refreshSlots);
		L.RegFunction("refreshCDs", refreshCDs);
		L.RegFunction("refreshCastingSkill", refreshCastingSkill);
		L.RegFunction("clearCastingSkill", clearCastingSkill);
		L.RegFunction("setSkillControl", setSkillControl);
		L.RegFunction("getSlotCom", getSlotCom);
		L.RegFunction("initSpecialUI", initSpecialUI);
		L.RegFunction("ClearWaitSkillEff", ClearWaitSkillEff);
		L.RegFunction("InitQueueSlot", InitQueueSlot);
		L.RegFunction("QueueIdotObj", QueueIdotObj);
		L.RegFunction("ClearEnergy", ClearEnergy);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ClearQte", ClearQte);
		L.RegFunction("hideSkillTip", hideSkillTip);
		L.RegFunction("GetSlotIdxBySlotCom", GetSlotIdxBySlotCom);
		L.RegFunction("New", _CreateZalnoRel_ISkillAbstractHandler);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// These two are registered as Lua properties, with one callback for reads and one for
		// writes.
		L.RegVar("qteEffDict", get_qteEffDict, set_qteEffDict);
		L.RegVar("SkillState", get_SkillState, set_SkillState);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native callback, which ahead-of-time compiled platforms need
	/// before Lua can call into it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_ISkillAbstractHandler(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values passed, so New() from Lua sees 0 here and any
			// extra argument falls through to the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.ISkillAbstractHandler obj = new ZalnoRel.ISkillAbstractHandler();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error instead of returning normally; its return value is only
				// handed back to satisfy the callback signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.ISkillAbstractHandler.New");
			}
		}
		catch(Exception e)
		{
			// Converts the C# exception into a Lua error so it doesn't unwind across the native
			// Lua boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int initSkillSlot(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Three stack values mean handler, number and UI component; four add a boolean and
			// pick the three-parameter overload.
			if (count == 3)
			{
				ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
				// Lua numbers are doubles, so the cast drops any fraction: a slot passed as 2.9
				// reaches initSkillSlot as 2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MCsUICom arg1 = (ZalnoRel.MCsUICom)ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 3);
				obj.initSkillSlot(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MCsUICom arg1 = (ZalnoRel.MCsUICom)ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 3);
				// luaL_checkboolean raises a Lua error when argument 4 isn't a boolean, so a
				// string or number here doesn't fall back to the shorter overload.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.initSkillSlot(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.ISkillAbstractHandler.initSkillSlot");
			}
		}
		catch(Exception e)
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

			// Called with a colon, handler:refreshSlots() leaves one value on the stack and
			// handler:refreshSlots(true) leaves two, which picks the overload.
			if (count == 1)
			{
				ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
				obj.refreshSlots();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.refreshSlots(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.ISkillAbstractHandler.refreshSlots");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int refreshCDs(IntPtr L)
	{
		try
		{
			// Requires exactly one stack value, the handler itself; any other count raises a Lua
			// error before the call.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			obj.refreshCDs();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int refreshCastingSkill(IntPtr L)
	{
		try
		{
			// Same count-based choice as refreshSlots: one value calls the parameterless form, two
			// pass the boolean on.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
				obj.refreshCastingSkill();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.refreshCastingSkill(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.ISkillAbstractHandler.refreshCastingSkill");
			}
		}
		catch(Exception e)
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
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			obj.clearCastingSkill();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setSkillControl(IntPtr L)
	{
		try
		{
			// Two values: the handler and the UISkillController it is given.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			ZalnoRel.UISkillController arg0 = (ZalnoRel.UISkillController)ToLua.CheckObject<ZalnoRel.UISkillController>(L, 2);
			obj.setSkillControl(arg0);
			return 0;
		}
		catch(Exception e)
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
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The returned component is pushed as is, so whatever getSlotCom returns for a slot
			// index reaches Lua unchanged.
			ZalnoRel.MCsUICom o = obj.getSlotCom(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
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
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			obj.initSpecialUI();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearWaitSkillEff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			obj.ClearWaitSkillEff();
			return 0;
		}
		catch(Exception e)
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
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			obj.InitQueueSlot();
			return 0;
		}
		catch(Exception e)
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
				ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
				// The GameObject is checked through the non-generic CheckObject with an explicit
				// type, unlike the ZalnoRel types above.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				obj.QueueIdotObj(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// Three values add a boolean after the GameObject and select the two-parameter
				// QueueIdotObj.
				ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.QueueIdotObj(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.ISkillAbstractHandler.QueueIdotObj");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearEnergy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			obj.ClearEnergy();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			obj.Clear();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearQte(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			obj.ClearQte();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int hideSkillTip(IntPtr L)
	{
		try
		{
			// Takes the handler and one MCsUICom, so it needs exactly two stack values.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			ZalnoRel.MCsUICom arg0 = (ZalnoRel.MCsUICom)ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 2);
			obj.hideSkillTip(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSlotIdxBySlotCom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)ToLua.CheckObject<ZalnoRel.ISkillAbstractHandler>(L, 1);
			ZalnoRel.MCsUICom arg0 = (ZalnoRel.MCsUICom)ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 2);
			int o = obj.GetSlotIdxBySlotCom(arg0);
			// The slot index goes back as a Lua integer, and the 1 returned tells Lua one result
			// was pushed.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_qteEffDict(IntPtr L)
	{
		// Declared outside the try so the catch can still pass the object it read to the error
		// report.
		object o = null;

		try
		{
			// ToObject does no type check; the cast on the next line is what rejects a value of
			// the wrong type, and that exception is caught below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)o;
			System.Collections.Generic.Dictionary<int, ZalnoRel.QteEffectInfo> ret = obj.qteEffDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Passes the object and a field-specific message along so the Lua error can say which
			// member was being indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qteEffDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)o;
			// SkillState is pushed as a ZalnoRel.SkillReleaseState value.
			ZalnoRel.SkillReleaseState ret = obj.SkillState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_qteEffDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)o;
			// Unlike the getter, the new value is type-checked against the exact dictionary type
			// before it is assigned.
			System.Collections.Generic.Dictionary<int, ZalnoRel.QteEffectInfo> arg0 = (System.Collections.Generic.Dictionary<int, ZalnoRel.QteEffectInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, ZalnoRel.QteEffectInfo>));
			obj.qteEffDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qteEffDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ISkillAbstractHandler obj = (ZalnoRel.ISkillAbstractHandler)o;
			// The value must check as a SkillReleaseState before it replaces the handler's current
			// state.
			ZalnoRel.SkillReleaseState arg0 = (ZalnoRel.SkillReleaseState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.SkillReleaseState));
			obj.SkillState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillState on a nil value");
		}
	}
}
