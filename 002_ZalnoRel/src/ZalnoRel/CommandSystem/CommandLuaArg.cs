/*
 * Argument that runs a Lua macro expression against the current command block. On the first read
 * with a block bound, each <<...>> inside the macro is converted by LuaConverter and the whole
 * macro is wrapped in "return tostring(...)". That script is cached, the block is passed to Lua
 * through CommandMacro.SetBlock, and the script's string result is returned. Lua errors are logged
 * and give an empty string.
 */
using System;
using System.Text.RegularExpressions;
using LuaInterface;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    /// <summary>
    /// Lua宏参数
    /// 用于Lua中Survey/CommandMacro表
    /// 表中函数的参数应当是MBaseArg
    /// </summary>
    public class CommandLuaArg : CommandBlockArg
    {
        private string _originMacro;
        private string _luaScript;

        /// <summary>
        /// One converter is shared by every instance and reuses a single StringBuilder for each
        /// call.
        /// </summary>
        private static readonly LuaConverter _converter = new LuaConverter();

        public override string Value
        {
            get
            {
                if (Block == null)
                {
                    return string.Empty;
                }

                // The cached script keeps any block constants the converter inlined on the first
                // read; only Release clears it, so a later block with different constants still
                // sees the old values.
                if (_luaScript == null)
                {
                    _luaScript = "return tostring(" + HandleBlockArgs(_originMacro) + ")";
                }

                MSingleton<MGame>.singleton.LuaEngine.Require("Command/CommandMacro");
                // Lua must know the block before the script runs, because the macro functions read
                // it.
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("CommandMacro.SetBlock", Block);
                try
                {
                    return MSingleton<MGame>.singleton.LuaEngine.DoString<string>(_luaScript, "CommandScript");
                }
                catch (Exception ex)
                {
                    MDebug.singleton.AddErrorLog($"CommandLuaArg执行Lua代码错误：{_luaScript}\n{ex}");
                    return string.Empty;
                }
            }
        }

        [NoToLua]
        public CommandLuaArg Init(string macro)
        {
            _originMacro = macro;
            return this;
        }

        private string HandleBlockArgs(string macro)
        {
            var matches = Regex.Matches(macro, @"<<(.+?)>>");
            foreach (Match match in matches)
            {
                var macroContent = match.Groups[1].Value;
                var replaceString = _converter.CommandScriptToLua(Block, macroContent);
                macro = macro.Replace(match.Groups[0].Value, replaceString);
            }
            return macro;
        }

        public override void Release()
        {
            _originMacro = null;
            _luaScript = null;
            MCommonObjectPool<CommandLuaArg>.Release(this);
        }

        public override object Clone()
        {
            var newArg = MCommonObjectPool<CommandLuaArg>.Get();
            newArg._originMacro = _originMacro;
            // The clone shares the cached script, so it also gets the inlined constants.
            newArg._luaScript = _luaScript;
            return newArg;
        }
    }
}
