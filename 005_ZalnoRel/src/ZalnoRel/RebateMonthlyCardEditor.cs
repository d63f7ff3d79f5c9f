/*
 * Gives read access to the RebateMonthlyCard table through one shared instance. Callers index rows
 * by position or look one up by product id, and get back RowData objects whose integer columns are
 * read on first use and then cached. The uint indexer is the only place rows are created, and the
 * int indexer and GetByProductId both route into it. Row objects and their cached values stay in
 * _rows until OnClear drops the array; after that, the next access rebuilds them from the current
 * table data.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class RebateMonthlyCardEditor : IMCppEditorTable
    {
        /// <summary>
        /// Built once during type initialization, so every caller of singleton shares the same row
        /// cache.
        /// </summary>
        private static readonly RebateMonthlyCardEditor _singleton = new RebateMonthlyCardEditor();
        public static RebateMonthlyCardEditor singleton => _singleton;
        
        /// <summary>
        /// Wraps one row handle. Each property reads its column the first time it is asked for and
        /// keeps the value, so repeated reads do not go back through RowDataProxy.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// A field without a value means the column has not been read yet; once set, it is
            /// never reset for this row object.
            /// </summary>
            private int? IdPointer;
            private int? SystemIdPointer;
            private int? FirstMailIdPointer;
            private int? DayMailIdPointer;
            private int? TermOfValidityPointer;
            private int? TimeAgainPointer;
            private int? DayAwardIdPointer;
            private int? ProductIdPointer;
            private int? AreaPointer;
            
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Only the row handle is fetched here; no column is read until a property is used.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            { 
                get 
                {
                    if (!IdPointer.HasValue)
                    {
                        // Column 0. The following properties read columns 1 to 8 in declaration
                        // order, so a change to the table's column layout must be matched by the
                        // indices here.
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            public int SystemId
            { 
                get 
                {
                    if (!SystemIdPointer.HasValue)
                    {
                        SystemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return SystemIdPointer.Value;
                }
            }
            public int FirstMailId
            { 
                get 
                {
                    if (!FirstMailIdPointer.HasValue)
                    {
                        FirstMailIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return FirstMailIdPointer.Value;
                }
            }
            public int DayMailId
            { 
                get 
                {
                    if (!DayMailIdPointer.HasValue)
                    {
                        DayMailIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return DayMailIdPointer.Value;
                }
            }
            public int TermOfValidity
            { 
                get 
                {
                    if (!TermOfValidityPointer.HasValue)
                    {
                        TermOfValidityPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return TermOfValidityPointer.Value;
                }
            }
            public int TimeAgain
            { 
                get 
                {
                    if (!TimeAgainPointer.HasValue)
                    {
                        TimeAgainPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return TimeAgainPointer.Value;
                }
            }
            public int DayAwardId
            { 
                get 
                {
                    if (!DayAwardIdPointer.HasValue)
                    {
                        DayAwardIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return DayAwardIdPointer.Value;
                }
            }
            public int ProductId
            { 
                get 
                {
                    if (!ProductIdPointer.HasValue)
                    {
                        ProductIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return ProductIdPointer.Value;
                }
            }
            public int Area
            { 
                get 
                {
                    if (!AreaPointer.HasValue)
                    {
                        AreaPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return AreaPointer.Value;
                }
            }
        }

        /// <summary>
        /// Per-position cache of row objects. It is null until the first indexed read and is reset
        /// by OnClear, and each entry stays null until that row is requested.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Allocates the cache with the value of Size at the moment of the call and does nothing if
        /// the array already exists. A size change therefore only takes effect after OnClear has
        /// nulled the array.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            var size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// A negative index logs an error and yields null. Any other value is cast and handled by
        /// the uint indexer, so 3 becomes 3u, while -1 never reaches the cache.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint) idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",
                    FileName, idx);
                return null;
            }
        }
        /// <summary>
        /// The bounds check comes first, so the array is only touched when idx &lt; Size. With Size
        /// 10, idx 9 builds or reuses row 9, and idx 10 logs and returns null instead of throwing.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx,tableDataPtr);
                    }
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",
                    FileName, idx, Size);
                return null;
            }
        }
        /// <summary>
        /// This name also appears in both indexers' error messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "RebateMonthlyCard";
            }
        }
        /// <summary>
        /// The row cache is dropped before the base clear, so no RowData holding an earlier row
        /// handle is handed out afterwards.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// An empty table returns null before any lookup. Otherwise the key is resolved to a row
        /// index, where a negative result means no row has that key. A found index goes through the
        /// indexer, so the cached row object is reused.
        /// </summary>
        public RowData GetByProductId(int key)
        {
            if (Size == 0U)
            {
                return null;
            }
            var columnIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (columnIdx >= 0)
            {
                return this[columnIdx];
            }
            return null;
        }
    }
}
