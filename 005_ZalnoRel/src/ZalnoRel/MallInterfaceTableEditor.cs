/*
 * Serves the mall interface table as lazily built row objects over the native data behind
 * tableDataPtr. The shared singleton looks rows up by index through its indexers, or by major id
 * through GetByMajorId, which resolves the id to an index and takes the same path. _rows holds
 * each row object from first use until OnClear clears it. A RowData reads each of its nine
 * columns, 0 through 8 in property order, on the first call of the matching property and serves
 * later reads from a nullable field.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MallInterfaceTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One mall interface row; a backing field without a value means that column has not been
        /// read yet.
        /// </summary>
        public class RowData
        {
            // Main Id
            private System.Nullable<int> MajorIdPointer;
            // Tab
            private System.Nullable<int> TabPointer;
            // Mall type
            private System.Nullable<int> MallTypePointer;
            // Refresh date
            private System.Nullable<int> RefreshDatePointer;
            // Refresh time
            private System.Nullable<int> RefreshTimePointer;
            // Weight ID
            private System.Nullable<int> WeightIdPointer;
            // How many commodities are refreshed each time
            private System.Nullable<int> CommodityNumPointer;
            // The type of refresh interval
            private System.Nullable<int> RefreshIntervalTypePointer;
            // Is CountDown Displayed
            private System.Nullable<bool> ShowCountDownPointer;

            /// <summary>
            /// Native row handle set once in the constructor and used by every accessor.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            // Main Id
            public int MajorId
            {
                get
                {
                    // Column 0; kept after the first read, even when it is 0.
                    if (!MajorIdPointer.HasValue) MajorIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return MajorIdPointer.Value;
                }
            }

            // Tab
            public int Tab
            {
                get
                {
                    if (!TabPointer.HasValue) TabPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return TabPointer.Value;
                }
            }

            // Mall type
            public int MallType
            {
                get
                {
                    // Column 2; like the other integer columns, it is read once and then served
                    // from the field.
                    if (!MallTypePointer.HasValue) MallTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return MallTypePointer.Value;
                }
            }

            // Refresh date
            public int RefreshDate
            {
                get
                {
                    if (!RefreshDatePointer.HasValue) RefreshDatePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return RefreshDatePointer.Value;
                }
            }

            // Refresh time
            public int RefreshTime
            {
                get
                {
                    if (!RefreshTimePointer.HasValue) RefreshTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return RefreshTimePointer.Value;
                }
            }

            // Weight ID
            public int WeightId
            {
                get
                {
                    if (!WeightIdPointer.HasValue) WeightIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return WeightIdPointer.Value;
                }
            }

            // How many commodities are refreshed each time
            public int CommodityNum
            {
                get
                {
                    // Column 6; a stored 0 is still treated as loaded, so it is not read again.
                    if (!CommodityNumPointer.HasValue) CommodityNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return CommodityNumPointer.Value;
                }
            }

            // The type of refresh interval
            public int RefreshIntervalType
            {
                get
                {
                    if (!RefreshIntervalTypePointer.HasValue) RefreshIntervalTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return RefreshIntervalTypePointer.Value;
                }
            }

            // Is CountDown Displayed
            public bool ShowCountDown
            {
                get
                {
                    // Column 8 read as a bool; false is cached as well, since HasValue tracks
                    // whether it was read.
                    if (!ShowCountDownPointer.HasValue) ShowCountDownPointer = RowDataProxy.GetValueBool(RowDataPtr, 8);
                    return ShowCountDownPointer.Value;
                }
            }


        }

        public static MallInterfaceTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Created once at type initialisation and shared by all callers together with its row
        /// cache.
        /// </summary>
        private static readonly MallInterfaceTableEditor _singleton = new MallInterfaceTableEditor();

        private RowData[] _rows;

        /// <summary>
        /// Makes the row cache one slot per row, using Size at first indexed access; leaves an
        /// existing cache alone.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
            uint sz = Size;
            _rows = new RowData[sz];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indices log and return null; idx -1 logs "MallInterfaceTable get
                // idx[-1] < 0".
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Rows run from 0 to Size - 1; with Size 3, idx 3 logs and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                // Builds each row object on first request and reuses it, keeping its cached
                // columns.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "MallInterfaceTable";
            }
        }

        public override void OnClear()
        {
            // Drops cached rows before base clearing so later lookups rebuild them.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByMajorId(System.Int32 key)
        {
            // An empty table returns null before any key lookup.
            if (Size == 0) return null;

            // Maps the major id to a row index; a negative result means not found and yields null.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0) return this[idx];
            return null;
        }
    }
}
