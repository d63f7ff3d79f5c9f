/*
 * Binds ZalnoRel.MAttrMonster into Lua with tolua as a subclass of MAttrComponent. Each callback
 * reads the receiver and arguments from the Lua stack, calls the C# member, pushes any result and
 * returns the count of pushed values. Besides a zero-argument constructor and Reset, it exposes
 * four properties, one of them read-only. Two of its methods, SetOrnament and SetOrnamentByType,
 * have overloads chosen by how many values sit on the stack. Every callback catches errors and
 * raises them back into Lua through toluaL_exception.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAttrMonsterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::ZalnoRel.MAttrMonster), typeof(global::ZalnoRel.MAttrComponent), null);
		L.RegFunction("GetMonsterUnitTypeLevel", new LuaCSFunction(GetMonsterUnitTypeLevel));
		L.RegFunction("SetEntitySpecies", new LuaCSFunction(SetEntitySpecies));
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("SetOrnament", new LuaCSFunction(SetOrnament));
		L.RegFunction("SetOrnamentByType", new LuaCSFunction(SetOrnamentByType));
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_MAttrMonster));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("OwnerUID", new LuaCSFunction(get_OwnerUID), new LuaCSFunction(set_OwnerUID));
		// EntityName gets no setter, so scripts can read it but not assign it.
		L.RegVar("EntityName", new LuaCSFunction(get_EntityName), null);
		L.RegVar("EntityTableData", new LuaCSFunction(get_EntityTableData), new LuaCSFunction(set_EntityTableData));
		L.RegVar("MonsterAffixIds", new LuaCSFunction(get_MonsterAffixIds), new LuaCSFunction(set_MonsterAffixIds));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MAttrMonster(IntPtr L)
	{
		try
		{
			// Only New() with no arguments constructs. Any argument count above zero goes to
			// luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MAttrMonster obj = new ZalnoRel.MAttrMonster();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAttrMonster.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMonsterUnitTypeLevel(IntPtr L)
	{
		try
		{
			// GetMonsterUnitTypeLevel takes no C# parameters, but the receiver counts, so exactly
			// one stack value is required. obj:GetMonsterUnitTypeLevel() then gets one integer
			// back, which is why 1 is returned.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)ToLua.CheckObject<ZalnoRel.MAttrMonster>(L, 1);
			int o = obj.GetMonsterUnitTypeLevel();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEntitySpecies(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)ToLua.CheckObject<ZalnoRel.MAttrMonster>(L, 1);
			// EntitySpecies is read with the non-generic CheckObject and an explicit enum type,
			// then cast to the enum.
			ZalnoRel.EntitySpecies arg0 = (ZalnoRel.EntitySpecies)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EntitySpecies));
			obj.SetEntitySpecies(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)ToLua.CheckObject<ZalnoRel.MAttrMonster>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOrnament(IntPtr L)
	{
		try
		{
			// Overloads are chosen by argument count, including the receiver. obj:SetOrnament(5)
			// gives 2 and calls SetOrnament(int). obj:SetOrnament(5, true) gives 3 and calls
			// SetOrnament(int, bool). Any other count falls to luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)ToLua.CheckObject<ZalnoRel.MAttrMonster>(L, 1);
				// The id arrives as a Lua number and the cast truncates it, so 5.8 becomes 5.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetOrnament(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)ToLua.CheckObject<ZalnoRel.MAttrMonster>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetOrnament(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrMonster.SetOrnament");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOrnamentByType(IntPtr L)
	{
		try
		{
			// The dispatch is shifted by one slot for the extra part argument. Three values select
			// SetOrnamentByType(part, id), and four add the trailing bool. Two or five values end
			// in luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)ToLua.CheckObject<ZalnoRel.MAttrMonster>(L, 1);
				ZalnoRel.ECombineMountPart arg0 = (ZalnoRel.ECombineMountPart)ToLua.CheckObject(L, 2, typeof(ZalnoRel.ECombineMountPart));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.SetOrnamentByType(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)ToLua.CheckObject<ZalnoRel.MAttrMonster>(L, 1);
				ZalnoRel.ECombineMountPart arg0 = (ZalnoRel.ECombineMountPart)ToLua.CheckObject(L, 2, typeof(ZalnoRel.ECombineMountPart));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetOrnamentByType(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrMonster.SetOrnamentByType");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OwnerUID(IntPtr L)
	{
		object o = null;

		try
		{
			// As in the getters of the mirror-role wrapper, o is kept outside the try. A nil
			// receiver then reaches toluaL_exception together with the fixed indexing message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)o;
			ulong ret = obj.OwnerUID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerUID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EntityName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)o;
			string ret = obj.EntityName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EntityTableData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)o;
			ZalnoRel.EntityTable.RowData ret = obj.EntityTableData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityTableData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MonsterAffixIds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)o;
			System.Collections.Generic.List<int> ret = obj.MonsterAffixIds;
			// PushSealed pushes the List<int> as userdata of its exact type, so scripts work with
			// the C# list through its bound members.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterAffixIds on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OwnerUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.OwnerUID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerUID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EntityTableData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)o;
			ZalnoRel.EntityTable.RowData arg0 = (ZalnoRel.EntityTable.RowData)ToLua.CheckObject<ZalnoRel.EntityTable.RowData>(L, 2);
			obj.EntityTableData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityTableData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MonsterAffixIds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMonster obj = (ZalnoRel.MAttrMonster)o;
			// CheckObject must accept slot 2 as a List<int> before the property is replaced.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.MonsterAffixIds = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterAffixIds on a nil value");
		}
	}
}
