/*
 * Requests a find-elf action for an NPC in view. It parses the id, looks it up with
 * FindNpcInViewport and passes its UID to MElfMgr.
 */
using MoonCommonLib;
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("elfnpcId", typeof(int), showName: "npcid")]//param  0 精灵id
    public class FindElfCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            // An unparsable id or an NPC not in the viewport ends the command without logging.
            if (!int.TryParse(Args[0].Value, out var npcID))
            {
                FinishCommand();
                return;
            }
            var npcEntity = MNpcMgr.singleton.FindNpcInViewport(npcID);
            if (npcEntity == null)
            {
                FinishCommand();
                return;
            }
            MSingleton<MElfMgr>.singleton.FindElfRequest(npcEntity.UID);
            FinishCommand();
        }
        
    }
}
