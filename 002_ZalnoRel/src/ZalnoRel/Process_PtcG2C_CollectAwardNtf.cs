/*
 * Ends a collection on the client when the server reports its result. Fishing raises a rod-up
 * event on the local player. Every other collect type ends collection on the entity named by the
 * collection uid and, if the message asks, moves it to the destroy state. If that entity is a
 * collection object, a global success event is also broadcast with its data id.
 */
using Google.Protobuf;

namespace ZalnoRel
{
class Process_PtcG2C_CollectAwardNtf
{
    public static void Process(PtcG2C_CollectAwardNtf roPtc)
    {
        switch (roPtc.Data.CollectType)
        {
            // Mining and Food fall through to default, so they share the path of any unlisted
            // type.
            case TALNEVEX.LifeSkillType.Mining:
            case TALNEVEX.LifeSkillType.Food:
            default:
                {
                    var u = roPtc.Data.CollectionUid;
                    var entity = MEntityMgr.singleton.GetEntity(u);
                    if (entity != null)
                    {
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_EndCollect, entity, null);
                        if (roPtc.Data.IsNeedDelete)
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_CollectionStateToDestory, entity, null);
                    }
                    // The as-cast gives null when the entity is missing or is not an MCollection,
                    // so the global event fires only for collection objects.
                    var carollEntity = entity as MCollection;
                    if (carollEntity != null)
                    {
                        MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_PlayerCollectSucc,
                            MCommonEventArgs<int>.Get(carollEntity.Data.Id));
                    }
                }
                break;
            case TALNEVEX.LifeSkillType.Fishing:
                // Fishing ignores CollectionUid and always targets the local player entity.
                MEventMgr.singleton.FireEvent(MEventType.MEvent_FishingUpRod, MEntityMgr.singleton.PlayerEntity, null);
                break;
        }
    }
}
}
