/*
 * Exposes RechargeTable rows through one shared instance, looked up by position or by Id. Each
 * RowData caches its columns lazily: numbers and flags in nullable fields, and text in string
 * fields that stay null until read. Name is stored as a string id and resolved through the string
 * pool, while Atlas and Icon are read as plain strings. Rows are created by the uint indexer, kept
 * in _rows, and discarded together by OnClear.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class RechargeTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created eagerly at type initialization; all callers share one instance and its row
        /// cache.
        /// </summary>
        private static readonly RechargeTableEditor _singleton = new RechargeTableEditor();
        public static RechargeTableEditor singleton => _singleton;
        
        /// <summary>
        /// Column indices do not follow declaration order: Id 0, Name 1, Recommend 3, Type 4, Atlas
        /// 5, Icon 6, then SortID to OpenSystemID at 7 to 10. No property reads column 2, so check
        /// the table layout before renumbering anything.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private int? IdPointer;
            private string NamePointer;
            private int? TypePointer;
            private string AtlasPointer;
            private string IconPointer;
            /// <summary>
            /// Nullable so that an unread flag can be told apart from a stored false.
            /// </summary>
            private bool? RecommendPointer;
            private int? SortIDPointer;
            private bool? IsUsePointer;
            private int? PaymentIDPointer;
            private int? OpenSystemIDPointer;
            
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            { 
                get 
                {
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            public string Name
            { 
                get 
                {
                    // A null string field doubles as the not-read-yet marker, so if the lookup
                    // gives null it is repeated on the next read.
                    if (NamePointer == null)
                    {
                        // The cell holds a uint id rather than text; the text comes from the
                        // shared string pool.
                        uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return NamePointer;
                }
            }
            public int Type
            { 
                get 
                {
                    if (!TypePointer.HasValue)
                    {
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return TypePointer.Value;
                }
            }
            public string Atlas
            { 
                get 
                {
                    if (AtlasPointer == null)
                    {
                        // Read directly as a string from the row, with no pool lookup, unlike
                        // Name.
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                    }
                    return AtlasPointer;
                }
            }
            public string Icon
            { 
                get 
                {
                    if (IconPointer == null)
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
                    }
                    return IconPointer;
                }
            }
            public bool Recommend
            { 
                get 
                {
                    if (!RecommendPointer.HasValue)
                    {
                        RecommendPointer = RowDataProxy.GetValueBool(RowDataPtr, 3);
                    }
                    return RecommendPointer.Value;
                }
            }
            public int SortID
            { 
                get 
                {
                    if (!SortIDPointer.HasValue)
                    {
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return SortIDPointer.Value;
                }
            }
            public bool IsUse
            { 
                get 
                {
                    if (!IsUsePointer.HasValue)
                    {
                        IsUsePointer = RowDataProxy.GetValueBool(RowDataPtr, 8);
                    }
                    return IsUsePointer.Value;
                }
            }
            public int PaymentID
            { 
                get 
                {
                    if (!PaymentIDPointer.HasValue)
                    {
                        PaymentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }
                    return PaymentIDPointer.Value;
                }
            }
            public int OpenSystemID
            { 
                get 
                {
                    if (!OpenSystemIDPointer.HasValue)
                    {
                        OpenSystemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    }
                    return OpenSystemIDPointer.Value;
                }
            }
        }

        /// <summary>
        /// Filled one entry at a time by the uint indexer; the whole array is null until the first
        /// indexed read.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// The length is fixed from Size when the array is first allocated; only OnClear lets it be
        /// rebuilt at a new size.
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
        /// For example, this[-2] logs "RechargeTable get idx[-2] &lt; 0" and returns null, while
        /// this[4] forwards to this[4u].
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
        /// Out-of-range reads log and return null instead of throwing, so callers should check for
        /// null. In range, each row object is built once and the same instance is returned on later
        /// calls.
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
        public override string FileName
        {
            get
            {
                return "RechargeTable";
            }
        }
        /// <summary>
        /// Clearing _rows first means later indexer calls allocate a new array and new row objects
        /// from the current table data.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Returns null for an empty table or an unknown Id without logging. A found row index goes
        /// through the indexer and shares its cache.
        /// </summary>
        public RowData GetById(int key)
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
