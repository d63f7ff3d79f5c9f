/*
 * Converts parsed script data to and from protobuf messages for release builds. Compiling walks a
 * CommandBlockData and writes its tags, commands and triggers as MCommandBlockData. Each argument
 * is stored as its original text, or as a string pool key when its index is listed as
 * translatable. Reading parses the .bytes stream and rebuilds the same lists, turning each stored
 * argument back into a CommandBlockStringArg through Init, so placeholders and sub-arguments are
 * rebuilt rather than stored. Commands with an empty type come back as the shared
 * CommandData.Default, which keeps command positions, and so the positions the tags point at,
 * unchanged.
 */
using System;
using System.IO;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Collections;
using MoonCommonLib;
using PbLocal;
using UnityEngine;

namespace ZalnoRel.CommandSystem
{
    public class CommandBlockBinaryCompiler
    {
        /// <summary>
        /// 生成剧本二进制文件
        /// 不含动态参数
        /// 在发布模式下把剧本文本转换为二进制结构
        /// </summary>
        public static void CompileCommandBlockData(string path, CommandBlockData blockData)
        {
            // File.Create overwrites any file already at path; the using block disposes the stream
            // after the write.
            using (var outputStream = File.Create(path))
            {
                var localCommandBlockData = ToCommandBlockData(blockData);
                localCommandBlockData.WriteTo(outputStream);
            }
        }

        private static MCommandBlockData ToCommandBlockData(CommandBlockData blockData)
        {
            var localCommandBlockData = new MCommandBlockData();
            foreach (var kv in blockData.TagDict)
            {
                // Each tag's position is stored as its TagDict value, an index into Commands.
                localCommandBlockData.TagList.Add(ToCommandTagData(kv.Key, kv.Value));
            }

            foreach (var commandData in blockData.Commands)
            {
                localCommandBlockData.CommandList.Add(ToCommandData(commandData));
            }

            foreach (var commandTrigger in blockData.Triggers)
            {
                localCommandBlockData.TriggerList.Add(ToCommandTrigger(commandTrigger));
            }

            return localCommandBlockData;
        }

        private static MCommandTagData ToCommandTagData(string tag, int lineNum)
        {
            var commandTagData = new MCommandTagData
            {
                TagName = tag,
                LineNumber = lineNum
            };
            return commandTagData;
        }

        private static MCommandTrigger ToCommandTrigger(TriggerData commandTrigger)
        {
            var pbTrigger = new MCommandTrigger()
            {
                ActionTag = commandTrigger.ActionTag,
                ConditionArg = ToCommandArgData((CommandBlockStringArg) commandTrigger.ConditionArg, false),
                EventName = commandTrigger.EventName,
                TriggerName = commandTrigger.TriggerName
            };
            return pbTrigger;
        }
        private static MCommandData ToCommandData(CommandData commandData)
        {
            var pbData = new MCommandData();
            // Placeholder commands have a null type; storing "" lets FromCommandBlockData
            // recognise them.
            pbData.CommandType = commandData.commandType ?? string.Empty;
            pbData.LineNumber = commandData.lineNumber;

            var args = commandData.args;
            for (int i = 0; i < args.Count; i++)
            {
                bool needTranslate = false;
                var arg = args[i];
                int[] translateArgIndexs;
                // Example: if the table maps this command type to {1}, only the second argument is
                // stored as a localization key and the others keep their text.
                if (!string.IsNullOrEmpty(pbData.CommandType) &&
                    CommandConst.NeedTranslateArgIndexs.TryGetValue(pbData.CommandType, out translateArgIndexs))
                {
                    needTranslate = translateArgIndexs.Contains(i);
                }
                // Same cast rule as for triggers: each argument must be a CommandBlockStringArg.
                pbData.Args.Add(ToCommandArgData((CommandBlockStringArg) arg, needTranslate));
            }

            return pbData;
        }

