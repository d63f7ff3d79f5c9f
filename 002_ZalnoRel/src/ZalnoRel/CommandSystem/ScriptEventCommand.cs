/*
 * Fires a named event at CommandBlockTriggerManager. Its parameters are parsed from the second
 * argument into a pooled dictionary, which is released right after the Trigger call, and then the
 * command finishes.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("事件名", typeof(string))]//param  0
    [CommandArgsAttribute("参数", typeof(string), 1)]//param  1
    public class ScriptEventCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();
            var eventName = Args[0].Value;
            var paramDict = MDictionaryPool<string,object>.Get();
            string[] paramArr = Args[1].Value.Split(',');
            foreach (string param in paramArr)
            {
                // Each comma piece is key:value, or a bare key mapped to itself. Later duplicates
                // overwrite earlier ones, and text after a second colon is ignored. E.g.
                // "a:1,b,a:2" gives a="2" and b="b".
                string[] valueArr = param.Split(':');
                if (valueArr.Length == 1)
                {
                    if (!paramDict.ContainsKey(valueArr[0]))
                    {
                        paramDict.Add(valueArr[0], valueArr[0]);
                    }
                    else
                    {
                        paramDict[valueArr[0]] = valueArr[0];
                    }
                }
                else
                {
                    if (!paramDict.ContainsKey(valueArr[0]))
                    {
                        paramDict.Add(valueArr[0], valueArr[1]);
                    }
                    else
                    {
                        paramDict[valueArr[0]] = valueArr[1];
                    }
                }
            }
            
            CommandBlockTriggerManager.Trigger(eventName, paramDict);
            // The dictionary is released only after Trigger returns, so it is valid for the whole
            // call.
            MDictionaryPool<string,object>.Release(paramDict);
            FinishCommand();
        }

    }
}
