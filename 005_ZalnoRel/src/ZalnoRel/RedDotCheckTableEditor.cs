/*
 * Serves RedDotCheckTable rows through one shared instance, by position or by ID. Each row holds
 * an id, two strings read straight from the row, an open-system id, two lists of int sequences and
 * a check-method type. Every value is read on first access and cached in the row object. The uint
 * indexer creates rows and stores them in _rows, the int indexer and GetByID delegate to it, and
 * OnClear drops the cache so rows are rebuilt afterwards.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class RedDotCheckTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Built eagerly; all callers share this instance and its row cache.
        /// </summary>
        private static readonly RedDotCheckTableEditor _singleton = new RedDotCheckTableEditor();
        public static RedDotCheckTableEditor singleton => _singleton;
        
        /// <summary>
        /// Columns 0 to 6 map to the properties in declaration order. Each value is fetched once
        /// per row object and kept until the editor is cleared.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private int? IDPointer;
            private string MgrNamePointer;
            private string CheckMethodNamePointer;
            private int? OpenSystemIDPointer;
            private MSeqList<int> LevelCheckPointer;
            private MSeqList<int> TimeCheckPointer;
            private int? CheckMethodTypePointer;
            
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int ID
            { 
                get 
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
            public string MgrName
            { 
                get 
                {
                    if (MgrNamePointer == null)
                    {
                        // Read as a raw string, not through the string pool. A null result leaves
                        // the field unset, so the column is read again next time.
                        MgrNamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return MgrNamePointer;
                }
            }
            public string CheckMethodName
            { 
                get 
                {
                    if (CheckMethodNamePointer == null)
                    {
                        CheckMethodNamePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return CheckMethodNamePointer;
                }
            }
            public int OpenSystemID
            { 
                get 
                {
                    if (!OpenSystemIDPointer.HasValue)
                    {
                        OpenSystemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return OpenSystemIDPointer.Value;
                }
            }
            public MSeqList<int> LevelCheck
            { 
                get 
                {
                    if (LevelCheckPointer == null)
                    {
                        // Column 4 is a vector of int sequences converted once into an MSeqList.
                        // TimeCheck does the same with column 5, and both return their shared
                        // cached list.
                        LevelCheckPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    }
                    return LevelCheckPointer;
                }
            }
            public MSeqList<int> TimeCheck
            { 
                get 
                {
                    if (TimeCheckPointer == null)
                    {
                        TimeCheckPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
                    }
                    return TimeCheckPointer;
                }
            }
            public int CheckMethodType
            { 
                get 
                {
                    if (!CheckMethodTypePointer.HasValue)
                    {
                        CheckMethodTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return CheckMethodTypePointer.Value;
                }
            }
        }

        /// <summary>
        /// Row objects by position, allocated on first indexed read and dropped by OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Returns immediately if the cache already exists, so its length stays at the Size seen at
        /// first allocation.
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
        /// Logs and returns null for negative input; any other value is cast to uint and forwarded.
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
        /// Checks idx against Size before touching the cache, then allocates the array and the row
        /// object only if needed. Out-of-range input logs both values and returns null.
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
                return "RedDotCheckTable";
            }
        }
        /// <summary>
        /// Dropping _rows ahead of the base clear makes the next access build new row objects.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Returns null without a lookup when the table is empty. Otherwise it maps the ID to a row
        /// index, returns null for a negative index, and returns the cached row for any other.
        /// </summary>
        public RowData GetByID(int key)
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
