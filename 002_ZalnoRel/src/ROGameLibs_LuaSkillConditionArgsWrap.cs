/*
 * Exposes LuaSkillConditionArgs to Lua: Register declares the class, its methods, a New
 * constructor and the need_tips_ property, and each static callback reads its arguments from the
 * Lua stack, calls the matching C# member, pushes any result and returns how many values it
 * pushed. Each callback catches exceptions and passes them to toluaL_exception so they surface as
 * Lua errors. Register must run on a LuaState before Lua code can use these names.
 */
using LuaInterface;
using System;
using System.Runtime.InteropServices;
using ROGameLibs;

public class ROGameLibs_LuaSkillConditionArgsWrap
{
	public static void Register(LuaState L)
	{
		// Every registration between BeginClass and EndClass attaches to this class table, so new
		// entries belong before EndClass.
		L.BeginClass(typeof(LuaSkillConditionArgs), typeof(System.Object));
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("New", _CreateROGameLibs_LuaSkillConditionArgs);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("need_tips_", get_need_tips_, set_need_tips_);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateROGameLibs_LuaSkillConditionArgs(IntPtr L)
	{
		try
		{
			// The argument count picks the overload: 0 uses the default constructor, 2 passes a
			// pointer and an allocMemory flag, and any other count, such as 1, throws.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaSkillConditionArgs obj = new LuaSkillConditionArgs();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				IntPtr ptr = ToLua.CheckIntPtr(L, 1);
				bool allocMemory = LuaDLL.luaL_checkboolean(L, 2);
				LuaSkillConditionArgs obj = new LuaSkillConditionArgs(ptr, allocMemory);
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.LuaSkillConditionArgs.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReturnPool(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed, the instance itself, as with a colon-style call
			// from Lua.
			ToLua.CheckArgsCount(L, 1);
			LuaSkillConditionArgs obj = (LuaSkillConditionArgs)ToLua.CheckObject<LuaSkillConditionArgs>(L, 1);
			obj.ReturnPool();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The HandleRef is read through StackTraits, the same type getPtr pushes, so a value
			// returned by getPtr can be passed back here.
			System.Runtime.InteropServices.HandleRef arg0 = StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.LuaSkillConditionArgs o = ROGameLibs.LuaSkillConditionArgs.GetFromPool(arg0,arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ROGameLibs.LuaSkillConditionArgs.ClearPool();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getPtr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaSkillConditionArgs obj = (LuaSkillConditionArgs)ToLua.CheckObject<LuaSkillConditionArgs>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			ToLua.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaSkillConditionArgs obj = (LuaSkillConditionArgs)ToLua.CheckObject<LuaSkillConditionArgs>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_need_tips_(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type, so a nil or wrong instance fails on the cast or
			// field access and the catch reports it with the object.
			o = ToLua.ToObject(L, 1);
			LuaSkillConditionArgs obj = (LuaSkillConditionArgs)o;
			bool ret = obj.need_tips_;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index need_tips_ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_need_tips_(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaSkillConditionArgs obj = (LuaSkillConditionArgs)o;
			// A non-boolean second argument raises a Lua error before the field is changed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.need_tips_ = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index need_tips_ on a nil value");
		}
	}
}
