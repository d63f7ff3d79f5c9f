/*
 * Clears the player's local buffs recorded in the shared CommandBlockManager.CommandLocalBuffList,
 * returns every entry to the pool and empties the list.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public class RemoveLocalBuffCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            if (MEntityMgr.singleton.PlayerEntity == null)
            {
                MDebug.singleton.AddErrorLog("RemoveLocalBuffCommand fail, player is null");
                FinishCommand();
                return;
            }
            // The component clear receives the list while it still holds its entries; only
            // afterward are they released.
            MEntityMgr.singleton.PlayerEntity.GetMComponent<MLocalBuffComponent>()?.ClearLocalBuffs(CommandBlockManager.CommandLocalBuffList);
            for (var i = CommandBlockManager.CommandLocalBuffList.Count - 1; i >= 0; i--)
            {
                MActionObjectPool<DeleteLocalBuffInfo>.Release(CommandBlockManager.CommandLocalBuffList[i]);
            }

            CommandBlockManager.CommandLocalBuffList.Clear();
            FinishCommand();
        }
    }
}
