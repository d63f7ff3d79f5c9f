/*
 * Asks the elf manager to find the elf of a configured NPC, but only when that NPC is found in the
 * viewport and has a positive ElfID. An Npcid of 0, an NPC outside the viewport or an ElfID not
 * above 0 each return false without a request. On success it logs the NPC uid and ElfID before
 * sending the request.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Rendering;

namespace ZalnoRel
{
    public class MSceneTriggerResultClientFindElf : MSceneTriggerResult
    {
        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultClientFindElf>.Release(this);
        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            if (_data.ClientFindElf.Npcid == 0)
            {
                return false;
            }
            MNpc npc = MSingleton<MNpcMgr>.singleton.FindNpcInViewport(_data.ClientFindElf.Npcid);
            if (null != npc)
            {
                ulong uid = npc.UID;
                // The request is keyed by the NPC's uid, not its ElfID; the ElfID only decides
                // whether a request is made.
                if (npc.AttrNPC.NpcData.ElfID <= 0)
                {
                    return false;
                }
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("uid {0}, npc.AttrNPC.NpcData.ElfID {1}", uid, npc.AttrNPC.NpcData.ElfID));
                MSingleton<MElfMgr>.singleton.FindElfRequest(uid);
                return true;
            }
            return false;
        }

        protected override void OnInit()
        {

        }

        protected override void OnUninit()
        {

        }

        protected override void OnStart()
        {

        }

        protected override void OnStop()
        {

        }
    }
}
