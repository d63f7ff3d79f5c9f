/*
 * Resizes an entity from a server notification. It looks up the target entity by uuid, then asks
 * the special-box manager to shrink it while time remains, or to restore its big size otherwise.
 */
using ZalnoRel;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_BodyChangeNtf
    {
        static public void Process(PtcG2C_BodyChangeNtf roPtc)
        {
            TALNEVEX.BodyChangeData data = roPtc.Data;
            MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(data.TargetUuid, true);
            // If no entity matches the uuid, the packet is dropped.
            if(entity != null)
            {
                // A LeftTime of 0 or less means the small state is over. For example, LeftTime 5
                // shrinks the entity and 0 makes it big again.
                if(data.LeftTime > 0)
                {
                    MSingleton<MSpecialBoxMgr>.singleton.ChangeBodyToSmall(entity);
                }
                else
                {
                    MSingleton<MSpecialBoxMgr>.singleton.ChangeBodyToBig(entity);
                }
            }
        }
    }
}
