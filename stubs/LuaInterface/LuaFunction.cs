// Stand-in for the tolua runtime (LuaFunction: a Lua function called from C#) on KeraLua.
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> tops = new Stack<int>();
        int oldTop = -1;
        int argCount;
        int pos;

        IntPtr L { get { return luaState.L; } }

        /// <summary>
        /// tolua throws LuaException here when the function has been disposed; this stub has no
        /// such check.
        /// </summary>
        public void BeginPCall()
        {
            if (oldTop >= 0) tops.Push(oldTop);
            oldTop = luaState.BeginPCall(reference);
            argCount = 0;
        }

        public void PCall()
        {
            try
            {
                luaState.PCall(argCount, oldTop);
                pos = oldTop + 2;
            }
            catch (Exception)
            {
                EndPCall();
                throw;
            }
        }

        public void EndPCall()
        {
            if (oldTop < 0) return;
            luaState.lua.SetTop(oldTop);
            oldTop = tops.Count > 0 ? tops.Pop() : -1;
            argCount = 0;
        }

        public void Push<T>(T value) { StackTraits<T>.Push(L, value); ++argCount; }
        public void PushObject(object o) { ToLua.PushObject(L, o); ++argCount; }
        public void PushSealed<T>(T o) { ToLua.PushObject(L, o); ++argCount; }
        public void PushValue<T>(T o) { ToLua.PushObject(L, o); ++argCount; }
        public void PushArgs(object[] args)
        {
            if (args == null) return;
            foreach (object o in args) PushObject(o);
        }

        // A result of the wrong type ends the call before the exception leaves, so the stack stays balanced.
        T Read<T>(Func<IntPtr, int, T> check)
        {
            try { return check(L, pos++); }
            catch (Exception) { EndPCall(); throw; }
        }

        public double CheckNumber() { return Read(LuaDLL.luaL_checknumber); }
        public bool CheckBoolean() { return Read(LuaDLL.luaL_checkboolean); }
        public string CheckString() { return Read(ToLua.CheckString); }
        public object CheckObject(Type t) { return Read((l, p) => ToLua.CheckObject(l, p, t)); }
        public T CheckValue<T>() { return Read(StackTraits<T>.Check); }

        public void Call() { BeginPCall(); PCall(); EndPCall(); }
        public void Call<T1>(T1 a1) { BeginPCall(); Push(a1); PCall(); EndPCall(); }
        public void Call<T1, T2>(T1 a1, T2 a2) { BeginPCall(); Push(a1); Push(a2); PCall(); EndPCall(); }
        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3) { BeginPCall(); Push(a1); Push(a2); Push(a3); PCall(); EndPCall(); }
        public void Call<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4) { BeginPCall(); Push(a1); Push(a2); Push(a3); Push(a4); PCall(); EndPCall(); }
        public void Call<T1, T2, T3, T4, T5>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) { BeginPCall(); Push(a1); Push(a2); Push(a3); Push(a4); Push(a5); PCall(); EndPCall(); }

        public object[] Call(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            int n = luaState.lua.GetTop() - pos + 1;
            object[] ret = new object[n];
            for (int i = 0; i < n; i++) ret[i] = ToLua.ToObject(L, pos + i);
            EndPCall();
            return ret;
        }

        R End<R>()
        {
            PCall();
            R ret = CheckValue<R>();
            EndPCall();
            return ret;
        }

        public R Invoke<R>() { BeginPCall(); return End<R>(); }
        public R Invoke<T1, R>(T1 a1) { BeginPCall(); Push(a1); return End<R>(); }
        public R Invoke<T1, T2, R>(T1 a1, T2 a2) { BeginPCall(); Push(a1); Push(a2); return End<R>(); }
        public R Invoke<T1, T2, T3, R>(T1 a1, T2 a2, T3 a3) { BeginPCall(); Push(a1); Push(a2); Push(a3); return End<R>(); }
        public R Invoke<T1, T2, T3, T4, R>(T1 a1, T2 a2, T3 a3, T4 a4) { BeginPCall(); Push(a1); Push(a2); Push(a3); Push(a4); return End<R>(); }
        public R Invoke<T1, T2, T3, T4, T5, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) { BeginPCall(); Push(a1); Push(a2); Push(a3); Push(a4); Push(a5); return End<R>(); }
        public R Invoke<T1, T2, T3, T4, T5, T6, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6) { BeginPCall(); Push(a1); Push(a2); Push(a3); Push(a4); Push(a5); Push(a6); return End<R>(); }
    }
}
