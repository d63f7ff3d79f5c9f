/*
 * Argument that compiles an expression into a Lua chunk with LuaConverter on the first read and
 * caches it. Each read binds the block in Lua through CommandMacro.SetBlock and returns the
 * chunk's string result. Without a block it gives the empty string, and Lua errors are logged and
 * also give the empty string.
 */
using System;
using LuaInterface;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    /// <summary>
    /// 表达式参数
    /// 作为块临时变量
    /// 用于判断语句
    /// </summary>
    public class ExpressionArg : CommandBlockArg
    {
        private string _finalLuaScript;
        private string _expression;

        private static readonly LuaConverter _converter = new LuaConverter();

        public override string Value
        {
            get
            {
                if (Block == null)
                {
                    return string.Empty;
                }

                if (_finalLuaScript == null)
                {
                    // Example: the tokens hp, > and 3, with hp not a block constant, give "return
                    // tostring(CommandMacro.hp() > 3 )". Constants are inlined from this first
                    // block only, until Release clears the cache.
                    _finalLuaScript = _converter.CommandScriptToLua(Block, _expression);
                }

                MSingleton<MGame>.singleton.LuaEngine.Require("Command/CommandMacro");
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("CommandMacro.SetBlock", Block);
                try
                {
                    var result = MSingleton<MGame>.singleton.LuaEngine.DoString<string>(_finalLuaScript, "CommandScript");
                    return result;
                }
                catch (Exception ex)
                {
                    MDebug.singleton.AddErrorLog($"ExpressionArg执行Lua代码错误：{_finalLuaScript}\n{ex}");
                    return string.Empty;
                }
            }
        }

        [NoToLua]
        public ExpressionArg Init(string expression)
        {
            _expression = expression;
            return this;
        }

        public override void Release()
        {
            _finalLuaScript = null;
            _expression = null;
            MCommonObjectPool<ExpressionArg>.Release(this);
        }

        public override object Clone()
        {
            var newArg = MCommonObjectPool<ExpressionArg>.Get();
            newArg._finalLuaScript = _finalLuaScript;
            newArg._expression = _expression;
            return newArg;
        }
    }
}
