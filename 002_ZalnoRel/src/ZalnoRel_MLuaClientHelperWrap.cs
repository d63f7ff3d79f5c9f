/*
 * Exposes a set of client helper operations to Lua scripts as one static library table. Register
 * has to run against a LuaState first to build that table, and each entry points at a private
 * callback. Each callback reads its arguments from the Lua stack by position (index 1 is the first
 * argument), converts them to managed types, calls the matching static method and pushes any
 * result back. The fixed-arity entries reject a wrong argument count up front through
 * ToLua.CheckArgsCount. The overloaded entries read lua_gettop instead and pick a branch by count,
 * and where needed by the runtime type of the arguments, raising a Lua error when no branch fits.
 * No state is kept between calls.
 */
using System;
using LuaInterface;
using ZalnoRel;
using TMPro;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// ToLua binding that registers the static Lua library "MLuaClientHelper" and forwards each call to
/// ZalnoRel.MLuaClientHelper. Every wrapper returns the number of values it pushed onto the Lua
/// stack, and every managed exception is turned into a Lua error by toluaL_exception, so no
/// exception escapes into native code.
/// </summary>
public class ZalnoRel_MLuaClientHelperWrap
{
	/// <summary>
	/// The RegFunction calls sit between BeginStaticLibs and EndStaticLibs so they are added to the
	/// MLuaClientHelper table. The first argument is the name scripts use, not the C# method name,
	/// so editing that string changes the script-facing API even when the callback is unchanged.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MLuaClientHelper");
		L.RegFunction("DoLuaString", DoLuaString);
		L.RegFunction("GetLuaStackTrace", GetLuaStackTrace);
		L.RegFunction("PlaySpecialAnimation", PlaySpecialAnimation);
		L.RegFunction("PlayFullMovie", PlayFullMovie);
		L.RegFunction("PlayAnimation", PlayAnimation);
		L.RegFunction("StopSpecialAnimation", StopSpecialAnimation);
		L.RegFunction("PlayFxHelper", PlayFxHelper);
		L.RegFunction("StopFxHelper", StopFxHelper);
		L.RegFunction("PlayAllFxHelper", PlayAllFxHelper);
		L.RegFunction("StopAllFxHelper", StopAllFxHelper);
		L.RegFunction("GetSkillAttrPowerPercent", GetSkillAttrPowerPercent);
		L.RegFunction("ExecuteClickEvents", ExecuteClickEvents);
		L.RegFunction("ExecutePointUpDownEventsByGameObject", ExecutePointUpDownEventsByGameObject);
		L.RegFunction("ExecuteClickEventsToGameObject", ExecuteClickEventsToGameObject);
		L.RegFunction("ExcuteBeginDragEvent", ExcuteBeginDragEvent);
		L.RegFunction("ExcuteEndDragEvent", ExcuteEndDragEvent);
		L.RegFunction("SelectTargetById", SelectTargetById);
		L.RegFunction("GetTiks2NowSeconds", GetTiks2NowSeconds);
		L.RegFunction("GetTiksSeconds", GetTiksSeconds);
		L.RegFunction("GetTiks2Zero", GetTiks2Zero);
		L.RegFunction("GetNowTicks", GetNowTicks);
		L.RegFunction("MilliSecondToTimeString", MilliSecondToTimeString);
		L.RegFunction("CheckAcrossDay", CheckAcrossDay);
		L.RegFunction("CompareStringByCurrentCulture", CompareStringByCurrentCulture);
		L.RegFunction("AddEntityColliderAdapter", AddEntityColliderAdapter);
		L.RegFunction("RemoveEntityColliderAdapter", RemoveEntityColliderAdapter);
		L.RegFunction("GetROGameLibsEnumValue", GetROGameLibsEnumValue);
		L.RegFunction("ClearLuaUIComs", ClearLuaUIComs);
		L.RegFunction("ExistLuaFile", ExistLuaFile);
		L.RegFunction("ShowTextAndSpriteHUD", ShowTextAndSpriteHUD);
		L.RegFunction("ReleaseTexture", ReleaseTexture);
		L.RegFunction("DrawRenderTexture", DrawRenderTexture);
		L.RegFunction("SetMaterialMainTexST", SetMaterialMainTexST);
		L.RegFunction("Split", Split);
		L.RegFunction("GetOrCreateMLuaUICom", GetOrCreateMLuaUICom);
		L.EndStaticLibs();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a function
	/// pointer under ahead-of-time compilation. This callback takes one string and returns 0
	/// because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoLuaString(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted; a call with extra or missing arguments is rejected
			// before the string is read.
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			MLuaClientHelper.DoLuaString(str);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLuaStackTrace(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			var str = MLuaClientHelper.GetLuaStackTrace();
			// The stack trace text is pushed as a Lua string, and returning 1 tells Lua that one
			// result is on the stack.
			LuaDLL.lua_pushstring(L, str);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlaySpecialAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber yields a double, and the int cast truncates toward zero, so 2.7
			// arrives as 2 and -1.5 as -1.
			int type = (int)LuaDLL.luaL_checknumber(L, 1);
			string animationName = ToLua.CheckString(L, 2);
			MLuaClientHelper.PlaySpecialAnimation(type, animationName);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayFullMovie(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string path = ToLua.CheckString(L, 1);
			MLuaClientHelper.PlayFullMovie(path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAnimation(IntPtr L)
	{
		try
		{
			// Argument order is type, then path, then bundle name, matching the positions read
			// below.
			ToLua.CheckArgsCount(L, 3);
			int type = (int)LuaDLL.luaL_checknumber(L, 1);
			string path = ToLua.CheckString(L, 2);
			string bundleName = ToLua.CheckString(L, 3);
			MLuaClientHelper.PlayAnimation(type, path, bundleName);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopSpecialAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 1);
			MLuaClientHelper.StopSpecialAnimation(type);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayFxHelper(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless argument 1 is a GameObject, so the explicit
			// cast matches the type already checked.
			var obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			MLuaClientHelper.PlayFxHelper(obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopFxHelper(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			MLuaClientHelper.StopFxHelper(gameObject);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAllFxHelper(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			MLuaClientHelper.PlayAllFxHelper(obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAllFxHelper(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			MLuaClientHelper.StopAllFxHelper(gameObject);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillAttrPowerPercent(IntPtr L)
	{
		try
		{
			// This entry dispatches on the actual argument count because the helper has two
			// overloads that take two arguments each.
			int count = LuaDLL.lua_gettop(L);
			// CheckTypes tests the arguments starting at index 1 against ulong and uint. The guid
			// overload is tried first, so a call whose arguments would pass both checks takes this
			// branch.
			if (count == 2 && TypeChecker.CheckTypes<ulong, uint>(L, 1))
			{
				ulong guid = LuaDLL.tolua_touint64(L, 1);
				// lua_tonumber returns a double, and the uint cast drops any fraction, so 5.9
				// becomes attribute set 5.
				uint attrSetId = (uint)LuaDLL.lua_tonumber(L, 2);
				float o = ZalnoRel.MLuaClientHelper.GetSkillAttrPowerPercent(guid, attrSetId);
				// The float result is widened to a Lua number on push.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<ZalnoRel.MEntity, uint>(L, 1))
			{
				// ToObject is used without a further check because CheckTypes has already
				// confirmed that argument 1 is an MEntity.
				ZalnoRel.MEntity entity = (ZalnoRel.MEntity)ToLua.ToObject(L, 1);
				uint attrSetId = (uint)LuaDLL.lua_tonumber(L, 2);
				float o = ZalnoRel.MLuaClientHelper.GetSkillAttrPowerPercent(entity, attrSetId);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			// Reached when there are not exactly two arguments or when neither type pair matches.
			// luaL_throw raises the error inside Lua.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaClientHelper.GetSkillAttrPowerPercent");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExecuteClickEvents(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// With one argument, null is forwarded as goName; with two, the second argument fills
			// it. Any other count falls through to the error below.
			if (count == 1)
			{
				// ToVector2 reads the Lua vector value at index 1 as a Vector2 position.
				UnityEngine.Vector2 pos = ToLua.ToVector2(L, 1);
				ZalnoRel.MLuaClientHelper.ExecuteClickEvents(pos, null);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.Vector2 pos = ToLua.ToVector2(L, 1);
				string goName = ToLua.CheckString(L, 2);
				ZalnoRel.MLuaClientHelper.ExecuteClickEvents(pos, goName);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaClientHelper.ExecuteClickEvents");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExecutePointUpDownEventsByGameObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// This follows the same one-or-two argument pattern as ExecuteClickEvents, except that
			// argument 1 has to be a GameObject rather than a position.
			if (count == 1)
			{
				var gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				ZalnoRel.MLuaClientHelper.ExecutePointUpDownEventsByGameObject(gameObject, null);
				return 0;
			}
			else if (count == 2)
			{
				var gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string goName = ToLua.CheckString(L, 2);
				ZalnoRel.MLuaClientHelper.ExecutePointUpDownEventsByGameObject(gameObject, goName);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaClientHelper.ExecutePointUpDownEventsByGameObject");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExecuteClickEventsToGameObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// With one argument the target name is passed as null; with two the second string is
			// passed through.
			if (count == 1)
			{
				var gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				ZalnoRel.MLuaClientHelper.ExecuteClickEventsToGameObject(gameObject, null);
				return 0;
			}
			else if (count == 2)
			{
				var gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string goName = ToLua.CheckString(L, 2);
				ZalnoRel.MLuaClientHelper.ExecuteClickEventsToGameObject(gameObject, goName);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaClientHelper.ExecuteClickEventsToGameObject");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExcuteBeginDragEvent(IntPtr L)
	{
		try
		{
			// This takes a single position; unlike the end-drag entry, it has no optional second
			// argument.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector2 pos = ToLua.ToVector2(L, 1);
			ZalnoRel.MLuaClientHelper.ExcuteBeginDragEvent(pos);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExcuteEndDragEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The optional second argument here is a GameObject, the dragged object, rather than a
			// name string. With only the position, null is passed for it.
			if (count == 1)
			{
				UnityEngine.Vector2 pos = ToLua.ToVector2(L, 1);
				ZalnoRel.MLuaClientHelper.ExcuteEndDragEvent(pos, null);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.Vector2 pos = ToLua.ToVector2(L, 1);
				var dragGoj = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				ZalnoRel.MLuaClientHelper.ExcuteEndDragEvent(pos, dragGoj);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaClientHelper.ExcuteEndDragEvent");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SelectTargetById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// tolua_checkuint64 reads the id as a full 64-bit integer. A plain Lua number is a
			// double that cannot hold every value above 2^53; for example, 9007199254740993 would
			// round to 9007199254740992.
			ulong id = LuaDLL.tolua_checkuint64(L, 1);
			ZalnoRel.MLuaClientHelper.SelectTargetById(id);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTiks2NowSeconds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Ticks are read as int64 for the same precision reason, and the double result is
			// pushed as an ordinary Lua number.
			long tiks = LuaDLL.tolua_checkint64(L, 1);
			double o = ZalnoRel.MLuaClientHelper.GetTiks2NowSeconds(tiks);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTiksSeconds(IntPtr L)
	{
		try
		{
			// Both tick values are read as int64 in the order t1, t2, which is the order the
			// helper receives them.
			ToLua.CheckArgsCount(L, 2);
			long t1 = LuaDLL.tolua_checkint64(L, 1);
			long t2 = LuaDLL.tolua_checkint64(L, 2);
			double o = ZalnoRel.MLuaClientHelper.GetTiksSeconds(t1, t2);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTiks2Zero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes one int64 tick value and pushes the double the helper computes from it.
			long tiks = LuaDLL.tolua_checkint64(L, 1);
			double o = ZalnoRel.MLuaClientHelper.GetTiks2Zero(tiks);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNowTicks(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			var o = ZalnoRel.MLuaClientHelper.GetNowTicks();
			// The tick count is pushed as a 64-bit integer value instead of a double, so digits
			// beyond 2^53 (about 9.0e15) are kept when scripts pass it back to the tick-based
			// entries above.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MilliSecondToTimeString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The millisecond value stays a double, so fractional milliseconds reach the helper
			// unchanged.
			double ms = (double)LuaDLL.luaL_checknumber(L, 1);
			string o = ZalnoRel.MLuaClientHelper.MilliSecondToTimeString(ms);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckAcrossDay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both tick values are read as int64, and the boolean result is pushed as a Lua
			// boolean.
			long lastTicks = LuaDLL.tolua_checkint64(L, 1);
			long nowTicks = LuaDLL.tolua_checkint64(L, 2);
			bool o = ZalnoRel.MLuaClientHelper.CheckAcrossDay(lastTicks, nowTicks);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CompareStringByCurrentCulture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both strings are required; the helper's bool result is returned to Lua as true or
			// false.
			string strA = ToLua.CheckString(L, 1);
			string strB = ToLua.CheckString(L, 2);
			bool o = ZalnoRel.MLuaClientHelper.CompareStringByCurrentCulture(strA, strB);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEntityColliderAdapter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The argument must be a GameObject; nothing is returned to Lua.
			var gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			ZalnoRel.MLuaClientHelper.AddEntityColliderAdapter(gameObject);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveEntityColliderAdapter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This mirrors AddEntityColliderAdapter with the same single GameObject argument.
			var gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			ZalnoRel.MLuaClientHelper.RemoveEntityColliderAdapter(gameObject);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetROGameLibsEnumValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// ToVarObject converts whatever Lua value is at index 1 into a managed object without
			// a type check, so the helper receives it as an untyped value.
			var enumItem = ToLua.ToVarObject(L, 1);
			var o = ZalnoRel.MLuaClientHelper.GetROGameLibsEnumValue(enumItem);
			// The helper's result is pushed with lua_pushinteger, so scripts get an integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearLuaUIComs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObjectArray converts argument 1 into an MLuaUICom array, raising a Lua error if
			// it cannot.
			ZalnoRel.MLuaUICom[] unitArray = ToLua.CheckObjectArray<ZalnoRel.MLuaUICom>(L, 1);
			bool o = ZalnoRel.MLuaClientHelper.ClearLuaUIComs(unitArray);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExistLuaFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var luaFileName = ToLua.CheckString(L, 1);
			var o = ZalnoRel.MLuaClientHelper.ExistLuaFile(luaFileName);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowTextAndSpriteHUD(IntPtr L)
	{
		try
		{
			// Five arguments in fixed order: target id, show-on-self flag, offset, sprite array
			// and text data.
			ToLua.CheckArgsCount(L, 5);
			// The target id is read as a full 64-bit value for the same precision reason as
			// SelectTargetById.
			ulong targerId = LuaDLL.tolua_checkuint64(L, 1);
			// luaL_checkboolean requires argument 2 to be a boolean value.
			bool showOnSelf = LuaDLL.luaL_checkboolean(L, 2);
			Vector3 offset = ToLua.ToVector3(L, 3);
			var sprites = ToLua.CheckObjectArray<ZalnoRel.HUDSpriteData>(L, 4);
			// The generic CheckObject checks argument 5 against HUDTextData before the cast.
			var textData = (ZalnoRel.HUDTextData)ToLua.CheckObject<ZalnoRel.HUDTextData>(L, 5);
			MLuaClientHelper.ShowTextAndSpriteHUD(targerId, showOnSelf, offset, sprites, textData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReleaseTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Argument 1 must be a RenderTexture; this entry pushes nothing back.
			var texture = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 1);
			MLuaClientHelper.ReleaseTexture(texture);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawRenderTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The mask is truncated to int like the other numeric casts here, so 3.9 arrives as 3.
			int mask = (int)LuaDLL.luaL_checknumber(L, 1);
			var renderers = ToLua.CheckObjectArray<UnityEngine.Renderer>(L, 2);
			var o = MLuaClientHelper.DrawRenderTexture(mask, renderers);
			// ToLua.Push chooses the Lua representation from the runtime type of the returned
			// object.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMaterialMainTexST(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			var go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// Each Lua number is a double and is narrowed to float here, so values that have no
			// exact float form are rounded.
			float tilingX = (float)LuaDLL.luaL_checknumber(L, 2);
			float tilingY = (float)LuaDLL.luaL_checknumber(L, 3);
			float offsetX = (float)LuaDLL.luaL_checknumber(L, 4);
			float offsetY = (float)LuaDLL.luaL_checknumber(L, 5);
			MLuaClientHelper.SetMaterialMainTexST(go, tilingX, tilingY, offsetX, offsetY);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Split(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The string and the separator are both read as strings, and the result is pushed back
			// through the generic ToLua.Push.
			string s = ToLua.CheckString(L, 1);
			string seperator = ToLua.CheckString(L, 2);
			var o = ZalnoRel.MLuaClientHelper.Split(s, seperator);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOrCreateMLuaUICom(IntPtr L)
	{
		try
		{
			// GetOrCreateMLuaUICom accepts either a GameObject or a Transform, always as a single
			// argument, so the branch is chosen by the argument's type.
			int count = LuaDLL.lua_gettop(L);
			// The GameObject check comes first. A Transform argument fails it and is handled by
			// the next branch.
			if (count == 1 && TypeChecker.CheckTypes<GameObject>(L, 1))
			{
				var go = (GameObject)ToLua.ToObject(L, 1);
				var o = MLuaClientHelper.GetOrCreateMLuaUICom(go);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<Transform>(L, 1))
			{
				// ToObject is used here without a further check because CheckTypes has already
				// confirmed the Transform type.
				var tran = (Transform)ToLua.ToObject(L, 1);
				var o = MLuaClientHelper.GetOrCreateMLuaUICom(tran);
				ToLua.Push(L, o);
				return 1;
			}
			// Raised for any count other than one, or when the single argument is neither a
			// GameObject nor a Transform.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaClientHelper.GetOrCreateMLuaUICom");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
