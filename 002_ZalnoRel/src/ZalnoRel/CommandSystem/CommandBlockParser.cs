/*
 * Builds CommandBlockData from command script text, one trimmed line at a time. ParseLine splits
 * each line at the first '@' into a code id and content, then sends "tag" and "trigger" to AddTag
 * and AddTrigger and anything else to TryGetCommandData. Blank lines, comments, tags and triggers
 * each add a placeholder command so that Commands indices follow the source lines. A command line
 * becomes a CommandData whose '|'-separated arguments are wrapped in CommandBlockStringArg, after
 * being checked against C# command types or a Lua check when not in publish mode and nocheck is
 * off. Failures are logged per line and parsing goes on with the next line.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using MoonCommonLib;
using LuaInterface;
using UnityEngine;

namespace ZalnoRel.CommandSystem
{
    public class CommandBlockParser
    {
        /// <summary>
        /// 从字符串解析命令剧本
        /// 用于在线编辑器发送剧本编辑指引时使用
        /// </summary>
        public static CommandBlockData ParseCommandScriptFromString(string text, bool nocheck = false)
        {
            using (var textReader = new StringReader(text))
            {
                // "From String" marks data that was not loaded from a resource.
                var blockData = new CommandBlockData() { Location = "From String" }; //剧本数据
                var lineNumber = 1;
                string codeLine;
                // The do-while also passes the terminating null to ParseLine once, which records
                // it as one more empty placeholder command.
                do
                {
                    codeLine = textReader.ReadLine();
                    var success = ParseLine(blockData, codeLine?.Trim(), lineNumber, nocheck);
                    if (!success)
                    {
                        MDebug.singleton.AddErrorLog("剧本解析失败！！ 内容为：" + codeLine);
                    }

                    lineNumber++;
                } while (codeLine != null);

                return blockData;
            }
        }

        /// <summary>
        /// 从文件中解析命令剧本
        /// </summary>
        public static CommandBlockData ParseStringCommandScript(string location, bool nocheck = false)
        {
            // Reads the .txt resource; a missing script is logged and yields null.
            var reader = MoonCommonLib.MSingleton<MResLoader>.singleton.ReadStream(location, ".txt", true);
            if (reader == null)
            {
                MDebug.singleton.AddErrorLog("无法找到剧本!!!!" + location);
                return null;
            }

            using (var streamReader = new StreamReader(reader,
                encoding: Encoding.UTF8, detectEncodingFromByteOrderMarks: false, 4096))
            {
                var blockData = new CommandBlockData(); //剧本数据
                var lineNumber = 1;
                // lineNumber counts every source line, including ones that fail to parse, so
                // logged and stored numbers match the file.
                while (!streamReader.EndOfStream)
                {
                    string codeLine = streamReader.ReadLine(); //获取行字符串
                    var success = ParseLine(blockData, codeLine?.Trim(), lineNumber, nocheck);
                    if (!success)
                    {
                        MDebug.singleton.AddErrorLog("剧本解析失败！！ 路径为：" + location + " 内容为：" + codeLine);
                    }

                    lineNumber++;
                }

                return blockData;
            }
        }

        /// <summary>
        /// 解析行
        /// </summary>
        /// <param name="blockData">剧本数据</param>
        /// <param name="scriptLine">行字符串</param>
        /// <param name="lineNumber">行号</param>
        /// <param name="nocheck">是否不进行检查</param>
        /// <returns>是否解析成功</returns>
        private static bool ParseLine(CommandBlockData blockData, string scriptLine, int lineNumber, bool nocheck)
        {
            try
            {
                // The placeholder keeps the command list index in step with the source line, which
                // the tag table relies on.
                if (string.IsNullOrEmpty(scriptLine) || scriptLine.StartsWith("//"))
                {
                    // 注释和空行
                    blockData.Commands.Add(CommandData.Default);
                    return true;
                }

                if (!TryGetCodeIdAndContent(scriptLine, out var codeId, out var content))
                {
                    return false;
                }

                // Example: "tag@start" gives codeId "tag" and content "start"; "quit" gives codeId
                // "quit" and empty content.
                if (codeId == "tag")
                {
                    return AddTag(blockData, content);
                }

                if (codeId == "trigger")
                {
                    return AddTrigger(blockData, content);
                }

                if (!TryGetCommandData(codeId, content, out var data, nocheck))
                {
                    MDebug.singleton.AddErrorLog($"解析CommandData错误 代码为{scriptLine}");
                    return false;
                }

                // Line number and source text are stored only on real commands; placeholders share
                // one default instance, which is left unchanged.
                data.lineNumber = lineNumber;
                data.sourceScript = scriptLine;
                blockData.Commands.Add(data);
                return true;
            }
            catch (Exception e)
            {
                MDebug.singleton.AddErrorLog(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// 返回命令CodeId和内容字符串
        /// </summary>
        private static bool TryGetCodeIdAndContent(string script, out string codeId, out string content)
        {
            if (script.Contains("@"))
            {
                // Splits at the first '@' only, so later '@' characters stay in the content, e.g.
                // "say@a@b" gives "say" and "a@b".
                codeId = script.Substring(0, script.IndexOf('@'));
                content = script.Substring(script.IndexOf('@') + 1);
            }
            else
            {
                codeId = script;
                content = string.Empty;
            }

            return true;
        }

        private static bool TryGetCommandData(string codeId, string tagName, out CommandData data, bool nocheck)
        {
            // Checks run only when nocheck is false and the game is not in publish mode; published
            // builds create commands without checking them.
            if (!nocheck && !MGameContext.singleton.IsPublish)
            {
                if (!CommandBlockChecker.ContainCodeId(codeId))
                {
                    data = CommandData.Default;
                    MDebug.singleton.AddErrorLog("不存在CodeId：" + codeId);
                    return false;
                }

            }
            var commandData = new CommandData()
            {
                commandType = codeId,
            };
            // Example: "a|b|c" gives three arguments, empty content gives none, and "a||" gives
            // three, two of them empty.
            string[] varArrays = string.IsNullOrEmpty(tagName) ? new string[0] : tagName.Split('|');
            if (!nocheck && !MGameContext.singleton.IsPublish)
            {
                // Types registered in CommandConst.CommandTypeDict are checked in C#; other types
                // are treated as Lua commands, checked by the Lua CommandConst.CheckCommandArg,
                // and then run through the shared function check with LuaCommand.
                if (CommandConst.CommandTypeDict.TryGetValue(codeId, out var commandType))
                {
                    if (!CommandBlockChecker.CheckArgsForCommand(commandType, varArrays, out var argErrStr))
                    {
                        data = CommandData.Default;
                        MDebug.singleton.AddErrorLog($"参数错误 {argErrStr}！codeId为 {codeId}, 参数为 {varArrays.ConverToString()}");
                        return false;
                    }

                    if (!CommandBlockChecker.CheckCommandWithFunction(commandType, varArrays, out var checkErrStr))
                    {
                        data = CommandData.Default;
                        MDebug.singleton.AddErrorLog($" {checkErrStr}！codeId为 {codeId}, 参数为 {varArrays.ConverToString()}");
                        return false;
                    }
                }
                else
                {
                    MSingleton<MGame>.singleton.LuaEngine.Require("Command/CommandConst");
                    var result = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool, string, string[]>("CommandConst.CheckCommandArg", codeId, varArrays);
                    if (!result)
                    {
                        MDebug.singleton.AddErrorLog($"参数错误！codeId为 {codeId}, 参数为 {varArrays.ConverToString()}");
                        data = CommandData.Default;
                        return false;
                    }

                    if (!CommandBlockChecker.CheckCommandWithFunction(typeof(LuaCommand), varArrays, out var checkErrStr))
                    {
                        data = CommandData.Default;
                        MDebug.singleton.AddErrorLog($" {checkErrStr}！codeId为 {codeId}, 参数为 {varArrays.ConverToString()}");
                        return false;
                    }
                }
            }
            for (var i = 0; i < varArrays.Length; i++)
            {
                var originArg = varArrays[i];
                bool needTranslate = false;
                int[] translateArgIndexs;
                // Translation applies only at play time, in a language that is not the main one,
                // and for argument indices listed for this code id; e.g. a listed {0,2} translates
                // the first and third arguments.
                if (Application.isPlaying && !string.IsNullOrEmpty(codeId) && !MSingleton<MGameContext>.singleton.IsMainLanguage &&
                    CommandConst.NeedTranslateArgIndexs.TryGetValue(codeId, out translateArgIndexs))
                {
                    needTranslate = translateArgIndexs.Contains(i);
                }

                if (!ParseArg(originArg, needTranslate, out var arg))
                {
                    MDebug.singleton.AddErrorLog("解析参数失败：" + originArg);
                    data = CommandData.Default;
                    return false;
                }

                commandData.args.Add(arg);
            }

            data = commandData;
            return true;
        }

        private static bool ParseArg(string originArg, bool needTranslate, out BaseArg arg)
        {
            if (needTranslate)
            {
                // The argument text is used as the string pool key and is replaced by the
                // looked-up string before parsing.
                originArg = MSingleton<StringPoolManager>.singleton.GetString(originArg);
            }
            // A new instance; Init parses placeholders from the text, translated or not.
            arg = new CommandBlockStringArg().Init(originArg);
            return true;
        }

        #region AddTag & AddTrigger

        private static bool AddTag(CommandBlockData blockData, string tag)
        {
            // The placeholder is added before any check, so even a rejected tag line keeps the
            // command index in step.
            blockData.Commands.Add(CommandData.Default);
            if (string.IsNullOrEmpty(tag))
            {
                MDebug.singleton.AddErrorLog("tag不允许为空！！");
                return false;
            }

            if (blockData.TagDict.ContainsKey(tag))
            {
                MDebug.singleton.AddErrorLog("剧本中tag重复！！tag名为：" + tag);
                return false;
            }

            // Points at this line's placeholder: with three commands already present, the
            // placeholder sits at index 3 and the tag maps to 3.
            blockData.TagDict.Add(tag, blockData.Commands.Count - 1);
            return true;
        }

        private static bool AddTrigger(CommandBlockData blockData, string content)
        {
            blockData.Commands.Add(CommandData.Default);
            // The expected form is name|event|condition|actionTag; parts after the fourth are
            // ignored.
            string[] args = content.Split('|');
            if (args.Length < 4)
            {
                MDebug.singleton.AddErrorLog("解析触发器错误，参数数量错误，源码为：" + content);
                return false;
            }

            var trigger = new TriggerData()
            {
                TriggerName = args[0],
                EventName = args[1],
                ConditionArg = new CommandBlockStringArg().Init(args[2]),
                ActionTag = args[3],
            };
            blockData.Triggers.Add(trigger);
            return true;
        }

        #endregion
    }
}
