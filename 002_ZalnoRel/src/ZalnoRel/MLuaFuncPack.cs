/*
 * Holds a Lua function and the table passed to it as its only argument, so the call can be made
 * later. As a pooled object, Release clears both references, while Get and Destory do nothing.
 */
using LuaInterface;

namespace ZalnoRel
{
  public class MLuaFuncPack : MoonCommonLib.IActionObjectPool
  {
    public LuaInterface.LuaFunction _luaFunc;
    public LuaInterface.LuaTable _luaFuncSelf;

    public void SetValue(LuaInterface.LuaFunction func, LuaInterface.LuaTable luaFuncSelf)
    {
      _luaFunc = func;
      _luaFuncSelf = luaFuncSelf;
    }

    public void InvokeLuaFunc()
    {
      // Without a function nothing is called, so a cleared or never-set pack is a no-op.
      if (null == _luaFunc) return;
      _luaFunc.Call(_luaFuncSelf);
    }

    public void Get()
    {
    }
    public void Release()
    {
      _clear();
    }
    public void Destory()
    {
    }

    public void _clear()
    {
      _luaFunc = null;
      _luaFuncSelf = null;
    }
  }
}
