/*
 * Translates a command script expression into a Lua chunk of the form "return tostring(...)". A
 * Lexer splits the text into tokens. Operators and Lua keywords are copied as they are, numbers
 * and strings become literals, and identifiers become either an inlined block constant or a call
 * to a function on the CommandMacro table. Every emitted token is followed by a space.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public class LuaConverter
    {
        /// <summary>
        /// Reused by each call and cleared at its start, so one instance builds one script at a
        /// time.
        /// </summary>
        private readonly StringBuilder _sb = new StringBuilder();
        private readonly IMLua _luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));

        /// <summary>
        /// Tokens found here are copied verbatim and never looked up as constants.
        /// </summary>
        private static readonly HashSet<string> _reserved = new HashSet<string>()
        {
            ".",
            "+",
            "-",
            "*",
            "/",
            "%",
            "=",
            "==",
            "..",
            "~=",
            "and",
            "or",
            "not",
            "(",
            ")",
            "if",
            "do",
            "while",
            "then",
            "for",
            "end",
            "function",
            "require",
            "module",
            "[",
            "]",
            "{",
            "}",
            ">",
            "<",
            ">=",
            "<=",
        };
        
        public string CommandScriptToLua(CommandBlock block, string script)
        {
            _sb.Clear();
            _sb.Append("return tostring(");
            var reader = new StringReader(script);
            var lexer = new Lexer(reader);
            lexer.Compile();
            while (lexer.HasNextToken)
            {
                var token = lexer.Next();
                // End-of-line tokens are dropped, so the output stays on one Lua line.
                if (token.String == Token.EOL)
                {
                    continue;
                }
                if (_reserved.Contains(token.String)) //Lua关键字不处理
                {
                    _sb.Append(token.String);
                }
                else if (token.IsIdentifier && !_reserved.Contains(token.String))
                {
                    var constObj = block.GetBlockConst(token.String);
                    if (constObj != null)
                    {
                        // Numbers and bools are written as Lua literals, e.g. true becomes "true"
                        // rather than C#'s "True"; any other constant is quoted, e.g. a value Tom
                        // becomes "Tom".
                        if (constObj.IsNumber() || constObj is bool)
                        {
                            _sb.Append(constObj is bool ? ((bool)constObj ? "true" : "false") : constObj);
                        }
                        else
                        {
                            _sb.Append("\"").Append(constObj).Append("\"");
                        }
                    }
                    else
                    {
                        // An identifier with no block constant becomes a call, e.g. hp turns into
                        // CommandMacro.hp().
                        _sb.Append("CommandMacro." + token.String + "()");//没找到，作为非变量处理
                    }
                }
                else if (token.IsNumber)
                {
                    _sb.Append(token.String);
                }
                else if (token.IsString)
                {
                    _sb.Append("\"" + token.String + "\"");
                }
                // A token that matches none of the branches emits only this space.
                _sb.Append(" ");
            }
            _sb.Append(")");
            return _sb.ToString();
        }
    }
}
