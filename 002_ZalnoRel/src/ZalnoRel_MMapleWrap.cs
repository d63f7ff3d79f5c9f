/*
 * Publishes four static functions of ZalnoRel.MMaple as a Lua table named MMaple, so scripts call
 * them without an instance. Each callback checks its exact argument count, reads at most one
 * string and forwards it. Only IsMapleConnected pushes a result.
 */
using System;
using LuaInterface;

public class ZalnoRel_MMapleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MMaple");
		L.RegFunction("MapleInit", MapleInit);
		L.RegFunction("MapleQueryTree", MapleQueryTree);
		L.RegFunction("MapleQueryLeaf", MapleQueryLeaf);
		L.RegFunction("IsMapleConnected", IsMapleConnected);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MapleInit(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted and read as a string before it is forwarded.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MMaple.MapleInit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MapleQueryTree(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MMaple.MapleQueryTree(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MapleQueryLeaf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MMaple.MapleQueryLeaf(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsMapleConnected(IntPtr L)
	{
		try
		{
			// No arguments are allowed, so MMaple.IsMapleConnected(x) raises an error.
			ToLua.CheckArgsCount(L, 0);
			// The result is boxed to object and pushed through the general overload, which picks
			// the Lua type from the runtime value.
			object o = ZalnoRel.MMaple.IsMapleConnected();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
