/*
 * Wraps one LuaState, adding error logging on lookups and calls that put a table in front of the
 * arguments. Every call looks up through GetFunction or GetTableFunction and skips the call on
 * null; the Invoke variants return default(R) in that case. Table calls use Prepend to put the
 * table first as self. SendMessageToLua and SendEventToLua first prepend their name, so the router
 * or bus receives (self, name, args...). Typed overloads with few arguments pass values straight
 * to the LuaFunction; the others pack an object[] and reuse the params versions.
 */
using System;
using LuaInterface;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// The game's Lua engine (IMLua, registered as "MLua"): one Lua state with the game's classes
    /// bound. A function is named by its dotted path ("ModuleMgr.TipsMgr.ShowNormalTips"); a table
    /// function gets its table as self. Events go to GlobalEventBus:Dispatch(name, ...) and messages
    /// to MessageRouter:OnMessage(name, ...). A missing function logs an error and is not called.
    /// </summary>
    public class MLua : IMLua
    {
        private readonly LuaState _luaState;

        public MLuaNetworkHelper LuaNetworkHelper { get; private set; }

        public MLua(LuaState luaState)
        {
            _luaState = luaState;
            LuaNetworkHelper = new MLuaNetworkHelper();
        }

        public void Require(string fileName)
        {
            _luaState.Require(fileName);
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            _luaState.DoString(chunk, chunkName);
        }

        public T DoString<T>(string chunk, string chunkName = "LuaState.cs")
        {
            return _luaState.DoString<T>(chunk, chunkName);
        }

        public LuaTable GetTable(string tableName, bool beLogMiss = true)
        {
            return _luaState.GetTable(tableName, beLogMiss);
        }

        public LuaFunction GetFunction(string funcName, bool beLogMiss = true)
        {
            // With beLogMiss false, a miss returns null and logs no error here.
            LuaFunction func = _luaState.GetFunction(funcName, beLogMiss);
            if (func == null && beLogMiss)
            {
                MDebug.singleton.AddErrorLog("lua function not found: " + funcName);
            }
            return func;
        }

        private LuaFunction GetTableFunction(string tableName, string funcName, out LuaTable table)
        {
            // A missing table and a missing function end in the same dotted-name error. GetTable
            // is called with beLogMiss true by default.
            table = GetTable(tableName);
            LuaFunction func = table == null ? null : table.GetLuaFunction(funcName);
            if (func == null)
            {
                MDebug.singleton.AddErrorLog("lua function not found: " + tableName + "." + funcName);
            }
            return func;
        }

        private static object[] Prepend(object first, object[] rest)
        {
            // Example: Prepend("Hit", {5, true}) gives {"Hit", 5, true}. rest is read for its
            // Length, so it cannot be null.
            object[] all = new object[rest.Length + 1];
            all[0] = first;
            rest.CopyTo(all, 1);
            return all;
        }

        public void CallFunc(string funcName, params object[] args)
        {
            LuaFunction func = GetFunction(funcName);
            if (func != null)
            {
                func.Call(args);
            }
        }

        public void CallTableFunc(string tableName, string funcName, params object[] args)
        {
            LuaTable table;
            LuaFunction func = GetTableFunction(tableName, funcName, out table);
            if (func != null)
            {
                // The table goes first so that the Lua function, written as table:func, receives
                // it as self.
                func.Call(Prepend(table, args));
            }
        }

        public void SendMessageToLua(string message, params object[] args)
        {
            // The two prepends stack: SendMessageToLua("Open", 3) calls OnMessage with
            // (MessageRouter, "Open", 3).
            CallTableFunc("MessageRouter", "OnMessage", Prepend(message, args));
        }

        public void SendEventToLua(string eventName, params object[] args)
        {
            CallTableFunc("GlobalEventBus", "Dispatch", Prepend(eventName, args));
        }

        /// <summary>
        /// These typed overloads pass each argument straight to LuaFunction.Call without building
        /// an object[].
        /// </summary>
        public void CallFunc<T1>(string funcName, T1 a1) { LuaFunction func = GetFunction(funcName); if (func != null) func.Call(a1); }
        public void CallFunc<T1, T2>(string funcName, T1 a1, T2 a2) { LuaFunction func = GetFunction(funcName); if (func != null) func.Call(a1, a2); }
        public void CallFunc<T1, T2, T3>(string funcName, T1 a1, T2 a2, T3 a3) { LuaFunction func = GetFunction(funcName); if (func != null) func.Call(a1, a2, a3); }
        public void CallFunc<T1, T2, T3, T4>(string funcName, T1 a1, T2 a2, T3 a3, T4 a4) { LuaFunction func = GetFunction(funcName); if (func != null) func.Call(a1, a2, a3, a4); }
        public void CallFunc<T1, T2, T3, T4, T5>(string funcName, T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) { LuaFunction func = GetFunction(funcName); if (func != null) func.Call(a1, a2, a3, a4, a5); }
        /// <summary>
        /// The eight arguments go through the params CallFunc. With an object[] argument, C# picks
        /// the non-generic overload over a generic one of the same shape; the message, event and
        /// table overloads below rely on the same rule.
        /// </summary>
        public void CallFunc<T1, T2, T3, T4, T5, T6, T7, T8>(string funcName, T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7, T8 a8) { CallFunc(funcName, new object[] { a1, a2, a3, a4, a5, a6, a7, a8 }); }
        public void SendMessageToLua<T1>(string message, T1 a1) { SendMessageToLua(message, new object[] { a1 }); }
        /// <summary>
        /// Unlike the other message overloads, this one returns OnMessage's result as R, or
        /// default(R) when the router or its function is missing. The table is again passed first
        /// as self.
        /// </summary>
        public R SendMessageToLua<R, T1>(string message, T1 a1) { LuaTable table; LuaFunction func = GetTableFunction("MessageRouter", "OnMessage", out table); return func == null ? default(R) : func.Invoke<LuaTable, string, T1, R>(table, message, a1); }
        public void SendMessageToLua<T1, T2>(string message, T1 a1, T2 a2) { SendMessageToLua(message, new object[] { a1, a2 }); }
        public void SendMessageToLua<T1, T2, T3>(string message, T1 a1, T2 a2, T3 a3) { SendMessageToLua(message, new object[] { a1, a2, a3 }); }
        public void SendMessageToLua<T1, T2, T3, T4>(string message, T1 a1, T2 a2, T3 a3, T4 a4) { SendMessageToLua(message, new object[] { a1, a2, a3, a4 }); }
        public void SendMessageToLua<T1, T2, T3, T4, T5, T6>(string message, T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6) { SendMessageToLua(message, new object[] { a1, a2, a3, a4, a5, a6 }); }
        public void SendEventToLua<T1>(string eventName, T1 a1) { SendEventToLua(eventName, new object[] { a1 }); }
        public void SendEventToLua<T1, T2>(string eventName, T1 a1, T2 a2) { SendEventToLua(eventName, new object[] { a1, a2 }); }
        public void CallTableFunc<T1>(string tableName, string funcName, T1 a1) { CallTableFunc(tableName, funcName, new object[] { a1 }); }
        public void CallTableFunc<T1, T2>(string tableName, string funcName, T1 a1, T2 a2) { CallTableFunc(tableName, funcName, new object[] { a1, a2 }); }
        public void CallTableFunc<T1, T2, T3>(string tableName, string funcName, T1 a1, T2 a2, T3 a3) { CallTableFunc(tableName, funcName, new object[] { a1, a2, a3 }); }
        public void CallTableFunc<T1, T2, T3, T4>(string tableName, string funcName, T1 a1, T2 a2, T3 a3, T4 a4) { CallTableFunc(tableName, funcName, new object[] { a1, a2, a3, a4 }); }
        /// <summary>
        /// Invoke lists the argument types first and the return type last.
        /// </summary>
        public R InvokeFunc<R>(string funcName) { LuaFunction func = GetFunction(funcName); return func == null ? default(R) : func.Invoke<R>(); }
        public R InvokeFunc<R, T1>(string funcName, T1 a1) { LuaFunction func = GetFunction(funcName); return func == null ? default(R) : func.Invoke<T1, R>(a1); }
        public R InvokeFunc<R, T1, T2>(string funcName, T1 a1, T2 a2) { LuaFunction func = GetFunction(funcName); return func == null ? default(R) : func.Invoke<T1, T2, R>(a1, a2); }
        public R InvokeFunc<R, T1, T2, T3>(string funcName, T1 a1, T2 a2, T3 a3) { LuaFunction func = GetFunction(funcName); return func == null ? default(R) : func.Invoke<T1, T2, T3, R>(a1, a2, a3); }
        public R InvokeFunc<R, T1, T2, T3, T4, T5>(string funcName, T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) { LuaFunction func = GetFunction(funcName); return func == null ? default(R) : func.Invoke<T1, T2, T3, T4, T5, R>(a1, a2, a3, a4, a5); }
        /// <summary>
        /// The table is passed first as self, so Lua receives it ahead of a1 and a2.
        /// </summary>
        public R InvokeTableFunc<R>(string tableName, string funcName) { LuaTable table; LuaFunction func = GetTableFunction(tableName, funcName, out table); return func == null ? default(R) : func.Invoke<LuaTable, R>(table); }
        public R InvokeTableFunc<R, T1>(string tableName, string funcName, T1 a1) { LuaTable table; LuaFunction func = GetTableFunction(tableName, funcName, out table); return func == null ? default(R) : func.Invoke<LuaTable, T1, R>(table, a1); }
        public R InvokeTableFunc<R, T1, T2>(string tableName, string funcName, T1 a1, T2 a2) { LuaTable table; LuaFunction func = GetTableFunction(tableName, funcName, out table); return func == null ? default(R) : func.Invoke<LuaTable, T1, T2, R>(table, a1, a2); }
    }
}
