/*
 * Exposes ZalnoRel.MNumberFormat to Lua as static formatting helpers and switches. Register maps
 * Lua names to callbacks. The function callbacks choose a C# overload from the argument count and
 * the types on the stack, and most property callbacks read or write static members. Static
 * functions read their arguments from slot 1, so Lua must call them with dot syntax; a colon call
 * would shift every argument by one and fail the count or type checks. Results go back as Lua
 * strings or booleans, and exceptions are turned into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds ZalnoRel.MNumberFormat. Most of its members are static, so the getters and setters for
/// them ignore the instance slot. UseNumberFormatWithRegex is the one member that needs the
/// instance.
/// </summary>
public class ZalnoRel_MNumberFormatWrap
{
	/// <summary>
	/// Giving MonoBehaviour as the base means members not listed here are looked up on that
	/// binding. RegVar pairs each Lua field with a getter and a setter. Passing null for the
	/// setter, as for NumberFormatStr, leaves the field readable only.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MNumberFormat), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetMatchEvaluatorResult", new LuaCSFunction(ZalnoRel_MNumberFormatWrap.GetMatchEvaluatorResult));
		L.RegFunction("GetNumberFormat", new LuaCSFunction(ZalnoRel_MNumberFormatWrap.GetNumberFormat));
		L.RegFunction("ResetNumberFormatExtractRegex", new LuaCSFunction(ZalnoRel_MNumberFormatWrap.ResetNumberFormatExtractRegex));
		L.RegFunction("ResetNumberFormatRegex", new LuaCSFunction(ZalnoRel_MNumberFormatWrap.ResetNumberFormatRegex));
		L.RegFunction("__eq", new LuaCSFunction(ZalnoRel_MNumberFormatWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("GlobalSwitch", new LuaCSFunction(ZalnoRel_MNumberFormatWrap.get_GlobalSwitch), new LuaCSFunction(ZalnoRel_MNumberFormatWrap.set_GlobalSwitch));
		L.RegVar("ReplacementStr", new LuaCSFunction(ZalnoRel_MNumberFormatWrap.get_ReplacementStr), new LuaCSFunction(ZalnoRel_MNumberFormatWrap.set_ReplacementStr));
		L.RegVar("NumberFormatStr", new LuaCSFunction(ZalnoRel_MNumberFormatWrap.get_NumberFormatStr), null);
		L.RegVar("UseNumberFormatWithRegex", new LuaCSFunction(ZalnoRel_MNumberFormatWrap.get_UseNumberFormatWithRegex), new LuaCSFunction(ZalnoRel_MNumberFormatWrap.set_UseNumberFormatWithRegex));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMatchEvaluatorResult(IntPtr L)
	{
		int result;
		try
		{
			// Slot 1 may hold either a plain string or a Regex Match userdata, and the string
			// check runs first. Anything else in slot 1, or any other argument count, raises a Lua
			// error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string input = ToLua.ToString(L, 1);
				string matchEvaluatorResult = ZalnoRel.MNumberFormat.GetMatchEvaluatorResult(input);
				LuaDLL.lua_pushstring(L, matchEvaluatorResult);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<System.Text.RegularExpressions.Match>(L, 1))
			{
				System.Text.RegularExpressions.Match input2 = (System.Text.RegularExpressions.Match)ToLua.ToObject(L, 1);
				string matchEvaluatorResult2 = ZalnoRel.MNumberFormat.GetMatchEvaluatorResult(input2);
				LuaDLL.lua_pushstring(L, matchEvaluatorResult2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNumberFormat.GetMatchEvaluatorResult");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNumberFormat(IntPtr L)
	{
		int result;
		try
		{
			// Branches are tried top to bottom, and the first whose type check passes wins. For
			// the same count, a string overload is chosen before a double one, and a double before
			// a long one. One-argument forms pass null, plus false for extractWord, as the missing
			// parameters. The three-argument form uses Check calls with no earlier type test, so
			// wrong types raise a Lua error there.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string input = ToLua.ToString(L, 1);
				string numberFormat = ZalnoRel.MNumberFormat.GetNumberFormat(input, false, null);
				LuaDLL.lua_pushstring(L, numberFormat);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double input2 = (double)LuaDLL.lua_tonumber(L, 1);
				string numberFormat2 = ZalnoRel.MNumberFormat.GetNumberFormat(input2, null);
				LuaDLL.lua_pushstring(L, numberFormat2);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				// tolua_toint64 reads slot 1 as a 64-bit integer. Only values that passed the long
				// check but not the double check reach this branch.
				long input3 = LuaDLL.tolua_toint64(L, 1);
				string numberFormat3 = ZalnoRel.MNumberFormat.GetNumberFormat(input3, null);
				LuaDLL.lua_pushstring(L, numberFormat3);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<string, bool>(L, 1))
			{
				string input4 = ToLua.ToString(L, 1);
				bool extractWord = LuaDLL.lua_toboolean(L, 2);
				string numberFormat4 = ZalnoRel.MNumberFormat.GetNumberFormat(input4, extractWord, null);
				LuaDLL.lua_pushstring(L, numberFormat4);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<double, string>(L, 1))
			{
				double input5 = (double)LuaDLL.lua_tonumber(L, 1);
				string format = ToLua.ToString(L, 2);
				string numberFormat5 = ZalnoRel.MNumberFormat.GetNumberFormat(input5, format);
				LuaDLL.lua_pushstring(L, numberFormat5);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<long, string>(L, 1))
			{
				long input6 = LuaDLL.tolua_toint64(L, 1);
				string format2 = ToLua.ToString(L, 2);
				string numberFormat6 = ZalnoRel.MNumberFormat.GetNumberFormat(input6, format2);
				LuaDLL.lua_pushstring(L, numberFormat6);
				result = 1;
			}
			else if (num == 3)
			{
				string input7 = ToLua.CheckString(L, 1);
				bool extractWord2 = LuaDLL.luaL_checkboolean(L, 2);
				string defaultFormat = ToLua.CheckString(L, 3);
				string numberFormat7 = ZalnoRel.MNumberFormat.GetNumberFormat(input7, extractWord2, defaultFormat);
				LuaDLL.lua_pushstring(L, numberFormat7);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNumberFormat.GetNumberFormat");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetNumberFormatExtractRegex(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one pattern string is accepted. A missing, extra or non-string argument
			// raises a Lua error through CheckArgsCount or CheckString.
			ToLua.CheckArgsCount(L, 1);
			string pattern = ToLua.CheckString(L, 1);
			ZalnoRel.MNumberFormat.ResetNumberFormatExtractRegex(pattern);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetNumberFormatRegex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string pattern = ToLua.CheckString(L, 1);
			ZalnoRel.MNumberFormat.ResetNumberFormatRegex(pattern);
			result = 0;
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
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GlobalSwitch(IntPtr L)
	{
		int result;
		try
		{
			// Static getter: it pushes the member's value and ignores the instance slot.
			LuaDLL.lua_pushboolean(L, ZalnoRel.MNumberFormat.GlobalSwitch);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ReplacementStr(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MNumberFormat.ReplacementStr);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberFormatStr(IntPtr L)
	{
		int result;
		try
		{
			// NumberFormatStr always reads as the .NET format string "N0", which formats a number
			// with group separators and no decimals. For example, 1234567.8 becomes "1,234,568"
			// under an en-US culture.
			LuaDLL.lua_pushstring(L, "N0");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UseNumberFormatWithRegex(IntPtr L)
	{
		// obj is declared outside the try block so the catch can pass the instance, or null, to
		// toluaL_exception together with the message for indexing a nil value.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MNumberFormat mNumberFormat = (ZalnoRel.MNumberFormat)obj;
			bool useNumberFormatWithRegex = mNumberFormat.UseNumberFormatWithRegex;
			LuaDLL.lua_pushboolean(L, useNumberFormatWithRegex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UseNumberFormatWithRegex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GlobalSwitch(IntPtr L)
	{
		int result;
		try
		{
			// Setters read the new value from slot 2 because slot 1 holds the target being
			// assigned to. For this static member that slot is ignored.
			bool globalSwitch = LuaDLL.luaL_checkboolean(L, 2);
			ZalnoRel.MNumberFormat.GlobalSwitch = globalSwitch;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ReplacementStr(IntPtr L)
	{
		int result;
		try
		{
			string replacementStr = ToLua.CheckString(L, 2);
			ZalnoRel.MNumberFormat.ReplacementStr = replacementStr;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UseNumberFormatWithRegex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unlike the static setters, this one needs slot 1 to be a live MNumberFormat. A nil
			// or a different type there makes the cast or the member access throw, and the catch
			// reports it.
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MNumberFormat mNumberFormat = (ZalnoRel.MNumberFormat)obj;
			bool useNumberFormatWithRegex = LuaDLL.luaL_checkboolean(L, 2);
			mNumberFormat.UseNumberFormatWithRegex = useNumberFormatWithRegex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UseNumberFormatWithRegex on a nil value");
		}
		return result;
	}
}
