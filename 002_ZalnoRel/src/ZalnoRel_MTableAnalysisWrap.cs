/*
 * Publishes ZalnoRel.MTableAnalysis to Lua as a static table named MTableAnalysis with six
 * functions and three values that can only be read. The three AnalysisTable variants take a string
 * followed by any number of separator characters. They validate the whole argument list with
 * TypeChecker before converting anything, and raise a Lua error on a mismatch. The other three
 * functions take exactly one string. Each array result, including the nested string[][] from
 * GetVectorSequence, is converted by ToLua.Push and returned to Lua as a single value.
 */
using System;
using LuaInterface;

public class ZalnoRel_MTableAnalysisWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MTableAnalysis");
		L.RegFunction("AnalysisTable", AnalysisTable);
		L.RegFunction("AnalysisTableToInt", AnalysisTableToInt);
		L.RegFunction("AnalysisTableToFloat", AnalysisTableToFloat);
		L.RegFunction("GetVectorSequence", GetVectorSequence);
		L.RegFunction("GetSequenceOrVectorInt", GetSequenceOrVectorInt);
		L.RegFunction("GetSequenceOrVectorFloat", GetSequenceOrVectorFloat);
		// Only getters are registered for the separators, so Lua can read them but has no setter
		// to assign through.
		L.RegVar("SequenceSeparator", get_SequenceSeparator, null);
		L.RegVar("ListSeparator", get_ListSeparator, null);
		L.RegVar("AllSeparators", get_AllSeparators, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnalysisTable(IntPtr L)
	{
		try
		{
			// count is the total argument count; position 1 is the text and positions 2 to count
			// are separators, so there are count - 1 of them.
			int count = LuaDLL.lua_gettop(L);

			// Both checks run before any conversion. For AnalysisTable(s, a, b) count is 3, so
			// slot 1 must be a string and slots 2 and 3 must pass the char check; with a single
			// argument the separator range has length 0.
			if (count >= 1 && TypeChecker.CheckTypes<string>(L, 1) && TypeChecker.CheckParamsType<char>(L, 2, count - 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				// CheckParamsChar gathers those count - 1 trailing arguments into one char array,
				// which is how the separators reach the C# method.
				char[] arg1 = ToLua.CheckParamsChar(L, 2, count - 1);
				string[] o = ZalnoRel.MTableAnalysis.AnalysisTable(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			// This is reached when there are no arguments or any type check fails, and it raises a
			// Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTableAnalysis.AnalysisTable");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnalysisTableToInt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same argument layout and checks as AnalysisTable; only the element type of the
			// returned array differs.
			if (count >= 1 && TypeChecker.CheckTypes<string>(L, 1) && TypeChecker.CheckParamsType<char>(L, 2, count - 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				char[] arg1 = ToLua.CheckParamsChar(L, 2, count - 1);
				int[] o = ZalnoRel.MTableAnalysis.AnalysisTableToInt(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTableAnalysis.AnalysisTableToInt");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnalysisTableToFloat(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count >= 1 && TypeChecker.CheckTypes<string>(L, 1) && TypeChecker.CheckParamsType<char>(L, 2, count - 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				char[] arg1 = ToLua.CheckParamsChar(L, 2, count - 1);
				float[] o = ZalnoRel.MTableAnalysis.AnalysisTableToFloat(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MTableAnalysis.AnalysisTableToFloat");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVectorSequence(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The jagged string[][] result is pushed as one value; ToLua.Push decides how the
			// nested arrays appear in Lua.
			string[][] o = ZalnoRel.MTableAnalysis.GetVectorSequence(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSequenceOrVectorInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			int[] o = ZalnoRel.MTableAnalysis.GetSequenceOrVectorInt(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSequenceOrVectorFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			float[] o = ZalnoRel.MTableAnalysis.GetSequenceOrVectorFloat(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SequenceSeparator(IntPtr L)
	{
		try
		{
			// The static value is read on every access, so Lua always sees its current value
			// rather than one captured at registration.
			ToLua.Push(L, ZalnoRel.MTableAnalysis.SequenceSeparator);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ListSeparator(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MTableAnalysis.ListSeparator);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AllSeparators(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MTableAnalysis.AllSeparators);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
