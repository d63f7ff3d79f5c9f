/*
 * Exposes the MUIAnimatior MonoBehaviour to Lua with Play, IsPlaying, an __eq metamethod,
 * __tostring and a read-only Animator. No New entry is registered, so instances reach Lua only as
 * values pushed from C#.
 */
using System;
using LuaInterface;

public class ZalnoRel_MUIAnimatiorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MUIAnimatior), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Play", Play);
		L.RegFunction("IsPlaying", IsPlaying);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Animator", get_Animator, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Play picks its overload from the stack size. Two values mean the animator and a
			// name; three add a Lua function for the second overload; any other count throws the
			// invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MUIAnimatior obj = (ZalnoRel.MUIAnimatior)ToLua.CheckObject<ZalnoRel.MUIAnimatior>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Play(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MUIAnimatior obj = (ZalnoRel.MUIAnimatior)ToLua.CheckObject<ZalnoRel.MUIAnimatior>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// CheckLuaFunction takes a reference to the Lua function at index 3 and passes it
				// to the C# overload as a LuaFunction.
				LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
				obj.Play(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUIAnimatior.Play");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPlaying(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIAnimatior obj = (ZalnoRel.MUIAnimatior)ToLua.CheckObject<ZalnoRel.MUIAnimatior>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.IsPlaying(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			// This == is UnityEngine.Object's operator, which also reports a destroyed object as
			// equal to null. Lua's == on two animators therefore follows Unity's rule rather than
			// raw userdata identity.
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
	static int get_Animator(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIAnimatior obj = (ZalnoRel.MUIAnimatior)o;
			UnityEngine.Animator ret = obj.Animator;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Animator on a nil value");
		}
	}
}
