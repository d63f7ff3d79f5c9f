/*
 * Exposes the RedDotCheckTable data as a shared instance whose rows are created on demand and
 * cached per position. The indexers check positions against Size and allocate the cache on first
 * valid access, having the loader read the file outside game-running mode when the table is not
 * yet loaded. They then reuse each RowData. GetByID maps an int key to a position through
 * TableDataProxy and goes through the int indexer. Each RowData decodes seven columns by fixed
 * position on first read: three ints, two strings read directly and two sequence-of-sequence
 * columns.
 */
#pragma warning disable 0219, 1591, 0108, 0168
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class RedDotCheckTable : IMCppTable
    {
        public static RedDotCheckTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Built during static initialisation, so every caller sees the same row cache.
        /// </summary>
        private readonly static RedDotCheckTable _singleton = new RedDotCheckTable();

        /// <summary>
        /// Null until the first valid indexed access and again after OnClear; otherwise it holds
        /// one slot per row.
        /// </summary>
        private RowData[] _rows = null;
        private void InitRows()
        {
            if (null != _rows)
                return;
            // The file read happens only outside game-running mode and only when the table is not
            // loaded. Size is read afterwards for the array length.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            uint capacity = Size;
            _rows = new RowData[capacity];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative position is logged and null returned, because casting it to uint
                // would wrap it, for example -2 to 4294967294.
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
                // With Size 0 every position fails here, so an empty table never allocates the
                // cache.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows) { InitRows(); }
                // Each RowData is created once per slot and reused, so its cached column values
                // persist across lookups.
                if (null == _rows[idx]) { _rows[idx] = new RowData(idx, tableDataPtr); }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "RedDotCheckTable";
            }
        }

        public override void OnClear()
        {
            // The next access rebuilds the cache at the current Size, and rows already returned
            // keep their old handle.
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// 查找指定主键的行记录
        /// </summary>
        /// <param name="key">主键关键字</param>
        /// <returns>返回匹配的查找结果，没有找到返回null</returns>
        public RowData GetByID(int key)
        {
            if (0 == Size)
                return null;
            // A negative result means the key is absent. A result of 0, for example, returns the
            // first row through this[0].
            int rec = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (0 > rec)
                return null;
            return this[(int)rec];
        }
        public class RowData
        {
            /// <summary>
            /// Row handle taken in the constructor and used for every column read.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Used only by the getters' bounds check, which logs without stopping the read.
            /// </summary>
            private uint _rowNum = 0;
            #region __Fields__
            /// <summary>
            /// Null marks an unread column, which is why the int columns are nullable.
            /// </summary>
            private int? IDPointer = null;
            private string MgrNamePointer = null;
            private string CheckMethodNamePointer = null;
            private int? OpenSystemIDPointer = null;
            private MSeqList<int> LevelCheckPointer = null;
            private MSeqList<int> TimeCheckPointer = null;
            private int? CheckMethodTypePointer = null;
            #endregion
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            #region __Property__
            public int ID
            {
                get
                {
                    if (!(RedDotCheckTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    if (null == IDPointer)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }
            public string MgrName
            {
                get
                {
                    if (!(RedDotCheckTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("MgrName out of index, rowNum={0}", _rowNum);
                    // Columns 1 and 2 hold the text directly. A null result is not cached, so the
                    // column is read again on the next access.
                    if (null == MgrNamePointer)
                        MgrNamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return MgrNamePointer;
                }
            }
            public string CheckMethodName
            {
                get
                {
                    if (!(RedDotCheckTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("CheckMethodName out of index, rowNum={0}", _rowNum);
                    if (null == CheckMethodNamePointer)
                        CheckMethodNamePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return CheckMethodNamePointer;
                }
            }
            public int OpenSystemID
            {
                get
                {
                    if (!(RedDotCheckTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("OpenSystemID out of index, rowNum={0}", _rowNum);
                    if (null == OpenSystemIDPointer)
                        OpenSystemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return OpenSystemIDPointer.Value;
                }
            }
            public MSeqList<int> LevelCheck
            {
                get
                {
                    if (!(RedDotCheckTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("LevelCheck out of index, rowNum={0}", _rowNum);
                    // Column 4 is a sequence of int sequences converted to an MSeqList, and
                    // TimeCheck decodes column 5 the same way.
                    if (null == LevelCheckPointer)
                        LevelCheckPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    return LevelCheckPointer;
                }
            }
            public MSeqList<int> TimeCheck
            {
                get
                {
                    if (!(RedDotCheckTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("TimeCheck out of index, rowNum={0}", _rowNum);
                    if (null == TimeCheckPointer)
                        TimeCheckPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
                    return TimeCheckPointer;
                }
            }
            public int CheckMethodType
            {
                get
                {
                    if (!(RedDotCheckTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("CheckMethodType out of index, rowNum={0}", _rowNum);
                    // Column 6, the last position in the row, read once and kept.
                    if (null == CheckMethodTypePointer)
                        CheckMethodTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return CheckMethodTypePointer.Value;
                }
            }
            #endregion
        }
    }
}
#pragma warning restore 0219, 1591, 0108, 0168
