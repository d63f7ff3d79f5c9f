/*
 * Runs a server-requested AI command script for an NPC found in the viewport. A missing NPC, or a
 * script that yields no block, ends it without effect. The block receives the NPC id as the
 * constant NPCId before it starts with the message's Tag.
 */
using TALNEVEX;
using ZalnoRel.CommandSystem;
namespace ZalnoRel
{
    internal class Process_PtcG2C_AIStartCommandScript
    {
        public static void Process(PtcG2C_AIStartCommandScript roPtc)
        {
            MNpc npc = MoonCommonLib.MSingleton<MNpcMgr>.singleton.FindNpcInViewport(roPtc.Data.Id, false);
            if (npc == null)
            {
                return;
            }
            CommandBlock block = CommandBlock.CreateBlockWithLocation(roPtc.Data.CommandScript);
            if (block == null)
            {
                return;
            }
            block.AddBlockConst("NPCId", roPtc.Data.Id);
            // The callback is registered before StartBlock, so when the block finishes the server
            // is sent CallbackAiEvent along with this NPC's UID.
            block.AddCallback(finishedBlock =>
            {
                PtcC2G_SendToSceneAINtf ptc = PtcC2G_SendToSceneAINtf.GetInstance();
                ptc.Data.EventName = roPtc.Data.CallbackAiEvent;
                ptc.Data.EntityUuid = npc.UID;
                MoonCommonLib.MSingleton<MNetClient>.singleton.Send(ptc);
            });
            block.StartBlock(roPtc.Data.Tag, "");
        }
    }
}
