/// <summary>
/// Exposes ROGameLibs.DoubleSequence to Lua through ToLua. Register has to run against a LuaState
/// so that each static callback gets bound to a Lua name in a class table whose base is
/// System.Object. At call time, each callback reads its arguments from the Lua stack (1-based),
/// calls the matching DoubleSequence member, pushes any result and returns how many values it
/// pushed. Any C# exception is turned into a Lua error by toluaL_exception.
/// </summary>
public class ROGameLibs_DoubleSequenceWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(ROGameLibs.DoubleSequence), typeof(System.Object));
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("Size", Size);
		// Lua builds instances with DoubleSequence.New(...), which goes to the overload dispatcher
		// below.
		L.RegFunction("New", _CreateROGameLibs_DoubleSequence);
		// Lets tostring() in Lua describe the object through ToLua's generic op_ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateROGameLibs_DoubleSequence(System.IntPtr L) {
		try {
			// The overload is chosen by argument count first, and the first matching branch wins.
			// For example, New() uses the default constructor, New(5) passes the UInt32 check, and
			// New(ptr, true) takes the two-argument branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				ROGameLibs.DoubleSequence obj = new ROGameLibs.DoubleSequence();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.UInt32>(L, 1)) {
				// lua_tonumber yields a double, which is then cast down to UInt32.
				System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.DoubleSequence obj = new ROGameLibs.DoubleSequence(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t>(L, 1)) {
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t arg0 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.DoubleSequence obj = new ROGameLibs.DoubleSequence(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2) {
				// This branch has no type pre-check; CheckIntPtr and luaL_checkboolean reject
				// wrong argument types themselves.
				System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.DoubleSequence obj = new ROGameLibs.DoubleSequence(arg0,arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// Reached for any count or type that matches no branch, such as three arguments or one
			// string.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.DoubleSequence.New");
		}
		catch(System.Exception e) {
			// Turns the C# exception into a Lua error, so the script sees a failure instead of the
			// host crashing.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReturnPool(System.IntPtr L) {
		try {
			// Exactly one argument, the instance, is required, so Lua calls this as
			// seq:ReturnPool().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.DoubleSequence obj = (ROGameLibs.DoubleSequence)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequence>(L, 1);
			obj.ReturnPool();
			// Returning 0 tells Lua that nothing was pushed.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetFromPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Static call: the HandleRef comes from stack slot 1 and the boolean from slot 2, with
			// no instance argument.
			ROGameLibs.DoubleSequence o = ROGameLibs.DoubleSequence.GetFromPool(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ROGameLibs.DoubleSequence.ClearPool();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getPtr(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.DoubleSequence obj = (ROGameLibs.DoubleSequence)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequence>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			// HandleRef is a struct, so it is pushed as a value rather than as an object
			// reference.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.DoubleSequence obj = (ROGameLibs.DoubleSequence)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequence>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetItem(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.DoubleSequence obj = (ROGameLibs.DoubleSequence)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequence>(L, 1);
			// The Lua number is a double that is truncated toward zero to Int32; an index of 2.7
			// becomes 2.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetItem(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Size(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.DoubleSequence obj = (ROGameLibs.DoubleSequence)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequence>(L, 1);
			System.UInt32 o = obj.Size();
			// The UInt32 is widened to a Lua number; a double holds every UInt32 exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
