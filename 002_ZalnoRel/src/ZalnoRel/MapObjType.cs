/*
 * Map object kinds numbered 0 through 14 in declaration order; inserting a member shifts every
 * later value.
 */
namespace ZalnoRel
{
    public enum MapObjType
    {
        MazeDungRoom,

        TrsDoor,

        Npc,

        Teammate,

        NormalEntity,

        Path,

        PathDest,

        TaskNpc,

        WorldEvent,

        WorldEventCarrior,

        Delegate,

        TaskNavIcon,

        DungeonTarget,

        DynamicNpc,

        TaskNavIconBigMap
    }
}
