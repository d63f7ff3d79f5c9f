/*
 * Finds which elf an entity carries, taken from NPC data for NPCs or from entity table data
 * otherwise. It then asks the server to find that elf, unless a per-elf flag in the player
 * settings says it was already found. When the reply arrives, OnFinishFindElf hides the NPC entity
 * and sets that flag, so later requests for the same elf are skipped.
 */
using MoonSerializable;
using MoonCommonLib;
namespace ZalnoRel
{
    public class MElfMgr : MSingleton<MElfMgr>
    {
        public void FindElfRequest(ulong uid)
        {
            int elfId = 0;
            var entity = MEntityMgr.singleton.GetEntity(uid);
            if (entity == null)
            {
                return;
            }

            if (entity.IsNpc && entity.AttrNPC?.NpcData != null)
            {
                elfId = entity.AttrNPC.NpcData.ElfID;
            }
            else if (entity.AttrComp?.EntityTableData != null)
            {
                elfId = entity.AttrComp.EntityTableData.ElfId;
            }

            // An elf id of 0 means the entity has no elf or has none of that data, so no request
            // is sent.
            if (elfId == 0)
            {
                return;
            }

            //请求小精灵数据
            if (!UserDataManager.GetDataOrDef($"FindElf_{elfId}", MPlayerSetting.singleton.PLAYER_SETTING_GROUP, false))
            {
                RpcC2G_FindElf req = RpcC2G_FindElf.GetInstance();
                req.oArg.ElfUuid = uid;
                MNetClient.singleton.Send(req);
            }
        }

        public void OnFinishFindElf(TALNEVEX.BoliInfo res)
        {
            //寻找到小精灵，则隐藏身上的小精灵npc
            var entity = MEntityMgr.singleton.GetEntity(res.ElfUuid);
            if (entity != null && entity.IsNpc)
            {
                MNpcMgr.singleton.SetNpcVisibility(entity.ToNpc.AttrNPC.NpcID, false);
            }

            // The flag key is built from res.Id, so it suppresses later requests only if it
            // matches the elf id that FindElfRequest checked.
            UserDataManager.SetData($"FindElf_{res.Id}", MPlayerSetting.singleton.PLAYER_SETTING_GROUP, true);
        }
    }
}
