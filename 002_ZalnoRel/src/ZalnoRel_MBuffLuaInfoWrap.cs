/*
 * Exposes ZalnoRel.MBuffLuaInfo to Lua through ToLua. Register declares the class with a New
 * constructor, an Init method, a string converter and ten getter-only fields, and each entry is a
 * static callback that reads its arguments from the Lua stack at L. Each callback returns the
 * number of values it pushed back to Lua, and any C# exception raised inside one is caught and
 * turned into a Lua error by toluaL_exception. Register must run on a LuaState before scripts can
 * use the class.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds ZalnoRel.MBuffLuaInfo into ToLua so scripts can construct it, call Init and read its
/// fields; every field is registered read-only.
/// </summary>
public class ZalnoRel_MBuffLuaInfoWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the registration scope, and every RegFunction and RegVar call up to
		// EndClass attaches to this class, which is declared with System.Object as its base type.
		L.BeginClass(typeof(ZalnoRel.MBuffLuaInfo), typeof(object));
		L.RegFunction("Init", Init);
		L.RegFunction("New", _CreateZalnoRel_MBuffLuaInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field passes null as its setter, so only a getter is bound for it.
		L.RegVar("_id", get__id, null);
		L.RegVar("_appendCount", get__appendCount, null);
		L.RegVar("_leftTime", get__leftTime, null);
		L.RegVar("_updateTime", get__updateTime, null);
		L.RegVar("_remainTime", get__remainTime, null);
		L.RegVar("_totalTime", get__totalTime, null);
		L.RegVar("_buffId", get__buffId, null);
		L.RegVar("_couldCancel", get__couldCancel, null);
		L.RegVar("_buffStateType", get__buffStateType, null);
		L.RegVar("_buffAttrDecision", get__buffAttrDecision, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MBuffLuaInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an object; for example, New(5) gives a
			// count of 1 and reaches the throw below.
			if (count == 0)
			{
				ZalnoRel.MBuffLuaInfo obj = new ZalnoRel.MBuffLuaInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MBuffLuaInfo.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly three stack slots are required: the instance at 1 (self in a colon call),
			// the id at 2 and the MBuff at 3. Any other count fails this check and is reported
			// through the catch.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)ToLua.CheckObject<ZalnoRel.MBuffLuaInfo>(L, 1);
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			ZalnoRel.MBuff arg1 = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 3);
			// Init pushes nothing, so the callback returns zero results.
			obj.Init(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__id(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read from slot 1
		// to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, o is null and the field read on the next line throws, which
			// lands in the catch. A value of another type fails this cast and also ends in the
			// catch.
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			UInt64 ret = obj._id;
			// The 64-bit push is used because a Lua number is a double, which cannot hold every
			// UInt64 exactly; values above 2^53 would lose precision.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__appendCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			int ret = obj._appendCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _appendCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__leftTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			float ret = obj._leftTime;
			// lua_pushnumber widens the float to a double, so Lua sees the float's exact value and
			// not its decimal form.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _leftTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__updateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			long ret = obj._updateTime;
			// This is the signed counterpart of the UInt64 push in get__id and keeps the full long
			// range.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _updateTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__remainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			float ret = obj._remainTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _remainTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__totalTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			float ret = obj._totalTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _totalTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__buffId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			int ret = obj._buffId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _buffId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__couldCancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			bool ret = obj._couldCancel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _couldCancel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__buffStateType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			ROGameLibs.BuffStateType ret = obj._buffStateType;
			// The enum goes through ToLua.Push rather than being pushed as an integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _buffStateType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__buffAttrDecision(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuffLuaInfo obj = (ZalnoRel.MBuffLuaInfo)o;
			System.Collections.Generic.Dictionary<int,int> ret = obj._buffAttrDecision;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _buffAttrDecision on a nil value");
		}
	}
}
