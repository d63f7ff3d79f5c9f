/*
 * Exposes UnityEngine.Matrix4x4 to Lua. Register binds methods, the __mul and __eq operators, a
 * constructor, sixteen element properties and four read-only properties to the callbacks in this
 * class. Most callbacks follow one pattern: they check the argument count or types on the Lua
 * stack, convert slots into Unity values, call the Unity member, push any result and return how
 * many values they pushed. Because Matrix4x4 is a value type, instance callbacks work on an
 * unboxed copy of slot 1 and call ToLua.SetBack to store it there again. That is what makes the
 * element setters, SetColumn, SetRow, SetTRS and set_Item change the Lua-side value. Static
 * members such as TRS, Ortho, zero and identity read no instance.
 */
using System;
using LuaInterface;

public class UnityEngine_Matrix4x4Wrap
{
	/// <summary>
	/// Methods are registered as functions, the sixteen elements as getter/setter pairs, and zero,
	/// identity, transpose and inverse with a null setter, which makes them read-only from Lua. The
	/// __mul and __eq entries are what Lua's * and == reach.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The base type is null, so unlike the event wrappers there is no base class to inherit
		// members from.
		L.BeginClass(typeof(UnityEngine.Matrix4x4), null);
		L.RegFunction("GetColumn", GetColumn);
		L.RegFunction("GetRow", GetRow);
		L.RegFunction("SetColumn", SetColumn);
		L.RegFunction("SetRow", SetRow);
		L.RegFunction("__mul", op_Multiply);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("MultiplyPoint", MultiplyPoint);
		L.RegFunction("MultiplyPoint3x4", MultiplyPoint3x4);
		L.RegFunction("MultiplyVector", MultiplyVector);
		L.RegFunction("Inverse", Inverse);
		L.RegFunction("Translate", Translate);
		L.RegFunction("Scale", Scale);
		L.RegFunction("Rotate", Rotate);
		L.RegFunction("TRS", TRS);
		L.RegFunction("SetTRS", SetTRS);
		L.RegFunction("Ortho", Ortho);
		L.RegFunction("Perspective", Perspective);
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("New", _CreateUnityEngine_Matrix4x4);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Element names follow Unity's m<row><column> scheme and are registered column by column:
		// m00, m10, m20 and m30 make up column 0.
		L.RegVar("m00", get_m00, set_m00);
		L.RegVar("m10", get_m10, set_m10);
		L.RegVar("m20", get_m20, set_m20);
		L.RegVar("m30", get_m30, set_m30);
		L.RegVar("m01", get_m01, set_m01);
		L.RegVar("m11", get_m11, set_m11);
		L.RegVar("m21", get_m21, set_m21);
		L.RegVar("m31", get_m31, set_m31);
		L.RegVar("m02", get_m02, set_m02);
		L.RegVar("m12", get_m12, set_m12);
		L.RegVar("m22", get_m22, set_m22);
		L.RegVar("m32", get_m32, set_m32);
		L.RegVar("m03", get_m03, set_m03);
		L.RegVar("m13", get_m13, set_m13);
		L.RegVar("m23", get_m23, set_m23);
		L.RegVar("m33", get_m33, set_m33);
		// zero and identity are static and need no matrix in slot 1; transpose and inverse are
		// read from the instance.
		L.RegVar("zero", get_zero, null);
		L.RegVar("identity", get_identity, null);
		L.RegVar("transpose", get_transpose, null);
		// This is the inverse property. The Inverse function registered above is the static method
		// that takes the matrix as its only argument.
		L.RegVar("inverse", get_inverse, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColumn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject returns a boxed value and the cast unboxes it, so obj is a copy, not the
			// value stored in Lua.
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			// luaL_checknumber returns a double and the int cast truncates toward zero, so 2.9
			// selects column 2 and -0.5 selects column 0. An index outside 0..3 makes GetColumn
			// throw, and the catch below handles it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector4 o = obj.GetColumn(arg0);
			ToLua.Push(L, o);
			// GetColumn does not change the matrix, so the value written back to slot 1 equals
			// what was read.
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// GetRow(1) yields (m10, m11, m12, m13). The index follows the same truncation and
			// 0..3 range as GetColumn.
			UnityEngine.Vector4 o = obj.GetRow(arg0);
			ToLua.Push(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetColumn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 must hold a Vector4. It becomes the new column in the copy; the Lua value is
			// not changed yet.
			UnityEngine.Vector4 arg1 = StackTraits<UnityEngine.Vector4>.Check(L, 3);
			obj.SetColumn(arg0, arg1);
			// Needed here: without this call the new column would exist only in the local copy,
			// and the Lua value would keep its old column.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector4 arg1 = StackTraits<UnityEngine.Vector4>.Check(L, 3);
			// SetRow(0, (1,2,3,4)) sets m00=1, m01=2, m02=3 and m03=4 in the copy, and the SetBack
			// below stores the result.
			obj.SetRow(arg0, arg1);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Multiply(IntPtr L)
	{
		try
		{
			// The overloads are tried in order: matrix times matrix first, then matrix times
			// Vector4. The first type check that succeeds decides which product is computed.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Matrix4x4>(L, 1))
			{
				UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 1);
				UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
				// For points, (arg0 * arg1) applied to p equals arg0 applied to (arg1 applied to
				// p), so the right-hand transform acts first.
				UnityEngine.Matrix4x4 o = arg0 * arg1;
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Vector4>(L, 1))
			{
				UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 1);
				UnityEngine.Vector4 arg1 = StackTraits<UnityEngine.Vector4>.Check(L, 2);
				// A matrix times a Vector4 produces a Vector4. A Vector4 on the left, or a plain
				// number on either side, matches neither branch and reaches the throw.
				UnityEngine.Vector4 o = arg0 * arg1;
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Matrix4x4.op_Multiply");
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
			UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 1);
			UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
			// This uses Matrix4x4's own == operator, and the result is pushed as a real Lua
			// boolean.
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
	static int MultiplyPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			// MultiplyPoint applies the full matrix, including the bottom row, and divides by the
			// resulting w. With Translate((1,2,3)) the origin maps to (1,2,3).
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 o = obj.MultiplyPoint(arg0);
			ToLua.Push(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MultiplyPoint3x4(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			// MultiplyPoint3x4 skips the bottom row and the divide. It matches MultiplyPoint only
			// when the bottom row is (0,0,0,1), as it is for TRS results.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 o = obj.MultiplyPoint3x4(arg0);
			ToLua.Push(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MultiplyVector(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// MultiplyVector uses only the upper 3x3 block, so translation has no effect: under
			// Translate((1,2,3)), (1,0,0) stays (1,0,0).
			UnityEngine.Vector3 o = obj.MultiplyVector(arg0);
			ToLua.Push(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Inverse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// In this static form the matrix is read as an argument and a new matrix is returned.
			// Slot 1 is left as it was, which is why no SetBack follows.
			UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 1);
			UnityEngine.Matrix4x4 o = UnityEngine.Matrix4x4.Inverse(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Translate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This builds a new matrix: Translate((1,2,3)) is the identity with m03=1, m13=2 and
			// m23=3.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Matrix4x4 o = UnityEngine.Matrix4x4.Translate(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Scale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			// Scale((2,3,4)) puts 2, 3 and 4 on the diagonal at m00, m11 and m22, with m33 left at
			// 1 and every other element 0.
			UnityEngine.Matrix4x4 o = UnityEngine.Matrix4x4.Scale(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Rotate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 1);
			// Slot 1 must be a quaternion. The result has the rotation in its upper 3x3 block and
			// no translation.
			UnityEngine.Matrix4x4 o = UnityEngine.Matrix4x4.Rotate(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TRS(IntPtr L)
	{
		try
		{
			// The three slots are translation, rotation and scale, in that order. The resulting
			// matrix scales a point first, then rotates it, then translates it.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Quaternion arg1 = ToLua.ToQuaternion(L, 2);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
			UnityEngine.Matrix4x4 o = UnityEngine.Matrix4x4.TRS(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTRS(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Quaternion arg1 = ToLua.ToQuaternion(L, 3);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			// SetTRS overwrites every element of the copy, and the new contents reach Lua only
			// through the SetBack that follows.
			obj.SetTRS(arg0, arg1, arg2);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Ortho(IntPtr L)
	{
		try
		{
			// The six numbers are left, right, bottom, top, near and far, in that order.
			ToLua.CheckArgsCount(L, 6);
			// Lua numbers are doubles, so each value is narrowed to float here and may lose
			// precision.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
			UnityEngine.Matrix4x4 o = UnityEngine.Matrix4x4.Ortho(arg0, arg1, arg2, arg3, arg4, arg5);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Perspective(IntPtr L)
	{
		try
		{
			// The four numbers are the vertical field of view in degrees, the aspect ratio, and
			// the near and far clip distances.
			ToLua.CheckArgsCount(L, 4);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Matrix4x4 o = UnityEngine.Matrix4x4.Perspective(arg0, arg1, arg2, arg3);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The typed check comes first, so a Matrix4x4 argument uses the Matrix4x4 overload.
			// Any other value that passes the object check goes through Equals(object).
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4>(L, 2))
			{
				UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
				UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
				// ToVarObject converts slot 2 to a general object. Equals(object) returns true
				// only when that object is a boxed Matrix4x4 equal to obj.
				object arg0 = ToLua.ToVarObject(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Matrix4x4.Equals");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			// The hash is a C# int and is pushed as a Lua integer. The matrix is unchanged, so the
			// SetBack below writes back the same value.
			int o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			// Both indices truncate like GetColumn's, and each must be in 0..3 or the indexer
			// throws.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// The indexer takes [row, column], so get_Item(m, 1, 3) returns m13.
			float o = obj[arg0, arg1];
			LuaDLL.lua_pushnumber(L, (double)o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)ToLua.CheckObject(L, 1, typeof(UnityEngine.Matrix4x4));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			// set_Item(m, 2, 0, 5) stores 5 into m20 of the copy. The SetBack below is what makes
			// the change visible to Lua.
			obj[arg0, arg1] = arg2;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Matrix4x4(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With no arguments the default struct has all sixteen elements at 0, so New() equals
			// Matrix4x4.zero, not identity.
			if (count == 0)
			{
				UnityEngine.Matrix4x4 obj = new UnityEngine.Matrix4x4();
				ToLua.PushValue(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				// The four Vector4 values are the columns: the first fills m00, m10, m20 and m30.
				UnityEngine.Vector4 arg0 = StackTraits<UnityEngine.Vector4>.Check(L, 1);
				UnityEngine.Vector4 arg1 = StackTraits<UnityEngine.Vector4>.Check(L, 2);
				UnityEngine.Vector4 arg2 = StackTraits<UnityEngine.Vector4>.Check(L, 3);
				UnityEngine.Vector4 arg3 = StackTraits<UnityEngine.Vector4>.Check(L, 4);
				UnityEngine.Matrix4x4 o = new UnityEngine.Matrix4x4(arg0, arg1, arg2, arg3);
				ToLua.PushValue(L, o);
				return 1;
			}
			// Any other argument count, such as sixteen separate numbers, is rejected here.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Matrix4x4.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m00(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever ToObject returned,
		// including null when slot 1 is nil.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check. The cast on the next line unboxes it and
			// throws if slot 1 is nil or holds another type.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m00;
			// The float is widened to double for Lua. There is no SetBack, because a getter writes
			// nothing.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m00 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m00(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			// Slot 2 holds the new value. A value that is neither a number nor a numeric string
			// fails in luaL_checknumber before obj changes.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m00 = arg0;
			// The assignment exists only in the unboxed copy until SetBack stores it into slot 1.
			// Every element setter below depends on this same step.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m00 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m10(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m10;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m10 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m10(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m10 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m10 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m20(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m20;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m20 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m20(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m20 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m20 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m30(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			// m30, m31 and m32 make up the bottom row. They are 0 in any TRS result, and
			// MultiplyPoint3x4 ignores them.
			float ret = obj.m30;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m30 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m30(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			// Writing a non-zero value into the bottom row makes MultiplyPoint and
			// MultiplyPoint3x4 give different results for the same point.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m30 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m30 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m01(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m01;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m01 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m01(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m01 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m01 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m11(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			// m11 is row 1, column 1. In Scale((2,3,4)) it holds the y factor, 3.
			float ret = obj.m11;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m11 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m11(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m11 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m11 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m21(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m21;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m21 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m21(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m21 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m21 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m31(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m31;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m31 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m31(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m31 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m31 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m02(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m02;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m02 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m02(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m02 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m02 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m12(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m12;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m12 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m12(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m12 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m12 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m22(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m22;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m22 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m22(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m22 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m22 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m32(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m32;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m32 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m32(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m32 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m32 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m03(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			// m03, m13 and m23 make up column 3, which holds the translation in matrices built by
			// Translate or TRS.
			float ret = obj.m03;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m03 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m03(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Changing m03 moves points along x in MultiplyPoint and MultiplyPoint3x4, but it has
			// no effect in MultiplyVector.
			obj.m03 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m03 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m13(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m13;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m13 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m13(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m13 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m13 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m23(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float ret = obj.m23;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m23 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m23(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m23 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m23 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m33(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			// m33 is 1 in identity and in TRS results. MultiplyPoint divides by a w that includes
			// m33, so changing it rescales transformed points.
			float ret = obj.m33;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m33 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m33(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m33 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m33 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_zero(IntPtr L)
	{
		try
		{
			// This static property reads no stack slot, so it needs no instance and its catch
			// carries no nil-index message.
			ToLua.Push(L, UnityEngine.Matrix4x4.zero);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_identity(IntPtr L)
	{
		try
		{
			// This pushes a new identity value each time; changing the pushed matrix in Lua does
			// not change Matrix4x4.identity.
			ToLua.Push(L, UnityEngine.Matrix4x4.identity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transpose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			// transpose returns a new matrix and leaves obj as it was, so this getter calls no
			// SetBack.
			UnityEngine.Matrix4x4 ret = obj.transpose;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transpose on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inverse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Matrix4x4 obj = (UnityEngine.Matrix4x4)o;
			// This gives the same result as the static Inverse registered above, but it reads the
			// matrix from the instance in slot 1.
			UnityEngine.Matrix4x4 ret = obj.inverse;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inverse on a nil value");
		}
	}
}
