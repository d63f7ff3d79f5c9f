/*
 * Holds one trigger's settings. When its event fires, it builds a command block, copies the
 * event's arguments onto the block as constants and evaluates the condition against that block. If
 * the condition parses as true, it starts the block at the action tag. Init must run before
 * Trigger, and Release clears every property.
 */
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel.CommandSystem
{
    // 注册EVENT块， 生成对象 EVENT主体 触发器容器===========================================
    internal class CommandTrigger
    {
        internal string EventName { get; private set; } // 触发指令
        internal string TriggerName { get; private set; } // 触发器名字
        internal CommandBlockStringArg Condition { get; private set; } // 触发条件
        internal string ActionTag { get; private set; } // 触发Tag 
        internal string ActionLocation { get; private set; } // 触发Tag查询路径
        internal CommandBlockData BlockData { get; private set; } // 单例指令 没有值 
        /// <summary>
        /// A tag such as "Quest/A:Start" becomes location "Quest/A" and tag "Start", and only the
        /// part after the first colon is kept as the tag. Without a colon the location stays null
        /// and Trigger builds from the given block data. Always returns true.
        /// </summary>
        internal bool Init(TriggerData data, CommandBlockData blockData)
        {
            EventName = data.EventName;
            TriggerName = data.TriggerName;
            Condition = data.ConditionArg as CommandBlockStringArg;
            ActionTag = data.ActionTag;
            BlockData = blockData;
            if (ActionTag.Contains(":"))
            {
                string[] str = data.ActionTag.Split(':');
                ActionLocation = str[0];
                ActionTag = str[1];
            }
            return true;
        }

        internal void Trigger(Dictionary<string, object> args)
        {
            CommandBlock block;
            // 如果激活路径为空加载单例指令 
            if (ActionLocation == null)
            {
                block = CommandBlock.CreateBlock(BlockData);
            }
            else
            {
                // 激活路径不为空加载指定指令
                // 拼接CommandScript的目录前缀
                block = CommandBlock.CreateBlockWithLocation("CommandScript/" + ActionLocation);
                
            }
            // 加载指令为空 不继续
            if (block == null)
            {
                MDebug.singleton.AddErrorLog("Trigger " + TriggerName + " 给出的Block " + ActionLocation + " 并不存在");
                return;
            }
            
            if (args != null)
            {
                //激活条件传递 
                foreach (var item in args)
                {
                    // Constants are added before the condition is bound and read, so its value is
                    // computed with them present.
                    block.AddBlockConst(item.Key, item.Value);
                }
            }
            Condition.SetBlock(block);

            bool bVal;
            // 执行条件解析失败
            if (!bool.TryParse(Condition.Value, out bVal))
            {
                MDebug.singleton.AddErrorLog("Trigger " + TriggerName + " 的条件参数解析失败");
                return;
            }
            // 触发条件不满足返回 不继续
            if (!bVal)
            {
                return;
            }
            // The tag is checked only when it is non-empty and the block has a tag dictionary, so
            // an empty tag goes straight to StartBlock.
            if (!string.IsNullOrEmpty(ActionTag) &&
                block?.BlockData?.TagDict != null &&
                !block.BlockData.TagDict.ContainsKey(ActionTag))
            {
                MDebug.singleton.AddErrorLog("Trigger " + TriggerName + " 给出的Tag " + ActionTag + " 并不存在于 " + ActionLocation);
                return;
            }
            block.StartBlock(ActionTag);

        }
        internal void Release()
        {
            EventName = null;
            TriggerName = null;
            Condition = null;
            ActionTag = null;
            ActionLocation = null;
            BlockData = null;
        }
    }
}
