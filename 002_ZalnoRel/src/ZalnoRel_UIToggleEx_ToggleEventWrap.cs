/*
 * Registers ZalnoRel.UIToggleEx.ToggleEvent for Lua as a subclass of UnityEvent<bool>, adding only
 * a New that takes no arguments and __tostring. Lua can then create a fresh event and assign it to
 * a toggle's onValueChanged.
 */
using System;
using LuaInterface;

public class ZalnoRel_UIToggleEx_ToggleEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.UIToggleEx.ToggleEvent), typeof(UnityEngine.Events.UnityEvent<bool>));
		L.RegFunction("New", _CreateZalnoRel_UIToggleEx_ToggleEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_UIToggleEx_ToggleEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.UIToggleEx.ToggleEvent o = new ZalnoRel.UIToggleEx.ToggleEvent();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.UIToggleEx.ToggleEvent.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
