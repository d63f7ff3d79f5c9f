/*
 * Shows a line of talk through Lua under ENUM_COMMAND_NPC_TLAK with the speaker flag and text. If
 * a third argument is present, its voice clip id plays first. The command does not finish itself.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("是否为玩家说话", typeof(bool))]//param  0
    [CommandArgsAttribute("说话内容", typeof(string), 1, isMultiLine: true )]//param  1
    [CommandArgsAttribute("音效配置", typeof(int), 2,true)]  //param 2
    public class TalkCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();
            if (Args.Count > 2)
            {
                MSingleton<MAudioMgr>.singleton.PlayCV(int.Parse(Args[2].Value));
            }
            var luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            luaEngine.SendMessageToLua<TalkCommand, bool, string>("ENUM_COMMAND_NPC_TLAK", this, bool.Parse(Args[0].Value), Args[1].Value);
        }
      
 }   
}
