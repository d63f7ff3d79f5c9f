// Stand-in for the tolua runtime (ToLua: values between the Lua stack and C#) on KeraLua.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public static partial class ToLua
    {
        /// <summary>
        /// Moves values between the Lua stack and C#. PushObject sends nil for null and for
        /// destroyed engine objects, and sends strings, booleans and numbers as Lua values.
        /// Referenced tables and functions come from the registry, the engine's math types become
        /// tables, and everything else, enums included, goes through the state as userdata.
        /// ToObject reads a value by its Lua type alone. CheckObject converts toward a requested
        /// type, building delegates, math values and arrays from functions and tables, and
        /// otherwise raises an argument error.
        /// </summary>
        static Lua S(IntPtr L) { return Lua.FromIntPtr(L); }

        public static void Push(IntPtr L, object o) { PushObject(L, o); }
        public static void PushSealed<T>(IntPtr L, T o) { PushObject(L, o); }
        public static void PushValue<T>(IntPtr L, T o) { PushObject(L, o); }
        public static void PusNullable<T>(IntPtr L, T? o) where T : struct { PushObject(L, o.HasValue ? (object)o.Value : null); }

        public static void PushObject(IntPtr L, object o)
        {
            Lua l = S(L);
            UnityEngine.Object u = o as UnityEngine.Object;
            if (o == null || ((object)u != null && u == null)) { l.PushNil(); return; }
            if (o is Enum) { LuaState.Get(L).PushUserObject(l, o); return; }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.String: LuaDLL.PushStr(l, (string)o); return;
                case TypeCode.Boolean: l.PushBoolean((bool)o); return;
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: l.PushNumber(Convert.ToDouble(o)); return;
                // In this stub a ulong above long.MaxValue wraps to a negative Lua integer, so
                // ulong.MaxValue arrives as -1, unlike tolua, which keeps 64-bit values in its own
                // userdata.
                case TypeCode.UInt64: l.PushInteger(unchecked((long)Convert.ToUInt64(o))); return;
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Char:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: l.PushInteger(Convert.ToInt64(o)); return;
            }
            LuaBaseRef r = o as LuaBaseRef;
            if ((object)r != null)
            {
                if (r.IsAlive) l.RawGetInteger(LuaRegistry.Index, r.GetReference());
                else l.PushNil();
                return;
            }
            if (o is IntPtr) { l.PushLightUserData((IntPtr)o); return; }
            if (PushMath(l, o)) return;
            LuaState.Get(L).PushUserObject(l, o);
        }

        public static void SetBack(IntPtr L, int stackPos, object o) { LuaState.Get(L).SetBack(S(L), stackPos, o); }

        public static object ToObject(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Number: return l.ToNumber(stackPos);
                case LuaType.String: return LuaDLL.ToStr(l, stackPos);
                case LuaType.Boolean: return l.ToBoolean(stackPos);
                case LuaType.Table: return LuaState.Get(L).GetRef<LuaTable>(l, stackPos);
                case LuaType.Function: return LuaState.Get(L).GetRef<LuaFunction>(l, stackPos);
                case LuaType.UserData: return LuaState.Get(L).GetUserObject(l, stackPos);
                case LuaType.LightUserData: return l.ToUserData(stackPos);
            }
            return null;
        }

        public static object ToVarObject(IntPtr L, int stackPos) { return ToObject(L, stackPos); }

        internal static object ToObject(IntPtr L, int stackPos, Type t)
        {
            try { return CheckObject(L, stackPos, t); }
            catch (LuaException) { return t.IsValueType ? Activator.CreateInstance(t) : null; }
        }

        public static T CheckObject<T>(IntPtr L, int stackPos) { return (T)CheckObject(L, stackPos, typeof(T)); }

        public static object CheckObject(IntPtr L, int stackPos, Type t)
        {
            Lua l = S(L);
            LuaType lt = l.Type(stackPos);
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (lt == LuaType.None || lt == LuaType.Nil)
            {
                if (u == t && t.IsValueType) throw LuaDLL.ArgError(L, stackPos, LuaMisc.GetTypeName(t));
                return null;
            }
            if (lt == LuaType.Number && u != typeof(object))
            {
                long i = l.IsInteger(stackPos) ? l.ToInteger(stackPos) : (long)l.ToNumber(stackPos);
                if (u.IsEnum) return Enum.ToObject(u, i);
                object v = Number(u, i, l.ToNumber(stackPos));
                if (v != null) return v;
            }
            if (lt == LuaType.String && u == typeof(byte[])) return l.ToBuffer(stackPos, false);
            object o = ToObject(L, stackPos);
            if (u.IsInstanceOfType(o)) return o;
            if (o is LuaFunction && typeof(Delegate).IsAssignableFrom(u))
                return typeof(DelegateTraits<>).MakeGenericType(u).GetMethod("Create", new[] { typeof(LuaFunction) }).Invoke(null, new[] { o });
            if (o is LuaTable && IsMath(u)) return MathFromTable(L, stackPos, u);
            if (o is LuaTable && u.IsArray) return TableToArray(L, stackPos, u.GetElementType());
            throw LuaDLL.ArgError(L, stackPos, LuaMisc.GetTypeName(t));
        }

        static object Number(Type u, long i, double d)
        {
            unchecked
            {
                switch (Type.GetTypeCode(u))
                {
                    case TypeCode.SByte: return (sbyte)i;
                    case TypeCode.Byte: return (byte)i;
                    case TypeCode.Int16: return (short)i;
                    case TypeCode.UInt16: return (ushort)i;
                    case TypeCode.Char: return (char)i;
                    case TypeCode.Int32: return (int)i;
                    case TypeCode.UInt32: return (uint)i;
                    case TypeCode.Int64: return i;
                    case TypeCode.UInt64: return (ulong)i;
                    case TypeCode.Single: return (float)d;
                    case TypeCode.Double: return d;
                    case TypeCode.Decimal: return (decimal)d;
                }
            }
            return null;
        }

        static Array TableToArray(IntPtr L, int stackPos, Type e)
        {
            Lua l = S(L);
            int n = (int)l.RawLen(stackPos);
            Array a = Array.CreateInstance(e, n);
            for (int i = 0; i < n; i++)
            {
                l.RawGetInteger(stackPos, i + 1);
                a.SetValue(CheckObject(L, -1, e), i);
                l.Pop(1);
            }
            return a;
        }

        static T[] CheckArray<T>(IntPtr L, int stackPos) { return (T[])CheckObject(L, stackPos, typeof(T[])); }

        static T[] CheckParams<T>(IntPtr L, int stackPos, int count)
        {
            T[] a = new T[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = (T)CheckObject(L, stackPos + i, typeof(T));
            return a;
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int stackPos) { return CheckArray<T>(L, stackPos); }
        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos) { return CheckArray<T>(L, stackPos); }
        public static string[] CheckStringArray(IntPtr L, int stackPos) { return CheckArray<string>(L, stackPos); }
        public static bool[] CheckBoolArray(IntPtr L, int stackPos) { return CheckArray<bool>(L, stackPos); }
        public static byte[] CheckByteBuffer(IntPtr L, int stackPos) { return (byte[])CheckObject(L, stackPos, typeof(byte[])); }
        public static T[] CheckParamsNumber<T>(IntPtr L, int stackPos, int count) { return CheckParams<T>(L, stackPos, count); }
        public static char[] CheckParamsChar(IntPtr L, int stackPos, int count) { return CheckParams<char>(L, stackPos, count); }
        public static string[] CheckParamsString(IntPtr L, int stackPos, int count) { return CheckParams<string>(L, stackPos, count); }

        public static object[] ToParamsObject(IntPtr L, int stackPos, int count)
        {
            object[] a = new object[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = ToVarObject(L, stackPos + i);
            return a;
        }

        public static T? CheckNullable<T>(IntPtr L, int stackPos) where T : struct { return (T?)CheckObject(L, stackPos, typeof(T?)); }

        public static IntPtr CheckIntPtr(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            if (l.Type(stackPos) == LuaType.LightUserData) return l.ToUserData(stackPos);
            if (l.IsNoneOrNil(stackPos)) return IntPtr.Zero;
            if (l.IsNumber(stackPos)) return (IntPtr)LuaDLL.tolua_toint64(L, stackPos);
            return (IntPtr)CheckObject(L, stackPos, typeof(IntPtr));
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            return l.IsStringOrNumber(stackPos) ? LuaDLL.ToStr(l, stackPos) : null;
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            if (l.IsNoneOrNil(stackPos)) return null;
            if (!l.IsStringOrNumber(stackPos)) throw LuaDLL.ArgError(L, stackPos, "string");
            return LuaDLL.ToStr(l, stackPos);
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int c = S(L).GetTop();
            if (c != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", c));
        }

        public static T CheckDelegate<T>(IntPtr L, int stackPos) where T : class
        {
            Lua l = S(L);
            if (l.IsNoneOrNil(stackPos)) return null;
            if (l.Type(stackPos) == LuaType.Function) return DelegateTraits<T>.Create(CheckLuaFunction(L, stackPos));
            return (T)CheckObject(L, stackPos, typeof(T));
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            return l.Type(stackPos) == LuaType.Function ? LuaState.Get(L).GetRef<LuaFunction>(l, stackPos) : null;
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            if (l.IsNoneOrNil(stackPos)) return null;
            if (l.Type(stackPos) != LuaType.Function) throw LuaDLL.ArgError(L, stackPos, "function");
            return LuaState.Get(L).GetRef<LuaFunction>(l, stackPos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            if (l.IsNoneOrNil(stackPos)) return null;
            if (l.Type(stackPos) != LuaType.Table) throw LuaDLL.ArgError(L, stackPos, "table");
            return LuaState.Get(L).GetRef<LuaTable>(l, stackPos);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.PushStr(S(L), o == null ? "null" : o.ToString());
            return 1;
        }
    }
}
