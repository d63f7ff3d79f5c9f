/*
 * Binds ZalnoRel.GradualChange for Lua: Register declares the class with MonoBehaviour as its base
 * and maps each Lua name to one static callback below. Every callback follows the same path. It
 * checks the argument count, takes the GradualChange from stack slot 1, passes the remaining slots
 * to the C# method, then pushes any result. Lua calls these with method syntax, so the object
 * arrives as the first argument. SetData is the only overloaded entry, and it picks its target by
 * argument count and types.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ZalnoRel.GradualChange to Lua. Every wrapper returns the number of values it pushed,
/// and any C# exception is turned into a Lua error by toluaL_exception instead of escaping into
/// native code.
/// </summary>
public class ZalnoRel_GradualChangeWrap
{
	/// <summary>
	/// Each RegFunction between BeginClass and EndClass attaches to the GradualChange class table.
	/// Passing MonoBehaviour as the base lets Lua reach members registered for that base through
	/// this type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.GradualChange), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("IsPlaying", new LuaCSFunction(ZalnoRel_GradualChangeWrap.IsPlaying));
		L.RegFunction("Play", new LuaCSFunction(ZalnoRel_GradualChangeWrap.Play));
		L.RegFunction("Replay", new LuaCSFunction(ZalnoRel_GradualChangeWrap.Replay));
		L.RegFunction("Stop", new LuaCSFunction(ZalnoRel_GradualChangeWrap.Stop));
		L.RegFunction("SetData", new LuaCSFunction(ZalnoRel_GradualChangeWrap.SetData));
		L.RegFunction("SetMethod", new LuaCSFunction(ZalnoRel_GradualChangeWrap.SetMethod));
		L.RegFunction("SetValueChangeMethod", new LuaCSFunction(ZalnoRel_GradualChangeWrap.SetValueChangeMethod));
		L.RegFunction("SetEndMethod", new LuaCSFunction(ZalnoRel_GradualChangeWrap.SetEndMethod));
		L.RegFunction("SetDataExceptMethod", new LuaCSFunction(ZalnoRel_GradualChangeWrap.SetDataExceptMethod));
		L.RegFunction("Release", new LuaCSFunction(ZalnoRel_GradualChangeWrap.Release));
		L.RegFunction("GetAllGradualChangeShows", new LuaCSFunction(ZalnoRel_GradualChangeWrap.GetAllGradualChangeShows));
		L.RegFunction("SetTotalValue", new LuaCSFunction(ZalnoRel_GradualChangeWrap.SetTotalValue));
		L.RegFunction("GetGradualChangeTextShow", new LuaCSFunction(ZalnoRel_GradualChangeWrap.GetGradualChangeTextShow));
		L.RegFunction("CreateTextShow", new LuaCSFunction(ZalnoRel_GradualChangeWrap.CreateTextShow));
		L.RegFunction("CreateImageShow", new LuaCSFunction(ZalnoRel_GradualChangeWrap.CreateImageShow));
		// __eq is Lua's equality metamethod, so == between two of these userdata runs op_Equality
		// instead of comparing raw identity.
		L.RegFunction("__eq", new LuaCSFunction(ZalnoRel_GradualChangeWrap.op_Equality));
		// __tostring uses the shared ToLua.op_ToString rather than a per-class callback.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsPlaying(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the object itself, is allowed. Any extra argument makes
			// CheckArgsCount raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			bool b = gradualChange.IsPlaying();
			LuaDLL.lua_pushboolean(L, b);
			// One value, the boolean, is left on the stack for Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Play(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			gradualChange.Play();
			// Zero results, because Play returns nothing to Lua. Replay, Stop and the setters
			// below follow the same pattern.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Replay(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			gradualChange.Replay();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Stop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			gradualChange.Stop();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the object in slot 1. A count of 2 means (value), and a count of
			// 3 means either (value, flag) or (data, flag).
			int num = LuaDLL.lua_gettop(L);
			float num2;
			bool flag;
			if (num == 2)
			{
				ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
				// luaL_checknumber raises a Lua error when slot 2 cannot be converted to a number.
				// Its double result is narrowed to float.
				num2 = (float)LuaDLL.luaL_checknumber(L, 2);
				gradualChange.SetData(num2);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<float, bool>(L, 2))
			{
				ZalnoRel.GradualChange gradualChange2 = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
				// lua_tonumber does no checking, which is enough here because CheckTypes<float,
				// bool> already verified slots 2 and 3. For example, SetData(gc, 0.5, true) lands
				// in this branch.
				num2 = (float)LuaDLL.lua_tonumber(L, 2);
				flag = LuaDLL.lua_toboolean(L, 3);
				gradualChange2.SetData(num2, flag);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<MoonSerializable.GradualChangeData, bool>(L, 2))
			{
				// This branch runs only when slot 2 is not a number, because the float test is
				// made first. For example, SetData(gc, data, false) lands here.
				ZalnoRel.GradualChange gradualChange3 = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
				// ToObject is used instead of CheckObject because CheckTypes already matched slot
				// 2 as a GradualChangeData.
				MoonSerializable.GradualChangeData data = (MoonSerializable.GradualChangeData)ToLua.ToObject(L, 2);
				flag = LuaDLL.lua_toboolean(L, 3);
				gradualChange3.SetData(data, flag);
				result = 0;
			}
			else
			{
				// Every other shape raises a Lua error naming the method. Examples are
				// SetData(gc), four arguments, or three arguments of the wrong types.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.GradualChange.SetData");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMethod(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			// CheckDelegate turns the Lua functions in slots 2 and 3 into C# delegates. The change
			// callback receives a float, and the end callback receives nothing.
			Action<float> changeMethod = (Action<float>)ToLua.CheckDelegate<Action<float>>(L, 2);
			Action endMethod = (Action)ToLua.CheckDelegate<Action>(L, 3);
			gradualChange.SetMethod(changeMethod, endMethod);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetValueChangeMethod(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			// Takes only the change callback, whereas SetMethod takes the change and end callbacks
			// together in one call.
			Action<float> changeMethod = (Action<float>)ToLua.CheckDelegate<Action<float>>(L, 2);
			gradualChange.SetValueChangeMethod(changeMethod);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEndMethod(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			// Takes only the end callback, which is the second half of what SetMethod accepts.
			Action endMethod = (Action)ToLua.CheckDelegate<Action>(L, 2);
			gradualChange.SetEndMethod(endMethod);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDataExceptMethod(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			// Slot 2 must hold a GradualChangeData userdata. Unlike SetData's (data, flag) form,
			// no boolean is read here.
			MoonSerializable.GradualChangeData data = (MoonSerializable.GradualChangeData)ToLua.CheckObject<MoonSerializable.GradualChangeData>(L, 2);
			gradualChange.SetDataExceptMethod(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Release(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			gradualChange.Release();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAllGradualChangeShows(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			System.Collections.Generic.List<ZalnoRel.BaseGradualChangeShow> gradualChangeShows = gradualChange.GetAllGradualChangeShows();
			// PushSealed pushes the list under the metatable registered for this exact generic
			// List type. Lua therefore indexes it through that wrapper rather than as a native Lua
			// table.
			ToLua.PushSealed<System.Collections.Generic.List<ZalnoRel.BaseGradualChangeShow>>(L, gradualChangeShows);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTotalValue(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			// The Lua number is narrowed from double to float before it reaches SetTotalValue.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			gradualChange.SetTotalValue(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGradualChangeTextShow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			ZalnoRel.GradualChangeTextShow gradualChangeTextShow = gradualChange.GetGradualChangeTextShow();
			// The returned GradualChangeTextShow is pushed through ToLua.Push unchanged.
			// CreateTextShow below returns the same type.
			ToLua.Push(L, gradualChangeTextShow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateTextShow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			ZalnoRel.GradualChangeTextShow o = gradualChange.CreateTextShow();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateImageShow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.GradualChange gradualChange = (ZalnoRel.GradualChange)ToLua.CheckObject<ZalnoRel.GradualChange>(L, 1);
			// Unlike the two text-show methods, this result is typed GradualChangeImageShow.
			ZalnoRel.GradualChangeImageShow o = gradualChange.CreateImageShow();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than CheckObject, so either operand may be nil. A C# object
			// that is not a UnityEngine.Object makes the cast throw, and the catch reports that as
			// a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object x2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == runs here, so a destroyed object compares equal to nil.
			bool b = x == x2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
