/*
 * Exposes the ZalnoRel.MSkillTargetMgr singleton type to Lua. Register builds a class table linked
 * to the MSingleton base registration. Each callback checks the manager in slot 1, converts the
 * remaining arguments, calls the manager, and pushes any result. Methods with optional trailing
 * arguments pick their C# overload from the stack count. Query methods push the MEntity they
 * return. Every callback converts C# exceptions into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSkillTargetMgrWrap
{
	public static void Register(LuaState L)
	{
		// Naming MSingleton<MSkillTargetMgr> as the base links this table to the singleton base's
		// registration, so members registered there are reachable through the manager.
		L.BeginClass(typeof(ZalnoRel.MSkillTargetMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Update", Update);
		L.RegFunction("UpdateToCheckTarget", UpdateToCheckTarget);
		L.RegFunction("GetAICacheShowPlayerTarget", GetAICacheShowPlayerTarget);
		L.RegFunction("GetLastTarget", GetLastTarget);
		L.RegFunction("EnemyAim", EnemyAim);
		L.RegFunction("FindEnemyByAimBtn", FindEnemyByAimBtn);
		L.RegFunction("FindEnemyBySkillBtn", FindEnemyBySkillBtn);
		L.RegFunction("FindTargetById", FindTargetById);
		L.RegFunction("ResetTarget", ResetTarget);
		L.RegFunction("OnSelectTarget", OnSelectTarget);
		L.RegFunction("New", _CreateZalnoRel_MSkillTargetMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
			// Init's boolean result is pushed as the only return value. Uninit, Update and
			// UpdateToCheckTarget below push nothing.
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateToCheckTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
			obj.UpdateToCheckTarget();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAICacheShowPlayerTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
			// The MEntity returned here, and by GetLastTarget below, is pushed unchanged as the
			// single result.
			ZalnoRel.MEntity o = obj.GetAICacheShowPlayerTarget();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLastTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
			ZalnoRel.MEntity o = obj.GetLastTarget();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnemyAim(IntPtr L)
	{
		try
		{
			// The stack count includes the receiver. mgr:EnemyAim(id) gives 2 and calls the
			// one-argument overload. mgr:EnemyAim(id, true) gives 3 and calls the two-argument
			// overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
				// Reading the id as ulong keeps all 64 bits, which a double-valued Lua number
				// cannot hold exactly above 2^53.
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				obj.EnemyAim(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.EnemyAim(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillTargetMgr.EnemyAim");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindEnemyByAimBtn(IntPtr L)
	{
		try
		{
			// A count of one, meaning only the receiver, calls the parameterless overload. A count
			// of two also passes an int, truncated toward zero from the Lua number, so 2.8 becomes
			// 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
				obj.FindEnemyByAimBtn();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.FindEnemyByAimBtn(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillTargetMgr.FindEnemyByAimBtn");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindEnemyBySkillBtn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The third argument must be a Lua function. It is wrapped as a Func<MEntity, bool>
			// that C# can call with an entity to get a boolean back. The entity found is pushed as
			// the single result.
			System.Func<ZalnoRel.MEntity, bool> arg1 = (System.Func<ZalnoRel.MEntity, bool>)ToLua.CheckDelegate<System.Func<ZalnoRel.MEntity, bool>>(L, 3);
			ZalnoRel.MEntity o = obj.FindEnemyBySkillBtn(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindTargetById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// FindTargetById's result is not pushed, so Lua receives no values from this call.
			obj.FindTargetById(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetTarget(IntPtr L)
	{
		try
		{
			// The receiver counts here too. A count of 2 passes only the entity, while a count of
			// 3 adds the boolean flag. Anything else reaches the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
				// CheckObject requires slot 2 to hold an MEntity, so a value of another type fails
				// before ResetTarget runs.
				ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
				obj.ResetTarget(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
				ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.ResetTarget(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkillTargetMgr.ResetTarget");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSelectTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSkillTargetMgr obj = (ZalnoRel.MSkillTargetMgr)ToLua.CheckObject<ZalnoRel.MSkillTargetMgr>(L, 1);
			ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			// The boolean returned by OnSelectTarget is pushed, so Lua can branch on whether the
			// selection was accepted.
			bool o = obj.OnSelectTarget(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSkillTargetMgr(IntPtr L)
	{
		try
		{
			// Only a zero-argument New is accepted. MSkillTargetMgr.New(x) with any argument at
			// all reaches the Lua error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSkillTargetMgr o = new ZalnoRel.MSkillTargetMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSkillTargetMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
