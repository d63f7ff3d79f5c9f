// Stand-in for the tolua runtime on KeraLua: see stubs/LuaInterface in the README.
using KeraLua;

namespace LuaInterface
{
    public class LuaState
    {
        public Lua L { get; private set; }
    }
}
