// Stand-in for the tolua runtime (LuaBaseRef: a Lua value held in the registry) on KeraLua.
using System;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        public string name;
        protected int reference;
        protected LuaState luaState;
        internal int count = 1;

        internal void Init(LuaState state, int refId) { luaState = state; reference = refId; }

        public bool IsAlive { get { return reference > 0 && luaState != null && luaState.IsOpen; } }

        public int GetReference() { return reference; }

        public LuaState GetLuaState() { return luaState; }

        public void AddRef() { ++count; }

        public virtual void Dispose()
        {
            if (--count > 0 || !IsAlive) return;
            luaState.ReleaseRef(reference);
            reference = -1;
            GC.SuppressFinalize(this);
        }

        // A reference that C# dropped without Dispose is released by the state on its next call into Lua.
        ~LuaBaseRef()
        {
            if (reference > 0 && luaState != null) luaState.lost.Enqueue(reference);
        }

        internal void PushSelf() { luaState.PushRef(reference); }

        public override bool Equals(object o) { return this == o as LuaBaseRef; }

        public override int GetHashCode() { return reference; }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if (ReferenceEquals(a, b)) return true;
            if ((object)a == null) return !b.IsAlive;
            if ((object)b == null) return !a.IsAlive;
            return a.IsAlive && b.IsAlive && a.luaState == b.luaState && a.reference == b.reference;
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b) { return !(a == b); }
    }
}
