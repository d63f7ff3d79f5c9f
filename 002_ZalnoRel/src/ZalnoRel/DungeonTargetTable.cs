/*
 * Exposes the rows of the DungeonTargetTable data through one shared instance, found either by
 * position or by the integer key in column 0. GetByID turns a key into a row number through
 * TableDataProxy and then goes through the indexers. The indexers create the row cache on first
 * use and wrap each row in a RowData once. Each RowData getter reads its column from the native
 * row the first time and keeps the converted value for later calls. OnClear drops the row cache.
 */
using ROGameLibs;
using MoonCommonLib;
using MUnityLib;

namespace ZalnoRel
{
    // <summary>
    /// 副本目标表
    /// </summary>
    public class DungeonTargetTable : IMCppTable
    {
        public static DungeonTargetTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {

                    return this[(uint)idx];
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Example: with Size 4, index 4 logs and returns null, while index 2 returns the
                // RowData cached in slot 2, creating it first if that slot is still empty.
                if (idx < Size)
                {


                    if (null == _rows)
                    {
                        // The cache array is allocated on the first in-range read, not in the
                        // constructor.
                        InitRows();
                    }

                    if (null == _rows[idx])
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get { return "DungeonTargetTable"; }
        }

        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint   size =  Size;

            _rows = new RowData[size];
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID( int  key)
        {
            // An empty table returns null at once, without asking TableDataProxy for a row number.
            if (Size == 0)
            {
                return null;
            }
            var rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row number means the key matched no row, so null is returned directly
            // instead of going through the int indexer's error log.
            return rowID >= 0 ? this[rowID] : null;
        }


        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum                             = 0;

            public RowData(uint   rowNum,TableData tableDataPtr)
            {
                _rowNum    = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? IDPointer                                = null;
            /// <summary>
            /// ID
            /// </summary>
            public int ID
            {
                get
                {
                    // The range check only logs; the read below still runs.
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); }
                    // The nullable field records whether column 0 has been read yet; after the
                    // first call the cached int is returned.
                    if (null == IDPointer)           IDPointer    = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;

                }
            }
            private double[] TargetPointer                    = null;
            /// <summary>
            /// 分数
            /// </summary>
            public double[] Target
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("Target out of index, rowNum={0}", _rowNum); }
                    // Column 1 is converted to a double[] once, and later calls return that same
                    // array, so a change one caller makes to it is seen by every later reader.
                    if (null == TargetPointer)       TargetPointer= ROGameLibs.Ptr2Value.VectorToArray(new DoubleVector(RowDataProxy.GetValueDoubleVector(RowDataPtr, 1)));
                    return TargetPointer;

                }
            }
            private string TargetDesPointer                   = null;
            /// <summary>
            /// 文字描述
            /// </summary>
            public string TargetDes
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("TargetDes out of index, rowNum={0}", _rowNum); }
                    if (null == TargetDesPointer)
                        {
                            // Column 2 holds a uint string-pool index rather than the text itself;
                            // StringPoolManager resolves it to the string.
                            uint valueUInt       = RowDataProxy.GetValueUInt(RowDataPtr,2);
                            TargetDesPointer = MSingleton<StringPoolManager>.singleton.GetString(valueUInt);
                        }

                    return TargetDesPointer;

                }
            }
            private MSeq<float> GuidePosPointer               = null;
            /// <summary>
            /// 引导坐标
            /// </summary>
            public MSeq<float> GuidePos
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("GuidePos out of index, rowNum={0}", _rowNum); }
                    // Column 3 is a float sequence, converted to an MSeq<float> and cached in the
                    // same way as Target.
                    if (null == GuidePosPointer)     GuidePosPointer= ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 3)));
                    return GuidePosPointer;

                }
            }

        }

        private RowData[] _rows = null;

        public DungeonTargetTable()
        {
        }

        static readonly DungeonTargetTable _singleton = new DungeonTargetTable();

    }
}
