// Stand-in for the tolua runtime (LuaDelegate: the target of delegates made from Lua functions) on KeraLua.
using System.Reflection;

namespace LuaInterface
{
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }

        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }

        public virtual void Dispose()
        {
            if ((object)func != null) func.Dispose();
            if ((object)self != null) self.Dispose();
            func = null;
            self = null;
        }
    }
}
