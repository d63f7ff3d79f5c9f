// Stand-in for the tolua runtime (LuaException, LuaMisc) on KeraLua.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        /// <summary>
        /// Unlike tolua, e becomes InnerException and skip, tolua's stack-trace offset, is ignored.
        /// </summary>
        public LuaException(string msg, Exception e = null, int skip = 1) : base(msg, e) { }
    }

    public static class LuaMisc
    {
        public static string GetTypeName(Type t)
        {
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            if (!t.IsGenericType) return t.FullName ?? t.Name;
            string name = t.GetGenericTypeDefinition().FullName ?? t.Name;
            name = name.Substring(0, name.IndexOf('`'));
            string[] args = Array.ConvertAll(t.GetGenericArguments(), GetTypeName);
            return name + "<" + string.Join(",", args) + ">";
        }
    }
}
