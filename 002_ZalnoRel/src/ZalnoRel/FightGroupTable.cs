/*
 * Gives access to the rows of the table loaded as "FightGroupTable" as cached RowData objects,
 * reached only by row position. Unlike a keyed table, it offers no lookup by value, so callers
 * must know the row index. A single static instance allocates its row cache on the first indexed
 * access, sized from Size, and fills each slot the first time that row is requested. Each RowData
 * reads its integer column and six string columns lazily, keeping each value after the first read,
 * and OnClear throws the cache away.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class FightGroupTable : IMCppTable
    {
        static readonly FightGroupTable _singleton = new FightGroupTable();
        public static FightGroupTable singleton { get { return _singleton; } }		

        /// <summary>
        /// Null until the first indexed access and again after OnClear; a slot holds a RowData only
        /// once that row has been read.
        /// </summary>
        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null) { return; }

            // Outside game running mode, an unloaded table is read through the loader before Size
            // is taken, so the array length counts the file's rows.
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && false == IsLoaded)//表格未加载且不是在游戏运行情况下加载
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged and gives null. Other values are cast and handled by
                // the uint indexer, so both share one bounds check and one cache.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // The check uses the current Size before any cache exists. With Size 5, for
                // example, index 5 logs and returns null, while index 4 continues.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;                    
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each row wrapper is built once, and later lookups of the same index return that
                // same object.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName { get { return "FightGroupTable"; } }

        public override void OnClear()
        {
            // The cache is dropped before the base clear, so the next access allocates a new array
            // from the Size then in effect.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Holds the row handle fetched once in the constructor. Each property caches its column in
        /// a nullable field, so the proxy is called at most once per column per RowData.
        /// </summary>
        public class RowData
        {
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            int? GroupPointer = null;
            /// <summary>
            /// 分组
            /// </summary>
            public  int Group
            {
                get
                {
                    // Every property repeats this check. It only logs, and the read still goes
                    // ahead.
                    if(!(FightGroupTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Group out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 is the only integer column. Columns 1 to 6 are each read as one
                    // string and returned as stored, with no splitting here.
                    if(GroupPointer == null) GroupPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
                    return GroupPointer.Value ;
                }
            }
            string RolePointer = null;
            /// <summary>
            /// 玩家阵营
            /// </summary>
            public  string Role
            {
                get
                {
                    if(!(FightGroupTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Role out of index, rowNum={0}", _rowNum);
                    }
                    // The string is cached on first read. If the proxy returns null, the field
                    // stays null and is read again next time.
                    if(RolePointer == null) RolePointer = RowDataProxy.GetValueString(RowDataPtr,1);
                    return RolePointer ;
                }
            }
            string MonsterPointer = null;
            /// <summary>
            /// 怪物
            /// </summary>
            public  string Monster
            {
                get
                {
                    if(!(FightGroupTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Monster out of index, rowNum={0}", _rowNum);
                    }
                    if(MonsterPointer == null) MonsterPointer = RowDataProxy.GetValueString(RowDataPtr,2);
                    return MonsterPointer ;
                }
            }
            string NeutralPointer = null;
            /// <summary>
            /// 中立
            /// </summary>
            public  string Neutral
            {
                get
                {
                    if(!(FightGroupTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Neutral out of index, rowNum={0}", _rowNum);
                    }
                    if(NeutralPointer == null) NeutralPointer = RowDataProxy.GetValueString(RowDataPtr,3);
                    return NeutralPointer ;
                }
            }
            string EnemyPointer = null;
            /// <summary>
            /// 敌对
            /// </summary>
            public  string Enemy
            {
                get
                {
                    if(!(FightGroupTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Enemy out of index, rowNum={0}", _rowNum);
                    }
                    if(EnemyPointer == null) EnemyPointer = RowDataProxy.GetValueString(RowDataPtr,4);
                    return EnemyPointer ;
                }
            }
            string SpecialNpcPointer = null;
            /// <summary>
            /// 特殊阵营NPC，只有客户端与客户端自己和服务器与服务器自己判定
            /// </summary>
            public  string SpecialNpc
            {
                get
                {
                    if(!(FightGroupTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SpecialNpc out of index, rowNum={0}", _rowNum);
                    }
                    if(SpecialNpcPointer == null) SpecialNpcPointer = RowDataProxy.GetValueString(RowDataPtr,5);
                    return SpecialNpcPointer ;
                }
            }
            string SpecialNpc2Pointer = null;
            /// <summary>
            /// 特殊阵营NPC，与：SpecialNpc 相敌对的，对于双方以外的所有其他阵营
            /// </summary>
            public  string SpecialNpc2
            {
                get
                {
                    if(!(FightGroupTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SpecialNpc2 out of index, rowNum={0}", _rowNum);
                    }
                    if(SpecialNpc2Pointer == null) SpecialNpc2Pointer = RowDataProxy.GetValueString(RowDataPtr,6);
                    return SpecialNpc2Pointer ;
                }
            }
        }

		
    };
}
