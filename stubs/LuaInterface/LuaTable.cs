// Stand-in for the tolua runtime (LuaTable, LuaDictTable, LuaDictEntry) on KeraLua.
using System.Collections;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// Wraps a Lua table that the state reaches by reference. The indexers and Length call Lua
    /// functions that the state fetches by the names get, set and len. RawGetIndex and ToDictTable
    /// read the table without metamethods. ToArray reads from index 1 upward. ToDictTable copies
    /// every pair into a list at the moment of the call, and the reads put the stack back
    /// afterwards.
    /// </summary>
    public class LuaTable : LuaBaseRef
    {
        Lua lua { get { return luaState.lua; } }

        object Get(object key)
        {
            int top = lua.GetTop();
            luaState.PushField("get");
            PushSelf();
            ToLua.PushObject(luaState.L, key);
            luaState.ProtectedCall(2, 1);
            try { return ToLua.ToObject(luaState.L, -1); }
            finally { lua.SetTop(top); }
        }

        void Set(object key, object value)
        {
            luaState.PushField("set");
            PushSelf();
            ToLua.PushObject(luaState.L, key);
            ToLua.PushObject(luaState.L, value);
            luaState.ProtectedCall(3, 0);
        }

        public object this[string key] { get { return Get(key); } set { Set(key, value); } }

        public object this[int index] { get { return Get(index); } set { Set(index, value); } }

        public int Length
        {
            get
            {
                luaState.PushField("len");
                PushSelf();
                luaState.ProtectedCall(1, 1);
                int n = (int)lua.ToInteger(-1);
                lua.Pop(1);
                return n;
            }
        }

        public T RawGetIndex<T>(int index)
        {
            int top = lua.GetTop();
            PushSelf();
            lua.RawGetInteger(-1, index);
            try { return StackTraits<T>.Check(luaState.L, -1); }
            finally { lua.SetTop(top); }
        }

        public LuaFunction GetLuaFunction(string key)
        {
            return this[key] as LuaFunction;
        }

        public object[] ToArray()
        {
            int n = Length;
            object[] a = new object[n];
            for (int i = 0; i < n; i++) a[i] = this[i + 1];
            return a;
        }

        public LuaDictTable<K, V> ToDictTable<K, V>()
        {
            var list = new List<LuaDictEntry<K, V>>();
            int top = lua.GetTop();
            PushSelf();
            lua.PushNil();
            try
            {
                while (lua.Next(-2))
                {
                    lua.PushCopy(-2);
                    K k = StackTraits<K>.Check(luaState.L, -1);
                    V v = StackTraits<V>.Check(luaState.L, -2);
                    list.Add(new LuaDictEntry<K, V>(k, v));
                    lua.Pop(2);
                }
            }
            finally { lua.SetTop(top); }
            return new LuaDictTable<K, V>(list);
        }
    }

    public struct LuaDictEntry<K, V>
    {
        public LuaDictEntry(K key, V value) { Key = key; Value = value; }
        public K Key { get; private set; }
        public V Value { get; private set; }
    }

    public class LuaDictTable<K, V> : IEnumerable<LuaDictEntry<K, V>>
    {
        readonly List<LuaDictEntry<K, V>> entries;

        internal LuaDictTable(List<LuaDictEntry<K, V>> entries) { this.entries = entries; }

        public IEnumerator<LuaDictEntry<K, V>> GetEnumerator() { return entries.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
