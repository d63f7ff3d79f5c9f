/*
 * Writes the first argument to the green debug log with a fixed prefix, then finishes.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("Log内容", typeof(string))]//param  0
	public class LogCommand:BaseCommand 
    {
        public override void HandleCommand()
        {
            MDebug.singleton.AddGreenLog("【剧本Log】" + Args[0].Value);

            FinishCommand();
        }
    
    }

}
