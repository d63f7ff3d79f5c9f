// Stand-in for the tolua runtime (Debugger: tolua's log, written through the engine's Debug.Log).
namespace LuaInterface
{
    public static class Debugger
    {
        public static void Log(string format, object arg0) { UnityEngine.Debug.LogFormat(format, arg0); }
    }
}
