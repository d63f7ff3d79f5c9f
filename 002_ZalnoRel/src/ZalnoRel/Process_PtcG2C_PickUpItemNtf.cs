/*
 * Passes a pickup notification's item uid and picking role id to the entity manager's drop
 * handling.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_PickUpItemNtf
    {
        public static void Process(PtcG2C_PickUpItemNtf roPtc)
        {
            MSingleton<MEntityMgr>.singleton.OnPickDrop(roPtc.Data.ItemUid, roPtc.Data.RoleId);
        }
    }
}
