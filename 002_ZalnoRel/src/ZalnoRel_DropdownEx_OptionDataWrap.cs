/*
 * Lets Lua construct ZalnoRel.DropdownEx.OptionData, which is registered as a subclass of
 * Dropdown.OptionData. New is the only function it adds besides __tostring.
 */
using System;
using LuaInterface;

public class ZalnoRel_DropdownEx_OptionDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.DropdownEx.OptionData), typeof(UnityEngine.UI.Dropdown.OptionData));
		L.RegFunction("New", _CreateZalnoRel_DropdownEx_OptionData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_DropdownEx_OptionData(IntPtr L)
	{
		try
		{
			// The argument count picks the constructor. New() uses the parameterless one,
			// New("text") passes the string, and two or more arguments fail with the message
			// below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.DropdownEx.OptionData o = new ZalnoRel.DropdownEx.OptionData();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				ZalnoRel.DropdownEx.OptionData o = new ZalnoRel.DropdownEx.OptionData(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.DropdownEx.OptionData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
