/*
 * Binds ZalnoRel.PanelSound for Lua, inheriting the BaseSound table and adding a PlaySound call
 * plus Unity object equality and string conversion.
 */
using System;
using LuaInterface;

public class ZalnoRel_PanelSoundWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.PanelSound), typeof(ZalnoRel.BaseSound));
		L.RegFunction("PlaySound", PlaySound);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySound(IntPtr L)
	{
		try
		{
			// Slot 1 is the receiver, so the Lua call obj:PlaySound() counts as one argument, and
			// any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.PanelSound obj = (ZalnoRel.PanelSound)ToLua.CheckObject<ZalnoRel.PanelSound>(L, 1);
			obj.PlaySound();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == applies here, so a destroyed component equals nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
