/*
 * Forwards Lua calls to static methods of ZalnoRel.MapPerformanceOpt, which take UI components,
 * transforms, Vector2 positions, floats and a 64-bit id. Register publishes each of these methods
 * plus a constructor that takes no arguments. Every callback first checks the exact argument
 * count, then reads slots from 1 upward in parameter order and calls the static method. It returns
 * 1 when it pushed a Vector2 result, or 0 for the methods that return nothing. Exceptions raised
 * while reading arguments or inside the static methods become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using MLuaUICom = ZalnoRel.MLuaUICom;

public class ZalnoRel_MapPerformanceOptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MapPerformanceOpt), typeof(object), null);
		L.RegFunction("MoveMiniMap", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.MoveMiniMap));
		L.RegFunction("MoveBigMap", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.MoveBigMap));
		L.RegFunction("MoveEnlargeBigMap", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.MoveEnlargeBigMap));
		L.RegFunction("UpdatePlayerPos", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.UpdatePlayerPos));
		L.RegFunction("GetMnMapPosByRealPos", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.GetMnMapPosByRealPos));
		L.RegFunction("GetMnMapPos", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.GetMnMapPos));
		L.RegFunction("GetBigMapPos", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.GetBigMapPos));
		L.RegFunction("GetBigMapPosByRealPos", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.GetBigMapPosByRealPos));
		L.RegFunction("UpdateTaskNavIcon", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.UpdateTaskNavIcon));
		L.RegFunction("UpdateDungeonTargetNavIcon", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap.UpdateDungeonTargetNavIcon));
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MapPerformanceOptWrap._CreateZalnoRel_MapPerformanceOpt));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MapPerformanceOpt(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the zero-argument form exists, and the instance is pushed as a reference with
			// PushObject rather than by value.
			if (num == 0)
			{
				ZalnoRel.MapPerformanceOpt obj = new ZalnoRel.MapPerformanceOpt();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MapPerformanceOpt.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveMiniMap(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount rejects any call that does not pass exactly 3 arguments before any
			// slot is read, so extra trailing arguments are errors rather than being ignored.
			ToLua.CheckArgsCount(L, 3);
			// luaL_checknumber raises a Lua error for a non-numeric slot, and the double is
			// narrowed to float, so very precise values lose digits.
			float miniMapRadius = (float)LuaDLL.luaL_checknumber(L, 1);
			RawImage miniMap = (RawImage)ToLua.CheckObject<RawImage>(L, 2);
			Transform player = (Transform)ToLua.CheckObject<Transform>(L, 3);
			ZalnoRel.MapPerformanceOpt.MoveMiniMap(miniMapRadius, miniMap, player);
			// The static call returns nothing, so nothing is pushed and 0 results are reported.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveBigMap(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MLuaUICom root = (MLuaUICom)ToLua.CheckObject<MLuaUICom>(L, 1);
			Vector2 targetPos = ToLua.ToVector2(L, 2);
			// Slot 3 is a checked number narrowed to float, while slot 2 goes through ToVector2
			// without a separate type check here.
			float t = (float)LuaDLL.luaL_checknumber(L, 3);
			ZalnoRel.MapPerformanceOpt.MoveBigMap(root, targetPos, t);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveEnlargeBigMap(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			// The three MLuaUICom arguments are passed on in stack order and share one type, so
			// the type checks cannot catch a Lua caller that swaps them.
			MLuaUICom root = (MLuaUICom)ToLua.CheckObject<MLuaUICom>(L, 1);
			MLuaUICom root2 = (MLuaUICom)ToLua.CheckObject<MLuaUICom>(L, 2);
			MLuaUICom root3 = (MLuaUICom)ToLua.CheckObject<MLuaUICom>(L, 3);
			float targetX = (float)LuaDLL.luaL_checknumber(L, 4);
			float targetT = (float)LuaDLL.luaL_checknumber(L, 5);
			ZalnoRel.MapPerformanceOpt.MoveEnlargeBigMap(root, root2, root3, targetX, targetT);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePlayerPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			MLuaUICom root = (MLuaUICom)ToLua.CheckObject<MLuaUICom>(L, 1);
			MLuaUICom root2 = (MLuaUICom)ToLua.CheckObject<MLuaUICom>(L, 2);
			MLuaUICom root3 = (MLuaUICom)ToLua.CheckObject<MLuaUICom>(L, 3);
			// tolua_checkuint64 lets the full 64-bit id survive the trip from Lua, which a plain
			// double read would not do above 2^53.
			ulong instId = LuaDLL.tolua_checkuint64(L, 4);
			ZalnoRel.MapPerformanceOpt.UpdatePlayerPos(root, root2, root3, instId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMnMapPosByRealPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Vector2 pos = ToLua.ToVector2(L, 1);
			Vector2 mnMapPosByRealPos = ZalnoRel.MapPerformanceOpt.GetMnMapPosByRealPos(pos);
			// The converted Vector2 is the single pushed result, which is why this returns 1.
			ToLua.Push(L, mnMapPosByRealPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMnMapPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Vector2 pos = ToLua.ToVector2(L, 1);
			Vector2 mnMapPos = ZalnoRel.MapPerformanceOpt.GetMnMapPos(pos);
			ToLua.Push(L, mnMapPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBigMapPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Vector2 offset = ToLua.ToVector2(L, 1);
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			float num2 = (float)LuaDLL.luaL_checknumber(L, 3);
			// The two floats keep their stack order, slot 2 then slot 3, when passed to
			// GetBigMapPos.
			Vector2 bigMapPos = ZalnoRel.MapPerformanceOpt.GetBigMapPos(offset, num, num2);
			ToLua.Push(L, bigMapPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBigMapPosByRealPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Vector2 a = ToLua.ToVector2(L, 1);
			Vector2 b = ToLua.ToVector2(L, 2);
			float num = (float)LuaDLL.luaL_checknumber(L, 3);
			float num2 = (float)LuaDLL.luaL_checknumber(L, 4);
			// Slots 1 and 2 become the two Vector2 parameters and slots 3 and 4 the two floats, in
			// that order.
			Vector2 bigMapPosByRealPos = ZalnoRel.MapPerformanceOpt.GetBigMapPosByRealPos(a, b, num, num2);
			ToLua.Push(L, bigMapPosByRealPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateTaskNavIcon(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Vector2 pos = ToLua.ToVector2(L, 1);
			MLuaUICom iconCom = (MLuaUICom)ToLua.CheckObject<MLuaUICom>(L, 2);
			// UpdateTaskNavIcon and UpdateDungeonTargetNavIcon take the same argument layout, a
			// Vector2 followed by an MLuaUICom, and differ only in which static method they call.
			ZalnoRel.MapPerformanceOpt.UpdateTaskNavIcon(pos, iconCom);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateDungeonTargetNavIcon(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Vector2 pos = ToLua.ToVector2(L, 1);
			MLuaUICom iconCom = (MLuaUICom)ToLua.CheckObject<MLuaUICom>(L, 2);
			ZalnoRel.MapPerformanceOpt.UpdateDungeonTargetNavIcon(pos, iconCom);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
