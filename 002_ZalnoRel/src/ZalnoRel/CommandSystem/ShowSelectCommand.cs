/*
 * Asks Lua to show a selection under ENUM_COMMAND_SHOW_SELECT. With exactly two arguments it sends
 * the speaker flag and the content; otherwise it sends only this command. On these paths it does
 * not finish itself.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{

    [CommandArgsAttribute("是否为玩家说话", typeof(bool), 0, true)]//param  0
    [CommandArgsAttribute("内容", typeof(string), 1, true, isMultiLine: true )]//param  1
    public class ShowSelectCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();

            var luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            if (luaEngine == null)
            {
                MDebug.singleton.AddErrorLog("ShowSelectCommand luaEngine is null");
                FinishCommand();
                return;
            }
            else
            {
                // During a talk, a block with a positive integer NPCId constant is checked against
                // the Lua CommandMacro.NPCId. If that value is positive and differs, the command
                // logs and finishes without showing anything. E.g. constant 12 with macro 15 is
                // skipped, while macro 0 or 12 shows.
                if (MPlayerInfo.singleton.IsTalking)
                {
                    var constNpcIdObj = Block.GetBlockConst("NPCId");
                    int constNpcId;
                    if (constNpcIdObj != null && int.TryParse(constNpcIdObj.ToString(),out constNpcId) && constNpcId > 0)
                    {
                        luaEngine.Require("Command/CommandMacro");
                        var npcid = luaEngine.InvokeFunc<int>("CommandMacro.NPCId");
                        if (npcid > 0 && npcid != constNpcId)
                        {
                            MDebug.singleton.AddRedLog($"因为当前对话npc:{npcid}不是触发本block的npc:{constNpcId}，此命令直接忽略");
                            FinishCommand();
                            return;
                        }
                    }
                }
                
                if (Args.Count==2)
                {
                    // bool.Parse accepts only true or false text, case-insensitively.
                    luaEngine.SendMessageToLua<ShowSelectCommand, bool, string>("ENUM_COMMAND_SHOW_SELECT", this, bool.Parse(Args[0].Value), Args[1].Value);
                }
                else
                {
                    luaEngine.SendMessageToLua<ShowSelectCommand>("ENUM_COMMAND_SHOW_SELECT", this);
                }
                
            }
           
        }
      
    }   
}
