/*
 * Validates script command arguments against the attributes on each command type. On first use it
 * reads every type in CommandConst.CommandTypeDict. For each type it orders the
 * CommandArgsAttribute entries by ArgIndex and collects the check methods named by
 * CommandCheckMethodAttribute. CheckArgsForCommand tests each argument string for presence and
 * type. CheckCommandWithFunction runs the collected methods for rules that span several arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public static class CommandBlockChecker
    {
        /// <summary>
        /// Keyed by command type and filled by Init.
        /// </summary>
        private static readonly Dictionary<Type, CommandChecker> commandArgsDict = new Dictionary<Type, CommandChecker>();

        public class CommandChecker
        {
            public CommandArgsAttribute[] CommandArgAttrArr;
            public CheckMethodInfo[] CheckCommandMethods;

            public class CheckMethodInfo
            {
                public MethodInfo Method;
                public string Description;

                public CheckMethodInfo(MethodInfo method, string description)
                {
                    Method = method;
                    Description = description;
                }
            }
        }

        private static Dictionary<Type, CommandChecker> CommandArgsDict
        {
            get
            {
                // An empty cache triggers Init, so if no command types are registered, Init runs
                // again on every access.
                if (commandArgsDict.Count == 0)
                {
                    Init();
                }
                return commandArgsDict;
            }
        }

        // 由于需求3.0 部分command UI化了，需要校验method也未必正确，只需要检查codeId部分
        public static bool ContainCodeId(string codeId)
        {
            return CommandConst.CodeIdList.Contains(codeId);
        }

        /// <summary>
        /// A string passes if it converts to the type or, failing that, matches
        /// CommandBlockStringArg.ArgsRegex, so a string matching that pattern is accepted for any
        /// type.
        /// </summary>
        public static bool IsValidStringForType(string str, Type type)
        {
            if (str.TryGetValue(type, out _))
            {
                return true;
            }
            else if (Regex.IsMatch(str, CommandBlockStringArg.ArgsRegex))
            {
                return true;
            }
            return false;
        }

        private static void Init()
        {
            commandArgsDict.Clear();
            var values = CommandConst.CommandTypeDict.Values;
            foreach (var commandType in values)
            {
                // The array is sized by the number of attributes found on the type.
                var temp = commandType.GetCustomAttributes<CommandArgsAttribute>().ToList();
                var attrList = new CommandArgsAttribute[temp.Count];
                for (var i=0 ; i < temp.Count ; i++)
                {
                    try
                    {
                        // Slot i takes the attribute whose ArgIndex is i, so the order of
                        // attributes in source does not matter. First throws when no attribute has
                        // that index; the catch logs the gap and stops the loop, leaving later
                        // slots unset.
                        attrList[i] = temp.First(attr => attr.ArgIndex == i);
                    }
                    catch (Exception)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog(string.Format("{0} 不存在index为{1}的属性，请查看是否为Attribute断档 @ZK",   commandType.Name, i));
                        break;
                    }
                }

                var methodAttrList = commandType.GetCustomAttributes<CommandCheckMethodAttribute>();
                // GetMethod given only a name finds public methods; names that resolve to nothing
                // are dropped without a log.
                var methodArr = methodAttrList.Select(methodAttr => new CommandChecker.CheckMethodInfo(commandType.GetMethod(methodAttr.MethodName), methodAttr.Description)).Where(method => method.Method != null).ToArray();

                
                commandArgsDict.Add(commandType, new CommandChecker
                    {CommandArgAttrArr = attrList, CheckCommandMethods = methodArr});
            }
        }

        public static bool CheckArgsForCommand(Type commandType, string[] argStrs, out string msg)
        {
            if (!CommandArgsDict.TryGetValue(commandType, out var checker))
            {
                msg = string.Format("{0}是无效的命令类", commandType);
                return false;
            }

            var attrArr = checker.CommandArgAttrArr;
            // Checks follow attribute order, and strings beyond the last attribute are not
            // examined. The first missing or empty argument ends the check: it succeeds if that
            // attribute is optional, otherwise the message gives its 1-based position. For
            // SelectCommand with four strings, index 4 is missing and optional, so the check
            // succeeds without looking at indices 5 and 6.
            for (var i = 0 ; i < attrArr.Length ; i++)
            {
                if (i >= argStrs.Length)
                {
                    if (attrArr[i].Optional)
                    {
                        msg = "Success";
                        return true;
                    }

                    msg = string.Format("缺失必要的第{0}个参数 请检查剧本", i + 1);
                    return false;
                }

                if (string.IsNullOrEmpty(argStrs[i]))
                {
                    if (attrArr[i].Optional)
                    {
                        msg = "Success";
                        return true;
                    }
                    msg = string.Format("缺失必要的第{0}个参数 请检查剧本", i + 1);
                    return false;
                }

                // A present argument that neither converts nor matches the pattern fails, and the
                // message names the expected type.
                if (!IsValidStringForType(argStrs[i], attrArr[i].ArgType))
                {
                    msg = argStrs[i] + " 无法解析为 " + attrArr[i].ArgType.Name;
                    return false;
                }

            }
            
            msg = "Success";
            return true;
        }

        public static bool CheckCommandWithFunction(Type commandType, string[] argStrs, out string msg)
        {
            msg = string.Empty;
            if (!CommandArgsDict.TryGetValue(commandType, out var checker))
            {
                msg = string.Format("{0}是无效的命令类", commandType);
                return false;
            }
            
            // Every method runs even after a failure, so msg collects a tab-prefixed description
            // for each failed check and a note for each exception.
            var allResult = true;
            foreach (var methodInfo in checker.CheckCommandMethods)
            {
                try
                {
                    // Invoke with a null target requires a static method; new[] {argStrs} passes
                    // the string array as its single parameter.
                    var result = (bool) methodInfo.Method.Invoke(null, new[] {argStrs});
                    if (!result)
                    {
                        msg += "\t" + methodInfo.Description + " 未通过！";
                        allResult = false;
                    }
                }
                catch (Exception e)
                {
                    msg += string.Format("检查函数执行时发生异常，请检查代码@ZK\n{0}", e);
                    allResult = false;
                }
                
            }
            return allResult;
        }
    }
}
