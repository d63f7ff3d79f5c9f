/*
 * Exposes the rows of the ElfTable data through one shared instance, found by position or by the
 * integer ID in column 0 via GetByID. The uint indexer builds the row cache on first use through
 * InitRows and wraps each row in a RowData once. The int indexer and GetByID both end up in that
 * indexer. Each RowData getter reads one of columns 0 to 4 from the native row on first use and
 * keeps the value for later calls. OnClear drops the row cache.
 */
using System;
using ROGameLibs;
using MoonCommonLib;
using MUnityLib;

namespace ZalnoRel
{
    // <summary>
    /// 精灵主表
    /// </summary>
    public class ElfTable : IMCppTable
    {
        public static ElfTable singleton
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
                // Negative indexes log and return null; only non-negative ones are cast and passed
                // on.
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
                // Example: with Size 3, index 3 is out of range, so it logs together with the size
                // and returns null.
                if (idx < Size)
                {


                    if (null == _rows)
                    {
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
            get { return "ElfTable"; }
        }

        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            // An unloaded table is read from file here only when the game is not in running mode.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint   size =  Size;

            _rows = new RowData[size];
        }

        public override void OnClear()
        {
            // The row cache is dropped before the base clear, so the next indexer call allocates a
            // new array sized from Size at that time.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID( int  key)
        {
            // No rows means no lookup, so null is returned at once.
            if (Size == 0)
            {
                return null;
            }
            var rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative rowID means the ID matched no row.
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
            /// 精灵ID
            /// </summary>
            public int ID
            {
                get
                {
                    // The check only logs; the value is still read.
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); }
                    if (null == IDPointer)           IDPointer    = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;

                }
            }
            private int? ElfTypeIDPointer                         = null;
            /// <summary>
            /// 精灵类型ID
            /// </summary>
            public int ElfTypeID
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("ElfTypeID out of index, rowNum={0}", _rowNum); }
                    if (null == ElfTypeIDPointer)    ElfTypeIDPointer= RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return ElfTypeIDPointer.Value;

                }
            }
            private int? TypePointer                              = null;
            /// <summary>
            /// 精灵效果类型:0,1主动技能
            /// </summary>
            public int Type
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum); }
                    // Column 2 is kept as a raw int; the getter does not map it to named types.
                    if (null == TypePointer)         TypePointer  = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return TypePointer.Value;

                }
            }
            private string ParamsPointer                      = null;
            /// <summary>
            /// 效果参数
            /// </summary>
            public string Params
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("Params out of index, rowNum={0}", _rowNum); }
                    // Column 3 is read as one raw string; any parsing of its parameters is left to
                    // callers.
                    if (null == ParamsPointer)       ParamsPointer= RowDataProxy.GetValueString(RowDataPtr, 3);
                    return ParamsPointer;

                }
            }
            private int[] AwardIDPointer                      = null;
            /// <summary>
            /// 碎片兑换道具
            /// </summary>
            public int[] AwardID
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("AwardID out of index, rowNum={0}", _rowNum); }
                    // Column 4 is converted to an int[] once, and later calls share that same
                    // array instance.
                    if (null == AwardIDPointer)      AwardIDPointer= ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    return AwardIDPointer;

                }
            }

        }

        private RowData[] _rows = null;

        public ElfTable()
        {
        }

        static readonly ElfTable _singleton = new ElfTable();

    }
}
