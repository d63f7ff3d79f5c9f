/*
 * Gives read access to the monthly attendance table through one shared instance, with rows reached
 * by position or by day key. GetByDay maps the day to a row position through TableDataProxy and
 * then uses the int indexer. The int indexer rejects negatives and hands off to the uint indexer,
 * which allocates the row cache on first use and fills it row by row. Each RowData reads its five
 * columns lazily. OnClear empties the cache so rows are rebuilt afterwards.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MouthAttendanceTable : IMCppTable
    {
        public static MouthAttendanceTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly MouthAttendanceTable _singleton = new MouthAttendanceTable();

        private RowData[] _rows = null; // 行缓存

        private void InitRows()
        {
            if (_rows != null)
                return;

            // Outside game running mode, a table that is not loaded yet is read from file before
            // the cache is sized.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            // 为了简化，每张表均加载所有行
            uint size = Size;
            _rows = new MouthAttendanceTable.RowData[size];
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
                // The range is checked against Size before the cache is created. With Size 31,
                // index 31 logs and returns null, and index 30 continues.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                    InitRows();
                // Each slot gets a RowData on its first request, and the same object is returned
                // afterwards until OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new MouthAttendanceTable.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        /// <summary>
        /// 表名
        /// </summary>
        public override string FileName { get { return "MouthAttendanceTable"; } }
        /// <summary>
        /// 清理
        /// </summary>
        public override void OnClear()
        {
            // The cache is cleared before the base, so no row built from the old data is handed
            // out after the clear.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByDay(int key)
        {
            if (Size == 0)
                return null;
            // The day is looked up in the key column. A negative result means no row for that day
            // and gives null; an empty table returns null earlier, without the lookup.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID < 0)
                return null;
            return this[rowID];
        }

        /// <summary>
        /// One row. The constructor fetches the native row handle, and the properties read columns
        /// 0 to 4 from it.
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

            private int? DayPointer = null;
            public int Day
            {
                get
                {
                    if (MouthAttendanceTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Day out of index, rowNum={0}", _rowNum);
                    }
                    // Out-of-range rows are only logged above. The nullable field caches the day
                    // even when it is 0.
                    if (DayPointer == null)
                        DayPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return DayPointer.Value;
                }
            }

            private int? AwardPointer = null;
            /// <summary>
            /// 奖励的物品ID
            /// </summary>
            public int Award
            {
                get
                {
                    if (MouthAttendanceTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Award out of index, rowNum={0}", _rowNum);
                    }
                    if (AwardPointer == null)
                        AwardPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return AwardPointer.Value;
                }
            }

            private int? AwardTypePointer = null;
            /// <summary>
            /// 奖励类型
            /// </summary>
            public int AwardType
            {
                get
                {
                    if (MouthAttendanceTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AwardType out of index, rowNum={0}", _rowNum);
                    }
                    if (AwardTypePointer == null)
                        AwardTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return AwardTypePointer.Value;
                }
            }

            private string DateDisplayPointer = null;
            public string DateDisplay
            {
                get
                {
                    if (MouthAttendanceTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DateDisplay out of index, rowNum={0}", _rowNum);
                    }
                    if (DateDisplayPointer == null)
                    {
                        // Column 3 holds a uint string-pool index. The display text is resolved
                        // through StringPoolManager once and kept.
                        uint strIdx = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        DateDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(strIdx);
                    }
                    return DateDisplayPointer;
                }
            }

            private int? VirtualItemTipsPointer = null;
            public int VirtualItemTips
            {
                get
                {
                    if (MouthAttendanceTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("VirtualItemTips out of index, rowNum={0}", _rowNum);
                    }
                    // Column 4 is read as an int once and cached, like Award and AwardType.
                    if (VirtualItemTipsPointer == null)
                        VirtualItemTipsPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return VirtualItemTipsPointer.Value;
                }
            }

        }
    }
}
