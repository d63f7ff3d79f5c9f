// Stand-in for the tolua runtime (LuaTable, LuaDictTable, LuaDictEntry) on KeraLua.
using System.Collections;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        Lua lua { get { return luaState.lua; } }

        public object this[string key]
        {
            get
            {
                PushSelf();
                LuaDLL.PushStr(lua, key);
                lua.GetTable(-2);
                object o = ToLua.ToObject(luaState.L, -1);
                lua.Pop(2);
                return o;
            }
            set
            {
                PushSelf();
                LuaDLL.PushStr(lua, key);
                ToLua.PushObject(luaState.L, value);
                lua.SetTable(-3);
                lua.Pop(1);
            }
        }

        public object this[int index]
        {
            get
            {
                PushSelf();
                lua.GetInteger(-1, index);
                object o = ToLua.ToObject(luaState.L, -1);
                lua.Pop(2);
                return o;
            }
            set
            {
                PushSelf();
                ToLua.PushObject(luaState.L, value);
                lua.SetInteger(-2, index);
                lua.Pop(1);
            }
        }

        public int Length
        {
            get
            {
                PushSelf();
                int n = (int)lua.Length(-1);
                lua.Pop(1);
                return n;
            }
        }

        public T RawGetIndex<T>(int index)
        {
            PushSelf();
            lua.RawGetInteger(-1, index);
            T o = StackTraits<T>.Check(luaState.L, -1);
            lua.Pop(2);
            return o;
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
            PushSelf();
            lua.PushNil();
            while (lua.Next(-2))
            {
                lua.PushCopy(-2);
                K k = StackTraits<K>.Check(luaState.L, -1);
                V v = StackTraits<V>.Check(luaState.L, -2);
                list.Add(new LuaDictEntry<K, V>(k, v));
                lua.Pop(2);
            }
            lua.Pop(1);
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