        private static MCommandArgData ToCommandArgData(CommandBlockStringArg arg, bool needTranslate)
        {
            var pbArg = new MCommandArgData
            {
            };
            // Exactly one of LocalizationId or Value is set; the reader picks one by checking
            // whether LocalizationId is non-zero.
            if (needTranslate)
            {
                // Uses OriginString, the text before placeholder substitution, so reading it back
                // and running Init again rebuilds the same sub-arguments.
                pbArg.LocalizationId =  MSingleton<StringPoolManager>.singleton.GetKey(arg.OriginString);
            }
            else
            {
                pbArg.Value = arg.OriginString;
            }            
            return pbArg;
        }

        #region 反序列化剧本

        /// <summary>
        /// 读取编译后的命令剧本脚本
        /// </summary>
        public static CommandBlockData ReadPbCommandScript(string location)
        {
            Stream reader;
            // For the listed locations, a loose file under Application.dataPath/Bytes is tried
            // first, falling back to the resource loader when it does not exist.
            switch (location)
            {
                case "CommandScript/Task/1030":
                case "CommandScript/Task/1028":
                case "CommandScript/Task/1029":
                case "CommandScript/Task/1027":
                case "CommandScript/NPC/15862":
                {
                    string ioPath = Application.dataPath + "/Bytes/" + location + ".bytes";
                    if (File.Exists(ioPath))
                    {
                        reader = File.OpenRead(ioPath);
                    }
                    else
                    {
                        reader = MoonCommonLib.MSingleton<MResLoader>.singleton.ReadStream(location, ".bytes", true);
                    }
                    break;
                }
                default:
                    reader = MoonCommonLib.MSingleton<MResLoader>.singleton.ReadStream(location, ".bytes", true);
                    break;
            }

            // A missing script is logged and yields null, which callers must check for.
            if (reader == null)
            {
                MDebug.singleton.AddErrorLog("无法找到剧本!!!!" + location);
                return null;
            }

            // Disposes the stream whether parsing succeeds or throws.
            using (reader)
            {
                var pbdata = MCommandBlockData.Parser.ParseFrom(reader);

                return FromCommandBlockData(pbdata);
            }
        }

        private static CommandBlockData FromCommandBlockData(MCommandBlockData pbdata)
        {
            var data = new CommandBlockData();
            var tagDict = pbdata.TagList;
            foreach (var tagData in tagDict)
            {
                // Dictionary.Add throws if the data repeats a tag name.
                data.TagDict.Add(tagData.TagName, tagData.LineNumber);
            }

            var commandDatas = pbdata.CommandList;
            foreach (var commandData in commandDatas)
            {
                // An empty type marks a placeholder; reusing the shared default keeps Commands
                // indices equal to the ones recorded in the tags.
                if (string.IsNullOrEmpty(commandData.CommandType))
                {
                    data.Commands.Add(CommandData.Default);
                }
                else
                {
                    data.Commands.Add(FromCommandData(commandData));
                }
            }

            var commandTriggerDatas = pbdata.TriggerList;
            foreach (var commandTriggerData in commandTriggerDatas)
            {
                data.Triggers.Add(FromCommandTrigger(commandTriggerData));
            }
            return data;
        }
        

        private static CommandData FromCommandData(MCommandData pbdata)
        {
            var data = new CommandData()
            {
                commandType = pbdata.CommandType,
                lineNumber = pbdata.LineNumber,
            };

            var args = pbdata.Args;
            foreach (var pbArg in args)
            {
                data.args.Add(FromCommandArgData(pbArg));
            }
            return data;
        }

        private static CommandBlockStringArg FromCommandArgData(MCommandArgData pbdata)
        {
            // Protobuf's default of 0 means no localization id, so 0 falls through to the stored
            // Value.
            if (pbdata.LocalizationId != 0)
            {
                var str = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pbdata.LocalizationId);
                // A new instance rather than a pooled one; Init parses the text into placeholders
                // again.
                return new CommandBlockStringArg().Init(str);
            }
            else
            {
                return new CommandBlockStringArg().Init(pbdata.Value);
            }
        }

        private static TriggerData FromCommandTrigger(MCommandTrigger pbdata)
        {
            var commandTrigger = new TriggerData()
            {
                ActionTag = pbdata.ActionTag,
                ConditionArg = FromCommandArgData(pbdata.ConditionArg),
                EventName = pbdata.EventName,
                TriggerName = pbdata.TriggerName
            };
            return commandTrigger;
        }

        #endregion
    }
}
