/*
 * Exposes CommandBlockArg to Lua as a subclass of BaseArg with a SetBlock method and a read-only
 * Block property. No New is registered, so Lua only gets instances made elsewhere, for example
 * through subclass constructors such as BlockIndexArg.New.
 */
using System;
using LuaInterface;

public class ZalnoRel_CommandSystem_CommandBlockArgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.CommandSystem.CommandBlockArg), typeof(ZalnoRel.CommandSystem.BaseArg));
		L.RegFunction("SetBlock", SetBlock);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Block", get_Block, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.CommandSystem.CommandBlockArg obj = (ZalnoRel.CommandSystem.CommandBlockArg)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockArg>(L, 1);
			// Index 2 must be a CommandBlock userdata; CheckObject raises a Lua error otherwise,
			// before SetBlock runs.
			ZalnoRel.CommandSystem.CommandBlock arg0 = (ZalnoRel.CommandSystem.CommandBlock)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlock>(L, 2);
			obj.SetBlock(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Block(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.CommandBlockArg obj = (ZalnoRel.CommandSystem.CommandBlockArg)o;
			ZalnoRel.CommandSystem.CommandBlock ret = obj.Block;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Block on a nil value");
		}
	}
}
