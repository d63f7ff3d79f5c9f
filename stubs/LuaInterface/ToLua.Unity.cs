// Stand-in for the tolua runtime (ToLua: the engine's value types as Lua tables {x, y, z, w} / {r, g, b, a}) on KeraLua.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static partial class ToLua
    {
        /// <summary>
        /// Maps Vector2, Vector3, Vector4, Quaternion and Color to plain Lua tables with fields x,
        /// y, z, w or r, g, b, a and no metatable. Reading accepts such a table, an array-style
        /// table, or boxed userdata of the exact type.
        /// </summary>
        static readonly string[] xyzw = { "x", "y", "z", "w" };
        static readonly string[] rgba = { "r", "g", "b", "a" };

        internal static bool IsMath(Type t)
        {
            return t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Vector4) || t == typeof(Quaternion) || t == typeof(Color);
        }

        static bool PushMath(Lua l, object o)
        {
            float[] f;
            string[] names = xyzw;
            if (o is Vector3) { var v = (Vector3)o; f = new[] { v.x, v.y, v.z }; }
            else if (o is Vector2) { var v = (Vector2)o; f = new[] { v.x, v.y }; }
            else if (o is Quaternion) { var v = (Quaternion)o; f = new[] { v.x, v.y, v.z, v.w }; }
            else if (o is Vector4) { var v = (Vector4)o; f = new[] { v.x, v.y, v.z, v.w }; }
            else if (o is Color) { var v = (Color)o; f = new[] { v.r, v.g, v.b, v.a }; names = rgba; }
            else return false;
            l.CreateTable(0, f.Length);
            for (int i = 0; i < f.Length; i++)
            {
                l.PushNumber(f[i]);
                l.SetField(-2, names[i]);
            }
            return true;
        }

        static float[] Fields(IntPtr L, int stackPos, string[] names)
        {
            Lua l = S(L);
            if (l.Type(stackPos) != LuaType.Table) throw LuaDLL.ArgError(L, stackPos, "table");
            stackPos = l.AbsIndex(stackPos);
            float[] f = new float[names.Length];
            for (int i = 0; i < f.Length; i++)
            {
                l.PushString(names[i]);
                if (l.RawGet(stackPos) == LuaType.Nil) { l.Pop(1); l.RawGetInteger(stackPos, i + 1); }
                // A missing field reads as 0, except a missing alpha, which reads as 1, so the
                // array-style table {1, 0, 0} read as a Color gives opaque red.
                f[i] = l.IsNil(-1) && names == rgba && i == 3 ? 1f : (float)l.ToNumber(-1);
                l.Pop(1);
            }
            return f;
        }

        static object MathFromTable(IntPtr L, int stackPos, Type t)
        {
            if (t == typeof(Vector3)) return ToVector3(L, stackPos);
            if (t == typeof(Vector2)) return ToVector2(L, stackPos);
            if (t == typeof(Quaternion)) return ToQuaternion(L, stackPos);
            if (t == typeof(Color)) return ToColor(L, stackPos);
            float[] f = Fields(L, stackPos, xyzw);
            return new Vector4(f[0], f[1], f[2], f[3]);
        }

        static bool Boxed<T>(IntPtr L, int stackPos, out T v)
        {
            object o = S(L).Type(stackPos) == LuaType.UserData ? ToObject(L, stackPos) : null;
            v = o is T ? (T)o : default(T);
            return o is T;
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            Vector3 v;
            if (Boxed(L, stackPos, out v)) return v;
            float[] f = Fields(L, stackPos, xyzw);
            return new Vector3(f[0], f[1], f[2]);
        }

        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            Vector2 v;
            if (Boxed(L, stackPos, out v)) return v;
            float[] f = Fields(L, stackPos, xyzw);
            return new Vector2(f[0], f[1]);
        }

        public static Quaternion ToQuaternion(IntPtr L, int stackPos)
        {
            Quaternion v;
            if (Boxed(L, stackPos, out v)) return v;
            float[] f = Fields(L, stackPos, xyzw);
            return new Quaternion(f[0], f[1], f[2], f[3]);
        }

        public static Color ToColor(IntPtr L, int stackPos)
        {
            Color v;
            if (Boxed(L, stackPos, out v)) return v;
            float[] f = Fields(L, stackPos, rgba);
            return new Color(f[0], f[1], f[2], f[3]);
        }

        public static LayerMask ToLayerMask(IntPtr L, int stackPos) { return (int)LuaDLL.luaL_checknumber(L, stackPos); }

        public static void PushLayerMask(IntPtr L, LayerMask mask) { S(L).PushInteger(mask.value); }
    }
}
