/*
 * Gives read access to the monster random table through one shared instance, with rows reached by
 * position or by group key. GetByGroupID maps the key to a row position through TableDataProxy,
 * then goes through the indexers, which allocate the row cache on first use and build each RowData
 * on demand. Each RowData reads its three columns lazily and keeps them. OnClear empties the
 * cache.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MonsterRandomTable : IMCppTable
    {
        public static MonsterRandomTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly MonsterRandomTable _singleton = new MonsterRandomTable();

        private RowData[] _rows = null; // 行缓存

        private void InitRows()
        {
            if (_rows != null)
                return;

            // Outside game running mode, the file is read here if the table is not loaded, before
            // Size sizes the cache.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            // 为了简化，每张表均加载所有行
            uint size = Size;
            _rows = new MonsterRandomTable.RowData[size];
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // Size is checked first. With Size 3, index 3 logs and returns null, and no cache
                // is allocated.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                    InitRows();
                if (_rows[idx] == null)
                {
                    _rows[idx] = new MonsterRandomTable.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        /// <summary>
        /// 表名
        /// </summary>
        public override string FileName { get { return "MonsterRandomTable"; } }
        /// <summary>
        /// 清理
        /// </summary>
        public override void OnClear()
        {
            // Dropping the cache makes the next access rebuild its rows from the current table
            // data instead of returning old ones.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByGroupID(int key)
        {
            if (Size == 0)
                return null;
            // The group key is looked up in the key column. A negative position means no such
            // group and gives null; otherwise the row comes through the int indexer.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID < 0)
                return null;
            return this[rowID];
        }

        /// <summary>
        /// One row. The constructor fetches the row handle, and GroupID, MonsterConfig and
        /// RandomCount read columns 0, 1 and 2 from it.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get;  set; }
            private uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? GroupIDPointer = null;
            /// <summary>
            /// 见刷怪组类型
            /// </summary>
            public int GroupID
            {
                get
                {
                    if (MonsterRandomTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("GroupID out of index, rowNum={0}", _rowNum);
                    }
                    if (GroupIDPointer == null)
                        GroupIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return GroupIDPointer.Value;
                }
            }

            private MSeqList<int> MonsterConfigPointer = null;
            /// <summary>
            /// 组内互斥的怪物ID
            /// </summary>
            public MSeqList<int> MonsterConfig
            {
                get
                {
                    if (MonsterRandomTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("MonsterConfig out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 is a vector of int sequences, converted to MSeqList<int> once. The
                    // same list object is returned on later gets.
                    if (MonsterConfigPointer == null)
                        MonsterConfigPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return MonsterConfigPointer;
                }
            }

            private int? RandomCountPointer = null;
            /// <summary>
            /// 随机刷出的怪物数量
            /// </summary>
            public int RandomCount
            {
                get
                {
                    if (MonsterRandomTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("RandomCount out of index, rowNum={0}", _rowNum);
                    }
                    // The nullable cache also keeps a stored 0 count from being read again.
                    if (RandomCountPointer == null)
                        RandomCountPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return RandomCountPointer.Value;
                }
            }

        }
    }
}
