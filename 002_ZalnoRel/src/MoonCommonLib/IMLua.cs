namespace MoonCommonLib
{
    /// <summary>
    /// The Lua engine as the shared code sees it: load a module, run a chunk, call a function,
    /// send a message (the form with a result type first returns the message handler's answer).
    /// </summary>
    public interface IMLua
    {
        void Require(string fileName);
        void DoString(string chunk, string chunkName = "LuaState.cs");
        void CallFunc(string funcName, params object[] args);
        R InvokeFunc<R>(string funcName);
        R InvokeTableFunc<R, T1, T2>(string tableName, string funcName, T1 a1, T2 a2);
        void SendMessageToLua(string message, params object[] args);
        void SendMessageToLua<T1>(string message, T1 arg1);
        R SendMessageToLua<R, T1>(string message, T1 arg1);
        void SendMessageToLua<T1, T2>(string message, T1 arg1, T2 arg2);
        void SendMessageToLua<T1, T2, T3>(string message, T1 arg1, T2 arg2, T3 arg3);
        void SendMessageToLua<T1, T2, T3, T4>(string message, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    }
}
