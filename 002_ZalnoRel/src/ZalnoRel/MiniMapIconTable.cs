/*
 * Gives read access to the minimap icon table through one shared instance, with rows reached by
 * position or by an int key. GetByID turns the key into a row position through TableDataProxy and
 * then uses the int indexer, which checks the sign and hands off to the uint indexer. The uint
 * indexer allocates the row cache on first use and builds each RowData only when its slot is first
 * asked for. Each RowData reads a column on the first get and keeps it. OnClear empties the cache.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MiniMapIconTable : IMCppTable
    {
        public static MiniMapIconTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// The single shared instance, created when the type is first used. RowData properties
        /// check their row number against its Size.
        /// </summary>
        private static readonly MiniMapIconTable _singleton = new MiniMapIconTable();

        /// <summary>
        /// Stays null until an indexed access calls InitRows. It then has Size slots, each filled
        /// lazily.
        /// </summary>
        private RowData[] _rows = null; // 行缓存

        private void InitRows()
        {
            if (_rows != null)
                return;

            // Outside game running mode, a table that is not loaded is read from file before Size
            // is taken, so the array matches the file.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            // 为了简化，每张表均加载所有行
            uint size = Size;
            _rows = new MiniMapIconTable.RowData[size];
        }
        public RowData this[int idx]
        {
            get
            {
                // Negative positions are rejected with a log and null. For example, -2 gives null,
                // and 0 becomes this[0u].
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
                // The range is checked against Size before the cache exists. With Size 4, index 4
                // logs and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                    InitRows();
                // A slot is filled on its first request only. Later requests for the same index
                // get the same RowData until OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new MiniMapIconTable.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        /// <summary>
        /// 表名
        /// </summary>
        public override string FileName { get { return "MiniMapIconTable"; } }
        /// <summary>
        /// 清理
        /// </summary>
        public override void OnClear()
        {
            // Clearing the cache first means rows made from the old table data are not reused. The
            // array is rebuilt on the next indexed access.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // An empty table returns null without a native lookup.
            if (Size == 0)
                return null;
            // A negative row position means the key is absent, and the method returns null.
            // Otherwise the position goes through the int indexer, with its checks.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID < 0)
                return null;
            return this[rowID];
        }

        /// <summary>
        /// One row of the table. The constructor takes the native row handle once, and the
        /// properties read columns 0 through 7 from it.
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

            private int? IDPointer = null;
            public int ID
            {
                get
                {
                    // The row number is only logged when out of range; the read still goes ahead.
                    if (MiniMapIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // The nullable field lets a stored 0 be cached. Null means not yet read.
                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }

            private string AllyIconPointer = null;
            /// <summary>
            /// 我方图标
            /// </summary>
            public string AllyIcon
            {
                get
                {
                    if (MiniMapIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AllyIcon out of index, rowNum={0}", _rowNum);
                    }
                    if (AllyIconPointer == null)
                        AllyIconPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return AllyIconPointer;
                }
            }

            private string EnemyIconPointer = null;
            /// <summary>
            /// 敌方图标
            /// </summary>
            public string EnemyIcon
            {
                get
                {
                    if (MiniMapIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EnemyIcon out of index, rowNum={0}", _rowNum);
                    }
                    if (EnemyIconPointer == null)
                        EnemyIconPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return EnemyIconPointer;
                }
            }

            private string NeutralIconPointer = null;
            /// <summary>
            /// 中立图标
            /// </summary>
            public string NeutralIcon
            {
                get
                {
                    if (MiniMapIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NeutralIcon out of index, rowNum={0}", _rowNum);
                    }
                    if (NeutralIconPointer == null)
                        NeutralIconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return NeutralIconPointer;
                }
            }

            private int? EntityTypePointer = null;
            /// <summary>
            /// 实体类型ID
            /// </summary>
            public int EntityType
            {
                get
                {
                    if (MiniMapIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EntityType out of index, rowNum={0}", _rowNum);
                    }
                    if (EntityTypePointer == null)
                        EntityTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return EntityTypePointer.Value;
                }
            }

            private string AllyTextPointer = null;
            /// <summary>
            /// 我方文本
            /// </summary>
            public string AllyText
            {
                get
                {
                    if (MiniMapIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AllyText out of index, rowNum={0}", _rowNum);
                    }
                    if (AllyTextPointer == null)
                    {
                        // Column 5 holds a uint index into the string pool. The text is looked up
                        // through StringPoolManager once and kept.
                        uint strIdx = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        AllyTextPointer = MSingleton<StringPoolManager>.singleton.GetString(strIdx);
                    }
                    return AllyTextPointer;
                }
            }

            private string EnemyTextPointer = null;
            /// <summary>
            /// 敌方文本
            /// </summary>
            public string EnemyText
            {
                get
                {
                    if (MiniMapIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EnemyText out of index, rowNum={0}", _rowNum);
                    }
                    if (EnemyTextPointer == null)
                    {
                        // Column 6 is a string-pool index as well, resolved and cached like
                        // AllyText.
                        uint strIdx = RowDataProxy.GetValueUInt(RowDataPtr, 6);
                        EnemyTextPointer = MSingleton<StringPoolManager>.singleton.GetString(strIdx);
                    }
                    return EnemyTextPointer;
                }
            }

            private string NeutralTextPointer = null;
            /// <summary>
            /// 中立文本
            /// </summary>
            public string NeutralText
            {
                get
                {
                    if (MiniMapIconTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NeutralText out of index, rowNum={0}", _rowNum);
                    }
                    if (NeutralTextPointer == null)
                    {
                        // Column 7 is the third string-pool index, resolved on first get like the
                        // other text columns.
                        uint strIdx = RowDataProxy.GetValueUInt(RowDataPtr, 7);
                        NeutralTextPointer = MSingleton<StringPoolManager>.singleton.GetString(strIdx);
                    }
                    return NeutralTextPointer;
                }
            }
        }
    }
}
