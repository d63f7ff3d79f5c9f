/*
 * Loads a command script and activates it. The listed locations always read the compiled binary;
 * other locations read it only in publish mode and otherwise parse the text script. When data
 * loads, it is stamped with the load time and location and each trigger is registered with the
 * trigger manager. Then the block under the "oninit" tag runs if that tag exists. Returns null
 * when the script can't be found.
 */
using LuaInterface;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel.CommandSystem
{
    public static class CommandBlockDataUtil
    {
        public static CommandBlockData AnalyzeCommandScript(string location, bool nocheck = false)
        {
            CommandBlockData data;
            switch (location)
            {
                case "CommandScript/Task/1030":
                case "CommandScript/Task/1028":
                case "CommandScript/Task/1029":
                case "CommandScript/Task/1027":
                case "CommandScript/NPC/15862":
                case "CommandScript/NPC/18331":
                case "CommandScript/Task/6046":
                case "CommandScript/Npc/18331":
                    data = CommandBlockBinaryCompiler.ReadPbCommandScript(location);
                    break;
                default:
                    if (MSingleton<MGameContext>.singleton.IsPublish)
                    {
                        data = CommandBlockBinaryCompiler.ReadPbCommandScript(location);
                    }
                    else
                    {
                        data = CommandBlockParser.ParseStringCommandScript(location, nocheck);
                    }
                    break;
            }
            
            if (data != null)
            {
                // Time.realtimeSinceStartup counts seconds since startup and is not affected by
                // time scale.
                data.CreateTime = Time.realtimeSinceStartup;
                data.Location = location;
                foreach (var triggerData in data.Triggers)
                {
                    CommandBlockTriggerManager.AddTrigger(triggerData, data);
                }
                
                // Triggers are already registered by the time the init block runs.
                if (data.TagDict != null && data.TagDict.ContainsKey(CommandBlockData.GlobalTag))
                {
                    CommandBlock.RunBlock(data, CommandBlockData.GlobalTag, location);
                }
            }
            return data;
        }

    }
}
