/*
 * Exposes ZalnoRel.MSkillInfo to Lua scripts through the ToLua binding layer. Register declares
 * the class with System.Object as its base, then binds a zero-argument constructor, five instance
 * methods, a string conversion and fourteen properties to the static callbacks below. Each
 * callback receives the raw Lua state pointer and reads its arguments by stack position: the
 * instance at index 1, then values at 2 and 3. It calls the matching member and returns how many
 * values it pushed back. Every callback catches exceptions and hands them to toluaL_exception, so
 * managed errors come back as Lua errors rather than escaping into the native caller.
 */
using LuaInterface;

public class ZalnoRel_MSkillInfoWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call here attaches to the class opened by BeginClass, so new
	/// bindings must be added before EndClass closes it.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MSkillInfo), typeof(System.Object), null);
		L.RegFunction("ReplaceId", ReplaceId);
		L.RegFunction("Replace", Replace);
		L.RegFunction("Resume", Resume);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Copy", Copy);
		// Lua scripts create instances as MSkillInfo.New(), which lands in the constructor
		// callback; the Lua name New is separate from the C# method name.
		L.RegFunction("New", _CreateZalnoRel_MSkillInfo);
		// Uses the shared ToLua string helper, so tostring or print on an instance in Lua goes
		// through that helper instead of a callback in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.RegVar("lv", get_lv, set_lv);
		// A null setter leaves currentSkillId, currentSkillLv, currentSkillEffectId and effectId
		// without an assignment binding, so scripts can read these four but not write them.
		L.RegVar("currentSkillId", get_currentSkillId, null);
		L.RegVar("currentSkillLv", get_currentSkillLv, null);
		L.RegVar("currentSkillEffectId", get_currentSkillEffectId, null);
		L.RegVar("effectId", get_effectId, null);
		// InfoSource is the one property carried as a SkillInfoSource value instead of an Int32,
		// so its getter and setter use object push and check calls.
		L.RegVar("InfoSource", get_InfoSource, set_InfoSource);
		L.RegVar("LastId", get_LastId, set_LastId);
		L.RegVar("LastLv", get_LastLv, set_LastLv);
		L.RegVar("ReplaceSkillId", get_ReplaceSkillId, set_ReplaceSkillId);
		L.RegVar("ReplaceSkillLv", get_ReplaceSkillLv, set_ReplaceSkillLv);
		L.RegVar("ReplaceSkillEffectId", get_ReplaceSkillEffectId, set_ReplaceSkillEffectId);
		L.RegVar("LastReplaceSkillId", get_LastReplaceSkillId, set_LastReplaceSkillId);
		L.RegVar("LastReplaceLv", get_LastReplaceLv, set_LastReplaceLv);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MSkillInfo(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count; only zero is accepted. For example,
			// MSkillInfo.New(5) has a count of 1 and reaches the throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSkillInfo obj = new ZalnoRel.MSkillInfo();
				// PushObject places the new instance on the Lua stack, and returning 1 tells Lua
				// that one result is there.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, so a wrong argument count
				// fails in the script instead of silently building an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSkillInfo.New");
			}
		}
		catch (System.Exception e)
		{
			// Converting the exception here keeps it from unwinding through the native Lua call
			// frame; the script sees an ordinary Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReplaceId(System.IntPtr L)
	{
		try
		{
			// A count of 2 matches the colon-call form info:ReplaceId(n), where Lua passes the
			// instance at index 1 and the id at index 2.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number and returns a double; the Int32
			// cast drops the fraction, so 12.9 becomes 12.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.ReplaceId(arg0);
			// Returning 0 tells Lua the method produced no results, matching a call that only
			// changes the object.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Replace(System.IntPtr L)
	{
		try
		{
			// Three stack slots are required here: the instance, then two numbers that are
			// converted to Int32 the same way as in ReplaceId.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			// Argument order is kept as on the stack: index 2 becomes the first parameter and
			// index 3 the second.
			obj.Replace(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Resume(System.IntPtr L)
	{
		try
		{
			// Resume takes only the instance, so any extra Lua argument fails the count check
			// before obj.Resume runs.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 1);
			obj.Resume();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			// Like Resume, Reset accepts exactly the instance and nothing else.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Copy(System.IntPtr L)
	{
		try
		{
			// Copy needs the receiver at index 1 and the source at index 2, as in a:Copy(b).
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 1);
			// The source is type-checked as MSkillInfo before Copy is called, so a non-MSkillInfo
			// value is rejected here rather than inside Copy.
			ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
			// The object at index 1 calls Copy with the index 2 value as its argument, so swapping
			// the operands in Lua swaps which object is the receiver.
			obj.Copy(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception, which
		// receives both the object and the nil-index message for the error it raises.
		object o = null;

		try
		{
			// Getters use ToObject with no type check; a value of the wrong type fails at the cast
			// below and is handled by the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.id;
			// The Int32 is pushed as a Lua integer, and returning 1 reports the single value on
			// the stack.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Each property uses its own name in this message, so copying this getter for a new
			// property means changing the text as well.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_lv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.lv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lv on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentSkillId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.currentSkillId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentSkillId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentSkillLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.currentSkillLv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentSkillLv on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentSkillEffectId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.currentSkillEffectId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentSkillEffectId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_effectId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			// effectId is read here but has no setter binding, so Lua sees it as read-only like
			// the three currentSkill values.
			System.Int32 ret = obj.effectId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InfoSource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			ZalnoRel.SkillInfoSource ret = obj.InfoSource;
			// ToLua.Push picks the push routine for a SkillInfoSource value, because
			// lua_pushinteger only handles the integer properties.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InfoSource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.LastId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.LastLv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastLv on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReplaceSkillId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.ReplaceSkillId;
			// ReplaceSkillId, ReplaceSkillLv and ReplaceSkillEffectId are all readable and
			// writable from Lua, unlike the read-only currentSkill values.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReplaceSkillId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReplaceSkillLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.ReplaceSkillLv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReplaceSkillLv on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReplaceSkillEffectId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.ReplaceSkillEffectId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReplaceSkillEffectId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastReplaceSkillId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.LastReplaceSkillId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastReplaceSkillId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastReplaceLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 ret = obj.LastReplaceLv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastReplaceLv on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		// Setters read the instance from index 1 and the new value from index 2, the order Lua
		// uses for an assignment such as info.id = v.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			// Assigned numbers are truncated toward zero by the cast, so info.id = 2.9 stores 2,
			// and a non-number raises a Lua error.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			// Returning 0 is required for an assignment, which pushes no values back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_lv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.lv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lv on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InfoSource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			// Unlike the integer setters, this one checks the value against the SkillInfoSource
			// type before the cast.
			ZalnoRel.SkillInfoSource arg0 = (ZalnoRel.SkillInfoSource)ToLua.CheckObject(L, 2, typeof(ZalnoRel.SkillInfoSource));
			obj.InfoSource = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InfoSource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// LastId, LastLv, LastReplaceSkillId and LastReplaceLv can be assigned directly from
			// Lua, with no checks here beyond number conversion.
			obj.LastId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.LastLv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastLv on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReplaceSkillId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// Writing ReplaceSkillId this way sets only the property itself; the Replace and
			// ReplaceId methods are separate bindings.
			obj.ReplaceSkillId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReplaceSkillId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReplaceSkillLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.ReplaceSkillLv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReplaceSkillLv on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReplaceSkillEffectId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.ReplaceSkillEffectId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReplaceSkillEffectId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastReplaceSkillId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The cast has the same truncation rule as the other integer setters, so fractional
			// Lua numbers lose their fraction.
			obj.LastReplaceSkillId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastReplaceSkillId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastReplaceLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkillInfo obj = (ZalnoRel.MSkillInfo)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// This is the last of the ten writable properties; each of them follows the same read,
			// cast and assign pattern.
			obj.LastReplaceLv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The catch passes o and the message on to toluaL_exception, the same way the other
			// setters do.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastReplaceLv on a nil value");
		}
	}
}
