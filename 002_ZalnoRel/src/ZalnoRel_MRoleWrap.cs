/*
 * Binds a role entity to Lua through tolua. Register creates a class table for the role and adds
 * methods, a New constructor, a read-only component property and a read-write flag. Method
 * callbacks check the argument count, fetch the role from slot 1 with CheckObject, truncate
 * numeric arguments to int, call the role, and push a bool or an object result. Property accessors
 * read slot 1 with an unchecked ToObject and report a failure as a nil-index error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ZalnoRel.MRole to Lua as a subclass of MEntity, so members registered for MEntity also
/// resolve on role objects.
/// </summary>
public class ZalnoRel_MRoleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MRole), typeof(ZalnoRel.MEntity));
		L.RegFunction("Dead", new LuaCSFunction(Dead));
		L.RegFunction("Revive", new LuaCSFunction(Revive));
		L.RegFunction("ChangeProfressionId", new LuaCSFunction(ChangeProfressionId));
		L.RegFunction("SetPlayerEquip", new LuaCSFunction(SetPlayerEquip));
		L.RegFunction("SetPlayerInfo", new LuaCSFunction(SetPlayerInfo));
		L.RegFunction("ChangeProfessionInfo", new LuaCSFunction(ChangeProfessionInfo));
		L.RegFunction("JobSelectOver", new LuaCSFunction(JobSelectOver));
		L.RegFunction("Recycle", new LuaCSFunction(Recycle));
		// New is mapped to a constructor wrapper that accepts only an empty argument list.
		L.RegFunction("New", _CreateZalnoRel_MRole);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// With a null setter, ChatRoomComp can be read but not assigned from Lua.
		L.RegVar("ChatRoomComp", new LuaCSFunction(get_ChatRoomComp), null);
		L.RegVar("IsAutoFishing", new LuaCSFunction(get_IsAutoFishing), new LuaCSFunction(set_IsAutoFishing));
		L.EndClass();
	}
    
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MRole(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only MRole.New() with a dot passes zero values. MRole:New() would pass the class
			// table as one argument and fall through to the error below.
			if (count == 0)
			{
				ZalnoRel.MRole obj = new ZalnoRel.MRole();
				// PushObject wraps the new instance as userdata bound to this class table.
				ToLua.PushObject(L, obj);
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MRole.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dead(IntPtr L)
	{
		try
		{
			// One argument means only the role itself, since Dead takes no parameters.
			ToLua.CheckArgsCount(L, 1);


			 
            ZalnoRel.MRole obj = (ZalnoRel.MRole)ToLua.CheckObject<ZalnoRel.MRole>(L, 1);
			obj.Dead();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Revive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);


			 
            ZalnoRel.MRole obj = (ZalnoRel.MRole)ToLua.CheckObject<ZalnoRel.MRole>(L, 1);
			obj.Revive();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeProfressionId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
             
            ZalnoRel.MRole obj = (ZalnoRel.MRole)ToLua.CheckObject<ZalnoRel.MRole>(L, 1);
			// The Lua number is truncated to int, so 12.9 becomes 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The boolean result is pushed back, which is why this callback returns 1 rather than
			// 0.
			bool o = obj.ChangeProfressionId(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerEquip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
             
            ZalnoRel.MRole obj = (ZalnoRel.MRole)ToLua.CheckObject<ZalnoRel.MRole>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.SetPlayerEquip(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
             
            ZalnoRel.MRole obj = (ZalnoRel.MRole)ToLua.CheckObject<ZalnoRel.MRole>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// SetPlayerInfo hands back a row object instead of a flag, so it is pushed as
			// userdata.
			ZalnoRel.ProfessionTable.RowData o = obj.SetPlayerInfo(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeProfessionInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
             
            ZalnoRel.MRole obj = (ZalnoRel.MRole)ToLua.CheckObject<ZalnoRel.MRole>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.ChangeProfessionInfo(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JobSelectOver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
             
            ZalnoRel.MRole obj = (ZalnoRel.MRole)ToLua.CheckObject<ZalnoRel.MRole>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.JobSelectOver(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);


			 
            ZalnoRel.MRole obj = (ZalnoRel.MRole)ToLua.CheckObject<ZalnoRel.MRole>(L, 1);
			obj.Recycle();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatRoomComp(IntPtr L)
	{
        object o = null;

		try
		{
			// An unchecked read: if self is nil, obj is null and the property access throws, which
			// the catch reports as a nil index.
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRole obj = (ZalnoRel.MRole)o;
			ZalnoRel.HUDChatRoomComponent ret = obj.ChatRoomComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatRoomComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAutoFishing(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRole obj = (ZalnoRel.MRole)o;
			bool ret = obj.IsAutoFishing;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoFishing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsAutoFishing(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRole obj = (ZalnoRel.MRole)o;
			// The value assigned in Lua, as in role.IsAutoFishing = v, arrives in slot 2 after the
			// role in slot 1.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            
            obj.IsAutoFishing = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoFishing on a nil value");
		}
	}
}
