/*
 * Splits the server's slot list into manual and auto slots by comparing each 1-based slot number
 * with the configured MaxManualSlot, and turns both into 0-based indexes. It then stores the
 * manual slots, notifies Lua and adds a skill point for each one, refreshes skills globally, and
 * finally stores the auto slots. Six pooled lists hold the parallel index, id and level values and
 * are released at the end.
 */
using Google.Protobuf;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_SetSkillSlot
    {
        public static void Process(PtcG2C_SetSkillSlot roPtc)
        {
            var slots = roPtc.Data.Slots;
            int maxManualSlot = MGlobalConfig.singleton.GetInt("MaxManualSlot");
            var manuals = MListPool<int>.Get();
            var manualSkillIds = MListPool<int>.Get();
            var manualSkillLevels = MListPool<int>.Get();
            var autos = MListPool<int>.Get();
            var autoSkillIds = MListPool<int>.Get();
            var autoSkillLevels = MListPool<int>.Get();
            foreach (var slot in slots)
            {
                // With MaxManualSlot 8, slot 3 becomes manual index 2, and slot 10 becomes auto
                // index 10-1-8 = 1.
                if (slot.Slot <= maxManualSlot)
                {
                    manuals.Add(slot.Slot - 1);
                    manualSkillIds.Add((int) slot.SkillId);
                    manualSkillLevels.Add((int) slot.SkillLevel);
                }
                else
                {
                    autos.Add(slot.Slot - 1 - maxManualSlot);
                    autoSkillIds.Add((int) slot.SkillId);
                    autoSkillLevels.Add((int) slot.SkillLevel);
                }
            }
            // The three arrays stay parallel: position i in each one describes the same slot.
            MPlayerInfo.singleton.SetSkillSlots(manuals.ToArray(), manualSkillIds.ToArray(), manualSkillLevels.ToArray(), false);

            for (int i = 0; i< manuals.Count; i++)
            {
                MGame.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_SHOW_NEW_BUFF_SKILL", manualSkillIds[i], manuals[i], -1);
                MPlayerInfo.singleton.AddSkillPoint(manualSkillIds[i]);                
            }

            // The global refresh fires after the manual slots are set but before the auto slots
            // are stored.
            MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_RefreshSkill);

            MPlayerInfo.singleton.SetAutoSkillSlots(autos.ToArray(), autoSkillIds.ToArray(), autoSkillLevels.ToArray(), false);

            // Release happens only after ToArray has copied each list, so the arrays already
            // handed on are not affected.
            MListPool<int>.Release(manuals);
            MListPool<int>.Release(manualSkillIds);
            MListPool<int>.Release(manualSkillLevels);
            MListPool<int>.Release(autos);
            MListPool<int>.Release(autoSkillIds);
            MListPool<int>.Release(autoSkillLevels);
        }
    }
}
