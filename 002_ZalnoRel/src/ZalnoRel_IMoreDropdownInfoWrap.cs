/*
 * Registers ZalnoRel.IMoreDropdownInfo for Lua with only a __tostring metamethod.
 */
using System;
using LuaInterface;

public class ZalnoRel_IMoreDropdownInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.IMoreDropdownInfo), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
