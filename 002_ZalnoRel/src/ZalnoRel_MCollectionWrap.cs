/*
 * Exposes ZalnoRel.MCollection to Lua, registered with ZalnoRel.MEntity as its Lua base. Register
 * maps each Lua name to a static callback. The callbacks fall into three groups: the zero-argument
 * constructor, instance methods that take self in stack slot 1 and push at most one bool, and
 * read-only property getters. Every callback catches exceptions and converts them into Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCollectionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MCollection), typeof(ZalnoRel.MEntity));
		L.RegFunction("CanShowHeadInfo", new LuaCSFunction(CanShowHeadInfo));
		L.RegFunction("CanShowFootFucus", new LuaCSFunction(CanShowFootFucus));
		L.RegFunction("CanShowOutline", new LuaCSFunction(CanShowOutline));
		L.RegFunction("CanShowAddItem", new LuaCSFunction(CanShowAddItem));
		L.RegFunction("CanView", new LuaCSFunction(CanView));
		L.RegFunction("CanCollect", new LuaCSFunction(CanCollect));
		L.RegFunction("OnCreated", new LuaCSFunction(OnCreated));
		// The Lua name keeps the exact C# spelling, so Lua callers must use OnDestrory as written.
		L.RegFunction("OnDestrory", new LuaCSFunction(OnDestrory));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("Recycle", new LuaCSFunction(Recycle));
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_MCollection));
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Registered as a literal constant, so Lua reads 1 without touching any instance.
		L.RegConstant("CHECK_STATE_TIME", 1);
		// These four properties have null setters, so Lua can read them but not assign them.
		L.RegVar("AttrCollection", new LuaCSFunction(get_AttrCollection), null);
		L.RegVar("Data", new LuaCSFunction(get_Data), null);
		L.RegVar("CanCollectArea", new LuaCSFunction(get_CanCollectArea), null);
		L.RegVar("ObjAtor", new LuaCSFunction(get_ObjAtor), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MCollection(IntPtr L)
	{
		try
		{
			// The constructor checks the raw stack size, so calling New with any argument takes
			// the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MCollection obj = new ZalnoRel.MCollection();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCollection.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanShowHeadInfo(IntPtr L)
	{
		try
		{
			// Each predicate wrapper requires exactly one stack value, the collection itself; a
			// different count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
			bool o = obj.CanShowHeadInfo();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanShowFootFucus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
			bool o = obj.CanShowFootFucus();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanShowOutline(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
			bool o = obj.CanShowOutline();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanShowAddItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
			bool o = obj.CanShowAddItem();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
			bool o = obj.CanView();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanCollect(IntPtr L)
	{
		try
		{
			// CanCollect dispatches on argument count to stand in for the C# default. With only
			// self it passes false for calForward; with two values the second must be a boolean;
			// any other count throws. For example, obj:CanCollect() calls CanCollect(false) and
			// obj:CanCollect(true) calls CanCollect(true).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
				bool o = obj.CanCollect(false);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
				bool calForward;
				// A non-boolean second argument raises a Lua error rather than being treated as
				// truthy.
				calForward = LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.CanCollect(calForward);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCollection.CanCollect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCreated(IntPtr L)
	{
		try
		{
			// The lifecycle wrappers push nothing and return 0, so Lua receives no result from
			// OnCreated, OnDestrory, Uninit or Recycle.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
			obj.OnCreated();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestrory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
			obj.OnDestrory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Recycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCollection obj = (ZalnoRel.MCollection)ToLua.CheckObject<ZalnoRel.MCollection>(L, 1);
			obj.Recycle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrCollection(IntPtr L)
	{
		object obj = null;

		try
		{
			// Getters fetch self with ToObject and a direct cast. obj is declared outside the try
			// so the catch can pass it, with a message naming the property, when self is nil or
			// the wrong type.
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCollection obj1 = (ZalnoRel.MCollection)obj;
			ZalnoRel.MAttrCollection ret = obj1.AttrCollection;
			// Class-typed results go through PushObject, while get_CanCollectArea pushes a plain
			// Lua number.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AttrCollection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCollection obj1 = (ZalnoRel.MCollection)obj;
			// RowData is a nested type of CollectTable and is pushed as object userdata, like the
			// other class-typed properties.
			ZalnoRel.CollectTable.RowData ret = obj1.Data;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Data on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanCollectArea(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCollection obj1 = (ZalnoRel.MCollection)obj;
			// The float widens to a Lua number without loss.
			float ret = obj1.CanCollectArea;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CanCollectArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ObjAtor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCollection obj1 = (ZalnoRel.MCollection)obj;
			ZalnoRel.MObjectAnimator ret = obj1.ObjAtor;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ObjAtor on a nil value");
		}
	}
}
