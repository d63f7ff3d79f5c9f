/*
 * Exposes MSkillDoubleDiskHandler to Lua scripts through ToLua, following the same pattern as the
 * classic handler's binding. Register declares the class under the ISkillAbstractHandler base and
 * binds each Lua name to a static callback. Instance callbacks take the handler from stack index
 * 1, call the method, and return the number of values pushed. Optional trailing arguments are
 * resolved by stack size with fixed defaults. Two static helpers, NeedCanceling and
 * IsSkillRangeValid, take positions and numbers with no instance and push a boolean. Exceptions
 * are caught and reported to Lua as errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSkillDoubleDiskHandlerWrap
{
	public static void Register(LuaState L)
	{
		// ISkillAbstractHandler is the Lua base, so lookups that miss here fall through to its
		// registered members. The registrations must stay between BeginClass and EndClass.
		L.BeginClass(typeof(ZalnoRel.MSkillDoubleDiskHandler), typeof(ZalnoRel.ISkillAbstractHandler), null);
		L.RegFunction("Clear", new LuaCSFunction(Clear));
		L.RegFunction("setSkillControl", new LuaCSFunction(setSkillControl));
		L.RegFunction("getSlotCom", new LuaCSFunction(getSlotCom));
		L.RegFunction("initSkillSlot", new LuaCSFunction(initSkillSlot));
		L.RegFunction("InitQueueSlot", new LuaCSFunction(InitQueueSlot));
		// These two are static on the handler, so Lua calls them with a dot and no instance
		// argument.
		L.RegFunction("NeedCanceling", new LuaCSFunction(NeedCanceling));
		L.RegFunction("IsSkillRangeValid", new LuaCSFunction(IsSkillRangeValid));
		L.RegFunction("refreshSlots", new LuaCSFunction(refreshSlots));
		L.RegFunction("refreshCDs", new LuaCSFunction(refreshCDs));
		L.RegFunction("clearCastingSkill", new LuaCSFunction(clearCastingSkill));
		L.RegFunction("refreshCastingSkill", new LuaCSFunction(refreshCastingSkill));
		L.RegFunction("QueueIdotObj", new LuaCSFunction(QueueIdotObj));
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_MSkillDoubleDiskHandler));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSkillDoubleDiskHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call constructs; any argument makes New raise an error.
			if (count == 0)
			{
				ZalnoRel.MSkillDoubleDiskHandler obj = new ZalnoRel.MSkillDoubleDiskHandler();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSkillDoubleDiskHandler.New");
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
			// The only argument is the instance, so Lua must use colon syntax. A missing instance
			// or an extra argument raises an error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
			obj.Clear();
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
			ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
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
			ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
			// The double from Lua is truncated toward zero, so index 1.8 becomes 1.
			int idx = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MCsUICom slot = obj.getSlotCom(idx);
			// Casting to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)slot);
			return 1;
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
			// A count of 3 is instance, index and UI component, and 4 adds canTouch. Any other
			// count reaches the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
				int idx = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MCsUICom ui = ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 3);
				// When canTouch is omitted it defaults to true.
				obj.initSkillSlot(idx, ui, true);
				return 0;
			}

			if (count == 4)
			{
				ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
				int idx = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MCsUICom ui = ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 3);
				bool canTouch = LuaDLL.luaL_checkboolean(L, 4);
				obj.initSkillSlot(idx, ui, canTouch);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillDoubleDiskHandler.initSkillSlot");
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
			ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
			obj.InitQueueSlot();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NeedCanceling(IntPtr L)
	{
		try
		{
			// Exactly three arguments are required, none of them a handler: two positions followed
			// by an MSkillCore at index 3.
			ToLua.CheckArgsCount(L, 3);
			// ToVector3 reads the Lua-side vector at that index into a Unity Vector3 value.
			UnityEngine.Vector3 self = ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
			ZalnoRel.MSkillCore core = ToLua.CheckObject<ZalnoRel.MSkillCore>(L, 3);
			bool result = ZalnoRel.MSkillDoubleDiskHandler.NeedCanceling(self, pos, core);
			// The boolean result is pushed and the return of 1 reports one value to Lua.
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsSkillRangeValid(IntPtr L)
	{
		try
		{
			// Four arguments are expected in a fixed order: self position, target position,
			// minimum distance, maximum distance. Swapping the last two changes the answer.
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Vector3 self = ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
			// Distances arrive as double and are narrowed to float, so 3.5 and 12 pass as 3.5f and
			// 12f.
			float minDistance = (float)LuaDLL.luaL_checknumber(L, 3);
			float maxDistance = (float)LuaDLL.luaL_checknumber(L, 4);
			bool result = ZalnoRel.MSkillDoubleDiskHandler.IsSkillRangeValid(self, pos, minDistance, maxDistance);
			LuaDLL.lua_pushboolean(L, result);
			return 1;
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
				ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
				// When allowChange is omitted it defaults to true.
				obj.refreshSlots(true);
				return 0;
			}

			if (count == 2)
			{
				ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
				bool allowChange = LuaDLL.luaL_checkboolean(L, 2);
				obj.refreshSlots(allowChange);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillDoubleDiskHandler.refreshSlots");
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
			// Only the instance is accepted; an extra argument raises an error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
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
			// As with Clear, the instance must be the single argument.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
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
			// The stack size decides whether canInterrupt was supplied.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
				// When canInterrupt is omitted it defaults to false, unlike refreshSlots, which
				// defaults to true.
				obj.refreshCastingSkill(false);
				return 0;
			}

			if (count == 2)
			{
				ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
				bool canInterrupt = LuaDLL.luaL_checkboolean(L, 2);
				obj.refreshCastingSkill(canInterrupt);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillDoubleDiskHandler.refreshCastingSkill");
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
			// Two arguments are instance and GameObject, and three adds a boolean flag.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
				// The runtime-typed CheckObject returns object, so it is cast to GameObject. A
				// non-GameObject argument raises a Lua error first.
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// When the flag is omitted it defaults to false.
				obj.QueueIdotObj(go, false);
				return 0;
			}

			if (count == 3)
			{
				ZalnoRel.MSkillDoubleDiskHandler obj = ToLua.CheckObject<ZalnoRel.MSkillDoubleDiskHandler>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				bool flag = LuaDLL.luaL_checkboolean(L, 3);
				obj.QueueIdotObj(go, flag);
				return 0;
			}

			// Counts other than 2 or 3 raise this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillDoubleDiskHandler.QueueIdotObj");
		}
		catch (Exception e)
		{
			// Managed failures inside QueueIdotObj surface in Lua as errors through this handler.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
