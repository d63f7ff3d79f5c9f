namespace MoonCommonLib
{
    /// <summary>
    /// The Lua engine as the shared code sees it: load a module, call a function, send a message.
    /// </summary>
    public interface IMLua
    {
        void Require(string fileName);
        void CallFunc(string funcName, params object[] args);
        void SendMessageToLua(string message, params object[] args);
        void SendMessageToLua<T1>(string message, T1 arg1);
        void SendMessageToLua<T1, T2, T3, T4>(string message, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    }
}
