/*
 * Holds the shared state behind command blocks: a small cache of parsed scripts keyed by location
 * hash, global script variables, the block running for each task, NPC use counts and the set of
 * running blocks. Blocks register themselves when they start and remove themselves when they quit.
 * Internal callbacks added to each block undo its task and NPC entries when the block ends. On a
 * scene switch, ClearWorkingBlock interrupts every running block, first letting each one jump to a
 * line it marked for that case.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public class CommandBlockManager : MSingleton<CommandBlockManager>
    {
        /// <summary>
        /// Keyed by the hash of a script location; removeOldBlocks keeps it at CachedBlockCount
        /// entries.
        /// </summary>
        private static readonly Dictionary<uint, CommandBlockData> CommandScriptCache = new Dictionary<uint, CommandBlockData>();
        internal static Dictionary<string, object> GlobalVarDict = new Dictionary<string, object>();
        public static readonly List<DeleteLocalBuffInfo> CommandLocalBuffList = new List<DeleteLocalBuffInfo>();
        private const int CachedBlockCount = 5;
        // npcId, useCount
        public static Dictionary<int, int> UsingNpc = new Dictionary<int, int>();

        /// <summary>
        /// 传送前会中断脚本，将脚本的执行时机提到传送后，注册这个标记
        /// 待传送的时候执行
        /// 要求前置脚本确传送的时候不会运行
        /// </summary>
        public const string InterruptWhenSwitchScene = "InterruptWhenSwitchScene";

        /// <summary>
        /// True only while at least one block counted against the NPC through AddUsingNpc is still
        /// running.
        /// </summary>
        public static bool IsNpcUsing( int npcId )
        {
            int useCount;
            if ( UsingNpc.TryGetValue( npcId, out useCount ) )
            {
                return useCount > 0;
            }

            return false;
        }

        #region 任务脚本运行及中断相关相关

        private static readonly Dictionary<int, CommandBlock> TaskRunningBlock = new Dictionary<int, CommandBlock>();

        /// <summary>
        /// Any previous block for the same task is quit, without user callbacks, before the new one
        /// is added. The order matters because the old block's internal callback removes the entry
        /// for taskId, and after the Add that entry would be the new block. The new block's own
        /// callback removes the entry when it ends.
        /// </summary>
        public static void SetTaskBlock( int taskId, CommandBlock block )
        {
            if ( block == null ) return;

            if ( TaskRunningBlock.ContainsKey( taskId ) )
            {
                TaskRunningBlock[taskId].Quit( false );
                TaskRunningBlock.Remove( taskId );
            }

            TaskRunningBlock.Add( taskId, block );

            block.AddInternalCallback( ( CommandBlock b ) =>
            {
                TaskRunningBlock.Remove( taskId );
            } );
        }

        public static void SkipAllTaskBlock()
        {
            var tempList = MListPool<CommandBlock>.Get();
            // Blocks are copied first because each Quit runs an internal callback that removes the
            // block from TaskRunningBlock.
            foreach ( var pair in TaskRunningBlock )
            {
                tempList.Add( pair.Value );
            }
            // 逆序退出，先执行的最后退出
            for ( int i = tempList.Count - 1; i >= 0; i-- )
            {
                tempList[i].Quit( false );
            }
            MListPool<CommandBlock>.Release( tempList );
        }

        /// <summary>
        /// Quitting also removes the entry, through the internal callback added in SetTaskBlock.
        /// Returns false when no block runs for the task.
        /// </summary>
        public static bool SkipTaskBlock( int taskId )
        {
            CommandBlock taskBlock;
            if ( TaskRunningBlock.TryGetValue( taskId, out taskBlock ) )
            {
                taskBlock.Quit( false );
                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Trigger setup runs first because its Init clears the named triggers, which would
        /// otherwise wipe any trigger the global script adds from its oninitglobal tag.
        /// </summary>
        public override bool Init()
        {
            CommandBlockTriggerManager.Init();
            CommandBlock.OpenAndRunBlock( "CommandScript/System/Global", "oninitglobal" );
            return base.Init();
        }

        public override void OnLogout( bool clearAccountData = true )
        {
            SkipAllTaskBlock();
            CommandBlockTriggerManager.Logout();
        }

        public override void Uninit()
        {
            SkipAllTaskBlock();
            CommandBlockTriggerManager.Uninit();
            base.Uninit();
        }

        public void OnLeaveScene()
        {
            UsingNpc.Clear();
        }

        /// <summary>
        /// Drops every cached script and every global variable, so later runs analyze their scripts
        /// again.
        /// </summary>
        public void ClearCache()
        {
            CommandScriptCache.Clear();
            GlobalVarDict.Clear();
        }

        public bool GetCachedCommandBlockData( uint hash, out CommandBlockData data )
        {
            return CommandScriptCache.TryGetValue( hash, out data );
        }

        /// <summary>
        /// A duplicate hash is logged and replaced rather than throwing; each add may then evict
        /// the oldest entry.
        /// </summary>
        public void AddCommandBlockData( uint hash, CommandBlockData data )
        {
            if ( CommandScriptCache.ContainsKey( hash ) )
            {
                MSingleton<MDebug>.singleton.AddErrorLog( $"AddCommandBlockData error, duplicate add hash:{hash}" );
                CommandScriptCache.Remove( hash );
            }

            CommandScriptCache.Add( hash, data );
            removeOldBlocks();
        }

        // 删除最老的脚本数据
        private void removeOldBlocks()
        {
            // Example: with CachedBlockCount 5, a sixth entry causes the one with the smallest
            // CreateTime to be removed; one entry goes per add.
            if ( CommandScriptCache.Count <= CachedBlockCount ) return;
            uint key = 0;
            var earliestTime = -1f;
            foreach ( var item in CommandScriptCache )
            {
                if ( earliestTime < 0 || item.Value.CreateTime < earliestTime )
                {
                    earliestTime = item.Value.CreateTime;
                    key = item.Key;
                }
            }

            if ( key != 0 )
            {
                CommandScriptCache.Remove( key );
            }
        }

        /// <summary>
        /// 是否npc可以使用脚本
        /// </summary>
        /// <param name="commandScript">脚本名称</param>
        /// <param name="commandTag">脚本标签</param>
        /// <param name="npcId"></param>
        /// <returns></returns>
        public static bool CouldNpcUseCommandScript( string commandScript, string commandTag, int npcId )
        {            
            // Both script name and tag must be non-empty, and the NPC must not be in use by any
            // block.
            if ( string.IsNullOrEmpty( commandScript ) || string.IsNullOrEmpty( commandTag ) )
            {
                return false;
            }

            return !IsNpcUsing( npcId );
        }

        /// <summary>
        /// Counts one more block using the NPC. The internal callback takes the count back when the
        /// block quits and deletes the entry at zero; its ContainsKey check covers OnLeaveScene
        /// having cleared the table first.
        /// </summary>
        public static void AddUsingNpc( CommandBlock block, int npcId )
        {
            if ( !UsingNpc.ContainsKey( npcId ) )
            {
                UsingNpc.Add( npcId, 0 );
            }

            UsingNpc[npcId]++;

            block.AddInternalCallback( _ =>
            {
                if ( !UsingNpc.ContainsKey( npcId ) ) return;

                UsingNpc[npcId]--;
                if ( UsingNpc[npcId] == 0 )
                {
                    UsingNpc.Remove( npcId );
                }
            } );
        }

        #region 运行中脚本保存

        private static readonly Dictionary<int, CommandBlock> _workingBlock = new Dictionary<int, CommandBlock>();

        /// <summary>
        /// When false, the working-block table is neither updated nor cleared.
        /// </summary>
        public static bool RefWorkingBlock = true;

        public static void AddWorkingBlock( CommandBlock block )
        {
            if ( !RefWorkingBlock ) return;
            if ( block == null || !block.Running ) return;
            if ( _workingBlock.ContainsKey( block.BlockUID ) ) return;
            _workingBlock.Add( block.BlockUID, block );
        }

        public static void RemoveWorkingBlock( CommandBlock block )
        {
            if ( !RefWorkingBlock ) return;
            if ( block == null ) return;
            if ( _workingBlock.ContainsKey( block.BlockUID ) )
            {
                _workingBlock.Remove( block.BlockUID );
            }
        }

        public static void ClearWorkingBlock()
        {
            if ( !RefWorkingBlock ) return;
            // Block ids are copied because interrupting a block makes it call RemoveWorkingBlock,
            // which changes _workingBlock during the loop; the TryGetValue below skips blocks that
            // are already gone by their turn.
            var blockIdList = MHashPool<int>.Get();
            foreach ( var pair in _workingBlock )
            {
                blockIdList.Add( pair.Key );
            }

            try
            {
                foreach ( var blockUid in blockIdList )
                {
                    CommandBlock block;
                    if ( !_workingBlock.TryGetValue( blockUid, out block ) ) continue;
                    interruptBlock( block );
                    _workingBlock.Remove( blockUid );
                }
            }
            catch ( Exception ex )
            {
                MSingleton<MDebug>.singleton.AddErrorLog( $"[CommandBlockManager] ClearWorkingBlock exception:{ex}" );
            }
            // Clears whatever is left, including entries the loop did not reach if an interruption
            // threw.
            _workingBlock.Clear();
            MHashPool<int>.Release( blockIdList );
        }

        private static void interruptBlock( CommandBlock block )
        {
            if ( block == null || !block.Running ) return;
            var value = block.GetCustomVar( InterruptWhenSwitchScene );
            int customLineNum;
            if ( value != null && int.TryParse( value.ToString(), out customLineNum ) && customLineNum > block.CurrentLine )
            {
                block.ModifyCurrentLine( customLineNum - block.CurrentLine - 1 );
                block.TodoNextLine();
            }

            // The lines run after the jump may already have ended the block; otherwise it is
            // interrupted here, with user callbacks.
            if ( block.Running )
            {
                block.Interrupt();
            }
        }

        #endregion
    }
}
