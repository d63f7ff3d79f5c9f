/*
 * Exposes System.Convert to Lua as a static library named Convert. Register binds one handler per
 * Convert method plus a read-only DBNull variable, and each handler reads its arguments from the
 * Lua stack, calls the matching Convert overload and pushes one result. Handlers with several
 * overloads read the argument count with lua_gettop and then walk an if/else chain, mostly of
 * TypeChecker tests, taking the first branch that matches. Branch order therefore decides which
 * overload runs when a value would pass more than one test. Numeric arguments read with
 * luaL_checknumber are narrowed by C# casts before Convert sees them, and results go back as Lua
 * integers, numbers, booleans, strings or 64-bit values depending on the target type. A call that
 * matches no branch raises a Lua error naming the method, and any .NET exception from Convert is
 * caught and passed to toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members and is never instantiated. Register is the only public member; every
/// handler is private and reaches Lua only through the registrations it makes.
/// </summary>
public class System_ConvertWrap
{
	/// <summary>
	/// Call once with the LuaState while bindings are being set up. It opens the Convert library,
	/// adds the handlers and the DBNull variable, then closes the library. A new wrapper method
	/// does nothing from Lua until it is added here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Everything registered between this call and EndStaticLibs is placed under the Convert
		// name, so new RegFunction or RegVar lines belong inside this pair and not after the
		// closing call.
		L.BeginStaticLibs("Convert");
		// The string is the name Lua code calls and the second argument is the private handler.
		// Keeping the two names equal to the System.Convert method lets scripts write
		// Convert.GetTypeCode just as C# does.
		L.RegFunction("GetTypeCode", GetTypeCode);
		L.RegFunction("IsDBNull", IsDBNull);
		L.RegFunction("ChangeType", ChangeType);
		L.RegFunction("ToBoolean", ToBoolean);
		L.RegFunction("ToChar", ToChar);
		L.RegFunction("ToSByte", ToSByte);
		L.RegFunction("ToByte", ToByte);
		L.RegFunction("ToInt16", ToInt16);
		L.RegFunction("ToUInt16", ToUInt16);
		L.RegFunction("ToInt32", ToInt32);
		L.RegFunction("ToUInt32", ToUInt32);
		L.RegFunction("ToInt64", ToInt64);
		L.RegFunction("ToUInt64", ToUInt64);
		L.RegFunction("ToSingle", ToSingle);
		L.RegFunction("ToDouble", ToDouble);
		L.RegFunction("ToDecimal", ToDecimal);
		L.RegFunction("ToDateTime", ToDateTime);
		L.RegFunction("ToBase64String", ToBase64String);
		L.RegFunction("ToBase64CharArray", ToBase64CharArray);
		L.RegFunction("FromBase64String", FromBase64String);
		L.RegFunction("FromBase64CharArray", FromBase64CharArray);
		L.RegFunction("FromHexString", FromHexString);
		L.RegFunction("ToHexString", ToHexString);
		L.RegFunction("ToHexStringLower", ToHexStringLower);
		// Registers DBNull with a getter and a null setter, so scripts can read Convert.DBNull but
		// no handler exists for assigning to it.
		L.RegVar("DBNull", get_DBNull, null);
		// Closes the library opened by BeginStaticLibs above; the two calls must stay paired
		// around all the registrations.
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets the Lua runtime call this static method through a LuaCSFunction pointer,
	/// which ahead-of-time compiled builds need for any method handed to native code as a callback.
	/// The int result is the number of values left on the Lua stack for the caller; every success
	/// path in this class pushes one value and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTypeCode(IntPtr L)
	{
		try
		{
			// Exactly one argument is expected, so a call with no arguments or with extra ones
			// fails here before Convert is reached.
			ToLua.CheckArgsCount(L, 1);
			object arg0 = ToLua.ToVarObject(L, 1);
			// Convert.GetTypeCode reports TypeCode.Empty for null, TypeCode.Object for a value
			// that does not implement IConvertible, and otherwise the value's own code; a boxed
			// Int32 gives TypeCode.Int32.
			System.TypeCode o = System.Convert.GetTypeCode(arg0);
			// The enum goes through the general ToLua.Push overload rather than lua_pushinteger,
			// so its Lua form is whatever that helper produces for a TypeCode.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Any .NET exception raised while reading the argument or converting it is turned into
			// a Lua error here, and the value toluaL_exception returns is what this callback hands
			// back to the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single-argument wrapper that answers whether a Lua value is the DBNull marker.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDBNull(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			object arg0 = ToLua.ToVarObject(L, 1);
			// True for the DBNull singleton, which a script can obtain by reading Convert.DBNull,
			// and false for null and for ordinary values such as numbers or strings.
			bool o = System.Convert.IsDBNull(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps the four ChangeType overloads: the target given as a TypeCode or as a Type, each with
	/// or without an IFormatProvider. The converted value is boxed, so it is pushed through the
	/// general object push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeType(IntPtr L)
	{
		try
		{
			// lua_gettop on entry equals the number of arguments the script passed, and that count
			// picks between the two-argument and three-argument forms before any type test runs.
			int count = LuaDLL.lua_gettop(L);

			// The TypeCode form is tested before the Type form, so a second argument that passes
			// both tests goes to the TypeCode overload. CheckTypes starts at index 1 and checks
			// the listed types in order from there.
			if (count == 2 && TypeChecker.CheckTypes<object, System.TypeCode>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				// CheckObject with the enum type returns an object that is unboxed to TypeCode.
				// For example, ChangeType("42", TypeCode.Int32) parses the string and yields a
				// boxed 42.
				System.TypeCode arg1 = (System.TypeCode)ToLua.CheckObject(L, 2, typeof(System.TypeCode));
				object o = System.Convert.ChangeType(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.Type>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				// Converts to any Type; a value that neither implements IConvertible nor already
				// has the target type makes Convert throw InvalidCastException, which the catch
				// below reports to Lua.
				System.Type arg1 = (System.Type)ToLua.CheckObject<System.Type>(L, 2);
				object o = System.Convert.ChangeType(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<object, System.TypeCode, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.TypeCode arg1 = (System.TypeCode)ToLua.CheckObject(L, 2, typeof(System.TypeCode));
				System.IFormatProvider arg2 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 3);
				// The provider controls culture-sensitive parsing and formatting; with a culture
				// whose decimal separator is a comma, "1,5" converted to Double reads as one and a
				// half.
				object o = System.Convert.ChangeType(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<object, System.Type, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.Type arg1 = (System.Type)ToLua.CheckObject<System.Type>(L, 2);
				System.IFormatProvider arg2 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 3);
				object o = System.Convert.ChangeType(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			// Reached when the count is neither 2 nor 3, or when no type test matched. The message
			// names the method so the Lua error shows which binding refused the call.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ChangeType");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Covers every single-argument ToBoolean overload plus the string and object forms that take a
	/// provider. Branches are tried top to bottom and the earliest accepted one wins, so moving a
	/// branch can change which Convert overload handles a given Lua value. Numbers convert to false
	/// only when zero, and strings must name a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToBoolean(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A Lua boolean is tested first and passes through Convert unchanged.
			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				// luaL_checknumber returns a double and the C# cast truncates it toward zero, so
				// 0.9 taken by an integer branch becomes 0 and yields false, while the same 0.9
				// taken by the double branch yields true because it is nonzero.
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				// Convert has no Boolean for a char and throws InvalidCastException, so a value
				// that lands in this branch always ends as a Lua error from the catch below.
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				// Int64 input is read with tolua_checkint64 rather than through luaL_checknumber
				// and a cast; any nonzero value yields true.
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Accepts "True" or "False" in any letter case, with surrounding white space;
				// other text such as "1" or "yes" makes Convert throw FormatException. A null
				// string gives false.
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				// No truncation happens here, so any nonzero double, 0.0001 included, yields true;
				// NaN is nonzero and also yields true.
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				// Casting the double to decimal throws OverflowException for NaN, infinities or
				// magnitudes beyond the decimal range, and that exception is reported through the
				// catch.
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				// Convert throws InvalidCastException for DateTime to Boolean, so a DateTime that
				// reaches this branch produces a Lua error, not a value.
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				// Fallback for values the typed tests rejected. Convert.ToBoolean(object) returns
				// false for null and otherwise relies on the value's IConvertible implementation,
				// throwing InvalidCastException when there is none.
				object arg0 = ToLua.ToVarObject(L, 1);
				bool o = System.Convert.ToBoolean(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				// Boolean parsing does not depend on culture, so this gives the same result as the
				// one-argument string form; the provider is only passed through.
				bool o = System.Convert.ToBoolean(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				bool o = System.Convert.ToBoolean(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Also reached when the count is 2 but the second argument is not accepted as an
			// IFormatProvider.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToBoolean");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts to a UTF-16 code unit and returns it as a Lua integer, not as a one-character
	/// string: ToChar("A") pushes 65 and ToChar(66) pushes 66. The branch order matches ToBoolean
	/// except that char is tested before sbyte.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToChar(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				// Convert does not support Boolean to Char and throws InvalidCastException; the
				// float, double, decimal and DateTime branches below end the same way.
				char o = System.Convert.ToChar(arg0);
				// The char widens implicitly to the integer push, so Lua receives the code unit
				// number.
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// Integer sources must lie between 0 and 65535; -1 or 70000 makes Convert throw
				// OverflowException, which reaches Lua as an error.
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The string must be exactly one character long: "A" gives 65, while "" or "AB"
				// throw FormatException and a null string throws ArgumentNullException.
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				// Float to Char throws InvalidCastException inside Convert, so these
				// floating-point branches never return a value.
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				char o = System.Convert.ToChar(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				// The same one-character rule applies as in the single-argument string form; the
				// provider does not change the result.
				char o = System.Convert.ToChar(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				char o = System.Convert.ToChar(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			// Reached for counts other than 1 or 2 and for two-argument calls whose second value
			// fails the provider test.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToChar");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces a value from -128 to 127 and pushes it as a Lua integer; sources outside that range
	/// make Convert throw OverflowException. Strings may also be read in a given base through the
	/// string-and-int form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToSByte(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				// The cast truncates the double toward zero before Convert runs, so -3.8 taken by
				// this branch becomes -3.
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				// Int64 input is range-checked by Convert, so 128 or -129 throws OverflowException
				// instead of wrapping.
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				// Double to SByte rounds to the nearest integer with ties going to the even one:
				// 2.5 gives 2 and 3.5 gives 4, while 127.6 rounds to 128 and throws
				// OverflowException.
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				sbyte o = System.Convert.ToSByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				// The provider branch is tested before the base branch, so a second argument
				// accepted as an IFormatProvider is never read as a base.
				sbyte o = System.Convert.ToSByte(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The int selects the base, which must be 2, 8, 10 or 16. Digits in a non-decimal
				// base are read as two's complement, so ("ff", 16) gives -1 and ("7f", 16) gives
				// 127; any other base throws ArgumentException.
				sbyte o = System.Convert.ToSByte(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				sbyte o = System.Convert.ToSByte(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToSByte");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces 0 to 255 as a Lua integer; negative or larger sources make Convert throw
	/// OverflowException rather than wrap. The byte branch is tested second, right after bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToByte(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				// A negative sbyte cannot become a byte: -1 throws OverflowException instead of
				// becoming 255.
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				// Double input rounds to nearest with ties to even: 254.5 gives 254, and 255.5
				// rounds to 256, which is out of range and throws.
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Parses with the current culture's number format; "256" throws OverflowException
				// and a null string gives 0.
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				byte o = System.Convert.ToByte(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				byte o = System.Convert.ToByte(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Base parsing: ("ff", 16) and ("11111111", 2) both give 255; a string with more
				// digits than fit in a byte throws OverflowException.
				byte o = System.Convert.ToByte(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				byte o = System.Convert.ToByte(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToByte");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces -32768 to 32767 as a Lua integer. The short branch sits after uint, so a value that
	/// several numeric tests would accept is handled by the earliest of the char, sbyte, byte,
	/// ushort, int or uint branches instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToInt16(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				// The cast truncates toward zero, so 12.9 becomes 12 before Convert, which then
				// returns it unchanged.
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				// Rounding is half to even before the range check: 2.5 gives 2, and 32767.5 rounds
				// to 32768, which throws OverflowException.
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				short o = System.Convert.ToInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				short o = System.Convert.ToInt16(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Base 16 reads the digits as 16-bit two's complement: ("ffff", 16) gives -1 and
				// ("8000", 16) gives -32768.
				short o = System.Convert.ToInt16(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				short o = System.Convert.ToInt16(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToInt16");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces 0 to 65535 as a Lua integer. The ushort branch is placed after int, so earlier
	/// numeric branches get the first chance at a value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToUInt16(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				// Only non-negative sources convert; an sbyte of -5 makes Convert throw
				// OverflowException.
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				// Double rounds half to even, so 65534.5 gives 65534 while -0.6 rounds to -1 and
				// throws OverflowException.
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				ushort o = System.Convert.ToUInt16(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				ushort o = System.Convert.ToUInt16(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// ("ffff", 16) gives 65535; five or more significant hex digits overflow and
				// throw.
				ushort o = System.Convert.ToUInt16(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				ushort o = System.Convert.ToUInt16(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToUInt16");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces an Int32 pushed as a Lua integer. The int branch follows uint, and every narrower
	/// source converts without overflow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToInt32(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				// A uint above 2147483647, such as 3000000000, overflows Int32 and throws.
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				// Double to Int32 rounds half to even: 2.5 gives 2, 3.5 gives 4, -2.5 gives -2.
				// This differs from the int branch above, whose cast truncates 2.9 to 2.
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Parses with the current culture; a null string gives 0, and text such as "12.5"
				// or "abc" throws FormatException.
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				int o = System.Convert.ToInt32(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				// The provider supplies sign and group symbols for parsing, so the same text can
				// parse under one culture and throw FormatException under another.
				int o = System.Convert.ToInt32(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Base 16 accepts an optional "0x" prefix: ("7fffffff", 16) gives 2147483647 and
				// ("ffffffff", 16) gives -1 through two's complement.
				int o = System.Convert.ToInt32(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				int o = System.Convert.ToInt32(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToInt32");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces a UInt32 but pushes it as a Lua number through lua_pushnumber; every UInt32 up to
	/// 4294967295 is exactly representable in a double, so the value arrives unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToUInt32(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				// The explicit double cast matches the lua_pushnumber parameter; 4294967295
				// becomes 4294967295.0 with no rounding.
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// A negative int such as -1 throws OverflowException instead of becoming
				// 4294967295.
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				uint o = System.Convert.ToUInt32(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				uint o = System.Convert.ToUInt32(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// ("ffffffff", 16) gives 4294967295, pushed as that exact double.
				uint o = System.Convert.ToUInt32(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				uint o = System.Convert.ToUInt32(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToUInt32");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces an Int64 and pushes it with tolua_pushint64 instead of as a Lua number, since a
	/// double cannot hold every Int64 exactly; 9007199254740993 is the first positive integer a
	/// double cannot represent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToInt64(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				long o = System.Convert.ToInt64(arg0);
				// The 64-bit push keeps the result out of double form, so large values keep their
				// exact integer value.
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				// ulong is tested before long here, so a 64-bit value that passes both tests goes
				// to the UInt64 overload, which throws OverflowException above
				// 9223372036854775807.
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				// Double rounds half to even, and 1e19 is beyond the Int64 range, so it throws
				// OverflowException.
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				// DateTime to Int64 throws InvalidCastException inside Convert.
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				long o = System.Convert.ToInt64(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				long o = System.Convert.ToInt64(arg0, arg1);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// ("ffffffffffffffff", 16) gives -1 through two's complement, and
				// ("7fffffffffffffff", 16) gives 9223372036854775807.
				long o = System.Convert.ToInt64(arg0, arg1);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				long o = System.Convert.ToInt64(arg0, arg1);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToInt64");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces a UInt64 pushed with tolua_pushuint64, so values above 2^63 keep their full width
	/// on the Lua side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToUInt64(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				// Uses the unsigned 64-bit push; 18446744073709551615 stays exact, which a double
				// push could not give.
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				// Negative Int64 input throws OverflowException instead of wrapping.
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				ulong o = System.Convert.ToUInt64(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				ulong o = System.Convert.ToUInt64(arg0, arg1);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// ("ffffffffffffffff", 16) gives 18446744073709551615.
				ulong o = System.Convert.ToUInt64(arg0, arg1);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				ulong o = System.Convert.ToUInt64(arg0, arg1);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToUInt64");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Produces a float and widens it to double for lua_pushnumber. The widening is exact, but the
	/// float rounding is already done, so ToSingle(0.1) reaches Lua as about 0.10000000149011612.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToSingle(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Numeric branches come first and bool is tested only after string, unlike the integer
			// wrappers, where bool is tested first.
			if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				// A float keeps 24 significant bits, so 16777217 becomes 16777216.
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				// true converts to 1 and false to 0.
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				// DateTime to Single throws InvalidCastException inside Convert.
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				float o = System.Convert.ToSingle(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				// The provider decides the decimal separator, so "1,5" reads as 1.5 only under a
				// culture that uses a comma.
				float o = System.Convert.ToSingle(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				float o = System.Convert.ToSingle(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToSingle");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as ToSingle with no narrowing of the result; the double cast before
	/// lua_pushnumber changes nothing for a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToDouble(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				// UInt64 values above 2^53 round to the nearest double: 18446744073709551615
				// becomes 18446744073709551616.
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Parsed with the current culture; a null string gives 0 and unparseable text
				// throws FormatException.
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				double o = System.Convert.ToDouble(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				// An invariant-culture provider makes "1.5" parse as 1.5 whatever the process
				// culture is.
				double o = System.Convert.ToDouble(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				double o = System.Convert.ToDouble(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToDouble");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Computes a decimal but pushes it as a double, so precision beyond a double does not reach
	/// Lua: 0.1m arrives as the double nearest 0.1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToDecimal(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				// The explicit decimal-to-double conversion here rounds to the nearest double.
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				// Double to Decimal keeps at most 15 significant digits and throws
				// OverflowException for NaN, infinities or values beyond about 7.9e28.
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The string is parsed as a decimal with the current culture and then narrowed to
				// double for the push.
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				// true becomes 1 and false 0.
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				decimal o = System.Convert.ToDecimal(arg0);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				decimal o = System.Convert.ToDecimal(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				decimal o = System.Convert.ToDecimal(arg0, arg1);
				LuaDLL.lua_pushnumber(L, (double)o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToDecimal");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns DateTime values through ToLua.PushValue, not numbers. Only the DateTime, string and
	/// object branches can succeed; Convert throws InvalidCastException for every numeric, bool and
	/// char source below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToDateTime(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.DateTime>(L, 1))
			{
				System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				// PushValue hands the struct to tolua's value-type push instead of converting it
				// to a Lua number or string.
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Parsed with the current culture; a null string gives DateTime.MinValue and
				// unrecognised text throws FormatException.
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<sbyte>(L, 1))
			{
				sbyte arg0 = (sbyte)LuaDLL.luaL_checknumber(L, 1);
				// Numeric to DateTime is not supported by Convert, so this and the other numeric
				// branches always end in the catch as a Lua error.
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte>(L, 1))
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<short>(L, 1))
			{
				short arg0 = (short)LuaDLL.luaL_checknumber(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ushort>(L, 1))
			{
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ulong>(L, 1))
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<char>(L, 1))
			{
				char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<float>(L, 1))
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<double>(L, 1))
			{
				double arg0 = (double)LuaDLL.luaL_checknumber(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<decimal>(L, 1))
			{
				decimal arg0 = (decimal)LuaDLL.luaL_checknumber(L, 1);
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				// For object input, null gives DateTime.MinValue, a string is parsed, a DateTime
				// is returned as it is, and any other IConvertible value handles its own
				// conversion.
				System.DateTime o = System.Convert.ToDateTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.IFormatProvider>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				// The provider's date pattern decides field order, such as whether day or month
				// comes first in the string.
				System.DateTime o = System.Convert.ToDateTime(arg0, arg1);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object, System.IFormatProvider>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 2);
				System.DateTime o = System.Convert.ToDateTime(arg0, arg1);
				ToLua.PushValue(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToDateTime");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloads are picked by argument count alone, with no TypeChecker tests, so type mismatches
	/// are left to the individual Check helpers that read each position.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToBase64String(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument: the whole byte buffer, with no line breaks.
			if (count == 1)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				// Output length is 4 times the byte count divided by 3, rounded up: 3 bytes give 4
				// characters, 4 bytes give 8 ending in "==", and an empty array gives an empty
				// string.
				string o = System.Convert.ToBase64String(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				// The option is read as an enum object; InsertLineBreaks adds a line break after
				// every 76 output characters, so 100 bytes give 136 characters plus one break.
				System.Base64FormattingOptions arg1 = (System.Base64FormattingOptions)ToLua.CheckObject(L, 2, typeof(System.Base64FormattingOptions));
				string o = System.Convert.ToBase64String(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Encodes only length bytes starting at offset; an offset plus length beyond the
				// array, such as 8 and 4 on a 10-byte array, throws ArgumentOutOfRangeException.
				string o = System.Convert.ToBase64String(arg0, arg1, arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 4)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The four-argument form combines the slice with the formatting option.
				System.Base64FormattingOptions arg3 = (System.Base64FormattingOptions)ToLua.CheckObject(L, 4, typeof(System.Base64FormattingOptions));
				string o = System.Convert.ToBase64String(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToBase64String");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes Base64 characters into a caller-supplied char array and returns the count written; it
	/// accepts only 5 or 6 arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToBase64CharArray(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The destination array comes from the Lua value at index 4; Convert writes into
				// this array starting at the output offset.
				char[] arg3 = ToLua.CheckObjectArray<char>(L, 4);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				// Encodes length bytes from the input offset into the char array starting at the
				// output offset and returns how many characters were written, the only value
				// pushed back. Six input bytes write 8 characters, and the array must have room
				// for them past the output offset.
				int o = System.Convert.ToBase64CharArray(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 6)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				char[] arg3 = ToLua.CheckObjectArray<char>(L, 4);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				// The sixth argument adds a formatting option such as InsertLineBreaks, which
				// makes the returned count include the break characters.
				System.Base64FormattingOptions arg5 = (System.Base64FormattingOptions)ToLua.CheckObject(L, 6, typeof(System.Base64FormattingOptions));
				int o = System.Convert.ToBase64CharArray(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToBase64CharArray");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Decodes one Base64 string into bytes; any other argument count fails before decoding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FromBase64String(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// Ignoring white space, the length must be a multiple of 4 with at most two '='
			// padding characters, or FormatException is thrown. An 8-character input decodes to 4,
			// 5 or 6 bytes for two, one or no padding characters.
			byte[] o = System.Convert.FromBase64String(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Decodes a slice of a char array; exactly three arguments are required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FromBase64CharArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The character array is read from the Lua value at index 1, followed by the offset
			// and length.
			char[] arg0 = ToLua.CheckObjectArray<char>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Only the length characters starting at offset are decoded, so that slice must be
			// valid Base64 by itself; offset 2 and length 4 decode four characters into up to 3
			// bytes.
			byte[] o = System.Convert.FromBase64CharArray(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Decodes a hexadecimal string into bytes; exactly one argument is required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FromHexString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// Each pair of hex digits becomes one byte, letters in either case: "0aFF" gives {10,
			// 255}. An odd-length string or a non-hex character throws FormatException, and an
			// empty string gives an empty array.
			byte[] o = System.Convert.FromHexString(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Formats bytes as uppercase hexadecimal, either the whole buffer or an offset-and-length
	/// slice.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToHexString(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				// Two uppercase digits per byte: {10, 255} gives "0AFF", and an empty array gives
				// an empty string.
				string o = System.Convert.ToHexString(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Formats length bytes starting at offset: {1, 2, 3} with offset 1 and length 2
				// gives "0203". A slice past the end of the array throws
				// ArgumentOutOfRangeException.
				string o = System.Convert.ToHexString(arg0, arg1, arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			// Argument counts of 2 or more than 3 have no branch and reach this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToHexString");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lowercase counterpart of ToHexString with the same two argument forms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToHexStringLower(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				// Same layout with lowercase letters: {10, 255} gives "0aff".
				string o = System.Convert.ToHexStringLower(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The slice form follows the same offset and length rules as ToHexString.
				string o = System.Convert.ToHexStringLower(arg0, arg1, arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Convert.ToHexStringLower");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the read-only DBNull variable; it takes no arguments and never reads the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DBNull(IntPtr L)
	{
		try
		{
			// Convert.DBNull is the DBNull.Value singleton, so passing the pushed result back into
			// IsDBNull returns true.
			ToLua.Push(L, System.Convert.DBNull);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
