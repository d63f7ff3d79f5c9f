/*
 * Exposes an event manager to Lua through ToLua class registration. Register maps each Lua-visible
 * name to a static callback, and Lua later calls that callback with its arguments on the stack.
 * Overloads are chosen only by stack size (lua_gettop): each branch handles one exact count, and
 * any other count raises a Lua error through luaL_throw. Every callback wraps its work in
 * try/catch, so a managed exception becomes a Lua error through toluaL_exception instead of
 * escaping into native code. The delayed-fire calls return a uint id that Lua holds as a number
 * and can pass back to the matching cancel call.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds ZalnoRel.MEventMgr into Lua. Every entry point reads arguments from the Lua stack, with
/// slot 1 always the manager instance, and returns the count of values pushed.
/// </summary>
public class ZalnoRel_MEventMgrWrap
{
	/// <summary>
	/// Declares the class with MSingleton&lt;MEventMgr&gt; as its base type, so Lua member lookup
	/// can reach the base through this class. Every RegFunction call must come after BeginClass and
	/// before EndClass, which closes the class table. Add new bindings inside that span.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MEventMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MEventMgr>));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("FireEvent", new LuaCSFunction(FireEvent));
		L.RegFunction("LuaFireEvent", new LuaCSFunction(LuaFireEvent));
		L.RegFunction("FireGlobalEvent", new LuaCSFunction(FireGlobalEvent));
		L.RegFunction("FireGlobalEventDelay", new LuaCSFunction(FireGlobalEventDelay));
		L.RegFunction("CancelDelayGlobalEvent", new LuaCSFunction(CancelDelayGlobalEvent));
		L.RegFunction("LuaFireGlobalEvent", new LuaCSFunction(LuaFireGlobalEvent));
		L.RegFunction("RegisterGlobalEvent", new LuaCSFunction(RegisterGlobalEvent));
		L.RegFunction("RemoveGlobalEvent", new LuaCSFunction(RemoveGlobalEvent));
		L.RegFunction("FireEventDelay", new LuaCSFunction(FireEventDelay));
		L.RegFunction("CancelDelayEvent", new LuaCSFunction(CancelDelayEvent));
		L.RegFunction("RegisterEventPool", new LuaCSFunction(RegisterEventPool));
		L.RegFunction("Clear", new LuaCSFunction(Clear));
		// New maps to the parameterless constructor wrapper below.
		L.RegFunction("New", _CreateZalnoRel_MEventMgr);
		// Registers __tostring as a metamethod, so tostring(obj) in Lua routes through
		// op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// EventPoolClear is a delegate factory, not an instance method. Lua calls it to build the
		// delegate that RegisterEventPool expects.
		L.RegFunction("EventPoolClear", new LuaCSFunction(ZalnoRel_MEventMgr_EventPoolClear));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT builds emit a native entry point for this static method, so Lua's C
	/// side can call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MEventMgr(IntPtr L)
	{
		try 
		{
			// Called as Mgr.New() the stack is empty and count is 0. Called as Mgr:New(), the
			// class table becomes slot 1, count is 1, and the call falls into the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MEventMgr obj = new ZalnoRel.MEventMgr();
				// Wraps the new instance as Lua userdata and pushes it. The 1 returned tells Lua
				// that one value is on the stack.
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error. Its int result only lets the call stand in return
				// position.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MEventMgr.New");
			}
		}
		catch(Exception e)
		{
			// Converts the managed exception into a Lua error raised in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Requires exactly one value, the instance. obj:Init() passes, while obj.Init() leaves
			// the stack empty and fails here.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
			bool o = obj.Init();
			// Pushes the boolean result. Returning 1 makes it the single Lua return value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			// Exactly one value is required here too. The method returns 0 because nothing is
			// pushed.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
			obj.Uninit();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FireEvent(IntPtr L)
	{
		try
		{
			// The count includes the instance. obj:FireEvent(t, d) gives 3 and uses the
			// two-argument overload; adding an event argument gives 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				// Slot 3 must hold an object ToLua can cast to IEventDispatcher. A wrong type
				// raises a Lua error before any event fires.
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				obj.FireEvent(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				// The optional fourth slot must be an IEventArg object, unlike LuaFireEvent, which
				// accepts loose values.
				ZalnoRel.IEventArg arg2 = (ZalnoRel.IEventArg)ToLua.CheckObject<ZalnoRel.IEventArg>(L, 4);
				obj.FireEvent(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEventMgr.FireEvent");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaFireEvent(IntPtr L)
	{
		try
		{
			// Counts 3 through 11 carry zero to eight loose payload values after the type and
			// dispatcher. For example, count 6 yields arg2..arg4. A nil passed explicitly still
			// counts toward the stack size, so obj:LuaFireEvent(t, d, nil) takes the count == 4
			// branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				obj.LuaFireEvent(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				// ToVarObject converts whatever Lua value sits in the slot into a managed object
				// instead of requiring one declared type.
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.LuaFireEvent(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				// Each branch calls the LuaFireEvent overload whose arity matches. Supporting more
				// payload values needs both a new branch here and a matching overload on the
				// manager.
				obj.LuaFireEvent(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				obj.LuaFireEvent(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				obj.LuaFireEvent(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				object arg6 = ToLua.ToVarObject(L, 8);
				obj.LuaFireEvent(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 9)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				object arg6 = ToLua.ToVarObject(L, 8);
				object arg7 = ToLua.ToVarObject(L, 9);
				obj.LuaFireEvent(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 10)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				object arg6 = ToLua.ToVarObject(L, 8);
				object arg7 = ToLua.ToVarObject(L, 9);
				object arg8 = ToLua.ToVarObject(L, 10);
				obj.LuaFireEvent(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else if (count == 11)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				object arg6 = ToLua.ToVarObject(L, 8);
				object arg7 = ToLua.ToVarObject(L, 9);
				object arg8 = ToLua.ToVarObject(L, 10);
				object arg9 = ToLua.ToVarObject(L, 11);
				obj.LuaFireEvent(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				return 0;
			}
			else
			{
				// Reached for fewer than three values or more than eight payload values, for
				// example count 12.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEventMgr.LuaFireEvent");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FireGlobalEvent(IntPtr L)
	{
		try
		{
			// Global events take no dispatcher, so the smallest valid call is
			// obj:FireGlobalEvent(t), which has count 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				obj.FireGlobalEvent(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				// A third value must be an IEventArg object. Any other type raises a Lua error.
				ZalnoRel.IEventArg arg1 = (ZalnoRel.IEventArg)ToLua.CheckObject<ZalnoRel.IEventArg>(L, 3);
				obj.FireGlobalEvent(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEventMgr.FireGlobalEvent");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FireGlobalEventDelay(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				// luaL_checknumber raises a Lua error for a non-number, then the double is
				// narrowed to float for the delay.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				uint o = obj.FireGlobalEventDelay(arg0, arg1);
				// The uint id is pushed as a Lua number (a double). A double holds every uint
				// exactly, even 4294967295, so the id survives the round trip to
				// CancelDelayGlobalEvent.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				ZalnoRel.IEventArg arg2 = (ZalnoRel.IEventArg)ToLua.CheckObject<ZalnoRel.IEventArg>(L, 4);
				// The same delay reading is used, with an IEventArg added as the fourth value.
				uint o = obj.FireGlobalEventDelay(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				// Any count other than 3 or 4 lands here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEventMgr.FireGlobalEventDelay");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelDelayGlobalEvent(IntPtr L)
	{
		try
		{
			// Exactly two values: the instance and the id returned by FireGlobalEventDelay.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
			// The C# cast truncates any fraction, so a Lua number of 2.7 becomes id 2. Ids that
			// came from FireGlobalEventDelay are whole numbers and convert exactly.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CancelDelayGlobalEvent(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaFireGlobalEvent(IntPtr L)
	{
		try
		{
			// This mirrors LuaFireEvent without the dispatcher slot, so counts 2 through 10 carry
			// zero to eight loose payload values.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				obj.LuaFireGlobalEvent(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				// The payload starts at slot 3 here, one slot earlier than in LuaFireEvent.
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.LuaFireGlobalEvent(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.LuaFireGlobalEvent(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.LuaFireGlobalEvent(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				obj.LuaFireGlobalEvent(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				obj.LuaFireGlobalEvent(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				object arg6 = ToLua.ToVarObject(L, 8);
				obj.LuaFireGlobalEvent(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 9)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				object arg6 = ToLua.ToVarObject(L, 8);
				object arg7 = ToLua.ToVarObject(L, 9);
				obj.LuaFireGlobalEvent(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 10)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				object arg6 = ToLua.ToVarObject(L, 8);
				object arg7 = ToLua.ToVarObject(L, 9);
				object arg8 = ToLua.ToVarObject(L, 10);
				obj.LuaFireGlobalEvent(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else
			{
				// Reached for a bare instance (count 1) or more than eight payload values.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEventMgr.LuaFireGlobalEvent");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterGlobalEvent(IntPtr L)
	{
		try
		{
			// Exactly three values are required: instance, event type and handler. Extra values
			// are an error, not ignored.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
			ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
			// The handler is read with the generic CheckObject, so slot 3 must already hold a
			// managed MEventHandler value.
			ZalnoRel.MEventHandler arg1 = (ZalnoRel.MEventHandler)ToLua.CheckObject<ZalnoRel.MEventHandler>(L, 3);
			obj.RegisterGlobalEvent(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveGlobalEvent(IntPtr L)
	{
		try
		{
			// Removal uses the same three-slot layout as RegisterGlobalEvent, so the same handler
			// value should be passed to undo a registration.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
			ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
			ZalnoRel.MEventHandler arg1 = (ZalnoRel.MEventHandler)ToLua.CheckObject<ZalnoRel.MEventHandler>(L, 3);
			obj.RemoveGlobalEvent(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FireEventDelay(IntPtr L)
	{
		try
		{
			// The order differs from the global form: the dispatcher comes before the delay.
			// obj:FireEventDelay(t, d, 0.5) gives count 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				// The delay is read from slot 4 and narrowed from double to float. A non-number
				// raises a Lua error.
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				uint o = obj.FireEventDelay(arg0, arg1, arg2);
				// The id is pushed as a number for later use with CancelDelayEvent.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
				ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
				ZalnoRel.IEventDispatcher arg1 = (ZalnoRel.IEventDispatcher)ToLua.CheckObject<ZalnoRel.IEventDispatcher>(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				ZalnoRel.IEventArg arg3 = (ZalnoRel.IEventArg)ToLua.CheckObject<ZalnoRel.IEventArg>(L, 5);
				// The five-value form adds an IEventArg after the delay.
				uint o = obj.FireEventDelay(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				// Any count other than 4 or 5 lands here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEventMgr.FireEventDelay");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelDelayEvent(IntPtr L)
	{
		try
		{
			// Two values: the instance and an id from FireEventDelay, not one from
			// FireGlobalEventDelay, which has its own cancel call.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
			// The same truncating double-to-uint conversion as CancelDelayGlobalEvent.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CancelDelayEvent(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterEventPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
			// CheckDelegate reads slot 2 as an EventPoolClear delegate. A delegate built by the
			// EventPoolClear factory below fits here.
			ZalnoRel.MEventMgr.EventPoolClear arg0 = (ZalnoRel.MEventMgr.EventPoolClear)ToLua.CheckDelegate<ZalnoRel.MEventMgr.EventPoolClear>(L, 2);
			obj.RegisterEventPool(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Only the instance is accepted. Clear takes no further arguments.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEventMgr obj = (ZalnoRel.MEventMgr)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MEventMgr));
			obj.Clear();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ZalnoRel_MEventMgr_EventPoolClear(IntPtr L)
	{
		try
		{
			// In this factory slot 1 is a Lua function, not a manager instance. EventPoolClear(f)
			// wraps f directly, and EventPoolClear(f, t) binds table t as self so f runs as a
			// method on t.
			int count = LuaDLL.lua_gettop(L);
			// The function is checked before the count, so an empty call fails here with a type
			// error on slot 1.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// With only the function, the delegate invokes it without a bound self.
				System.Delegate arg0 = DelegateTraits<ZalnoRel.MEventMgr.EventPoolClear>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// For any count above 1, slot 2 must be a table. Values past slot 2 are not read,
				// so a call with count 3 still succeeds.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<ZalnoRel.MEventMgr.EventPoolClear>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// In both branches exactly one value, the new delegate, is left for Lua.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
