/*
 * Binds the dice behaviour, a MonoBehaviour subclass, to Lua. It provides one method that sets
 * sprites for a direction, a readable and writable gameObjects array, and an __eq metamethod. The
 * metamethod makes Lua == compare wrapped objects with Unity's equality rather than by userdata
 * identity.
 */
using System;
using LuaInterface;

public class ZalnoRel_MDiceBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MDiceBehaviour), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetDirSprite", SetDirSprite);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("gameObjects", get_gameObjects, set_gameObjects);
		L.EndClass();
	}

	/// <summary>
	/// The direction arrives as a value checked against the DiceDirection type, followed by two
	/// strings. All four stack slots, including the receiver, must be present.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDirSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MDiceBehaviour obj = (ZalnoRel.MDiceBehaviour)ToLua.CheckObject<ZalnoRel.MDiceBehaviour>(L, 1);
			ZalnoRel.DiceDirection arg0 = (ZalnoRel.DiceDirection)ToLua.CheckObject(L, 2, typeof(ZalnoRel.DiceDirection));
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.SetDirSprite(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses UnityEngine.Object's == operator, which also treats a destroyed object as equal to
	/// null, so Lua sees a destroyed dice and nil as equal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MDiceBehaviour obj = (ZalnoRel.MDiceBehaviour)o;
			UnityEngine.GameObject[] ret = obj.gameObjects;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObjects on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole array with one built from the Lua value at index 2, with each element
	/// checked as a GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gameObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MDiceBehaviour obj = (ZalnoRel.MDiceBehaviour)o;
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.gameObjects = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObjects on a nil value");
		}
	}
}
