/*
 * Applies a list of local buffs to the player and keeps the shared
 * CommandBlockManager.CommandLocalBuffList in step. Before applying, entries whose timeToken is 0
 * are removed and returned to the pool. After applying, any entry still at 0 gets a delete time
 * token.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("BuffId", typeof(int[]))]
    public class AddLocalBuffCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            if (MEntityMgr.singleton.PlayerEntity == null)
            {
                MDebug.singleton.AddErrorLog("AddLocalBuffCommand fail, player is null");
                FinishCommand();
                return;
            }
            var buffIds = Args[0].Value.GetValue<int[]>();
            // Walks backward so RemoveAt does not shift entries not yet visited.
            for (var i = CommandBlockManager.CommandLocalBuffList.Count - 1; i >= 0; i--)
            {
                var data = CommandBlockManager.CommandLocalBuffList[i];
                if (data.timeToken == 0)
                {
                    CommandBlockManager.CommandLocalBuffList.RemoveAt(i);
                    MActionObjectPool<DeleteLocalBuffInfo>.Release(data);
                }
            }
            // With the null-conditional call, a player without the component skips the apply but
            // still runs the token loop.
            MEntityMgr.singleton.PlayerEntity.GetMComponent<MLocalBuffComponent>()?.LocalApplyBuff(buffIds, CommandBlockManager.CommandLocalBuffList);
            foreach (var data in CommandBlockManager.CommandLocalBuffList)
            {
                if (data.timeToken == 0)
                {
                    data.SetDeleteTimeToken();
                }
            }
            FinishCommand();
        }
    }
}
