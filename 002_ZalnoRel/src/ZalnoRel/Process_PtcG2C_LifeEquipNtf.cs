/*
 * Reads the player's life-skill equipment from the notification, taking one id for the Fod slot
 * and one for the Seat slot. It then fires a fishing-item change event on the player entity that
 * carries both ids.
 */
using ZalnoRel;
using MoonCommonLib;
using System;

namespace ZalnoRel
{
    class Process_PtcG2C_LifeEquipNtf
    {
        public static void Process(PtcG2C_LifeEquipNtf roPtc)
        {
            int equipId1 = 0;
            int equipId2 = 0;
            // Entries of other types are ignored, and if two entries share a type, the later one
            // wins. For example, [Fod 101, Seat 202] gives 101 and 202.
            for (int i = 0; i < roPtc.Data.Equip.Count; i++)
            {
                TALNEVEX.LifeEquipInfo lifeEquipInfo = roPtc.Data.Equip[i];
                if (lifeEquipInfo.Type == TALNEVEX.LifeEquipType.Fod)
                {
                    equipId1 = lifeEquipInfo.EquipId;
                }
                else if (lifeEquipInfo.Type == TALNEVEX.LifeEquipType.Seat)
                {
                    equipId2 = lifeEquipInfo.EquipId;
                }
            }
            // Zero stands for no item. If neither slot was found, no event fires. If only one slot
            // was found, the event still fires, with 0 for the other slot.
            if (equipId1 == 0 && equipId2 == 0)
            {
                return;
            }
            // The event args come from the shared pool rather than being newly constructed.
            MFishingEventArgs mFishingEventArgs = MEventPool<MFishingEventArgs>.GetEvent();
            mFishingEventArgs.carrayItemId = equipId1;
            mFishingEventArgs.seatItemId = equipId2;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_FishingItemChange, MSingleton<MEntityMgr>.singleton.PlayerEntity, mFishingEventArgs);
        }
    }
}
