/*
 * Provides lazy, cached access to the rows of the table named by FileName. Each row has two
 * integer columns and a column holding a list of integer sequences. Lookups by index go through
 * the two indexers, which bound-check against Size and create each RowData once. GetByDay maps an
 * integer key to a row index with TableDataProxy and reuses those indexers. OnClear empties the
 * row cache.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class ServerLvTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Wraps one row. Day and Lv come from columns 0 and 1; AddRatio comes from column 2.
        /// </summary>
        public class RowData
        { 
            private int? DayPointer;
            private int? LvPointer;
            private MSeqList<int> AddRatioPointer;
            
	        private TableDataRowValue RowDataPtr { get; set; }


            public RowData(UInt32 rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int Day
            { 
                get 
                {
                    if (DayPointer == null) 
                    {
                        DayPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)DayPointer;
                }
            }
            public int Lv
            { 
                get 
                {
                    if (LvPointer == null) 
                    {
                        LvPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return (int)LvPointer;
                }
            }
            public MSeqList<int> AddRatio
            {
		        get
		        {
                    if (AddRatioPointer == null) 
                    {
                        // Column 2 holds a vector of int sequences. It is wrapped in
                        // IntSequenceVector, converted to MSeqList by Ptr2Value, and cached, so
                        // callers share one list per row object.
                        AddRatioPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    }
                    return AddRatioPointer;
		        }
	        }
        }
        private static readonly ServerLvTableEditor _singleton = new ServerLvTableEditor();
        public static ServerLvTableEditor singleton
        {
            get { return _singleton; }
        }
        

        void InitRows()
        {
            if (_rows != null)
                return;
            UInt32 rowNum = Size;
            _rows = new RowData[rowNum];
        }
        
        RowData[] _rows = null;
        /// <summary>
        /// A negative index is logged and returns null; any other value is passed on as unsigned.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// Rows are created on demand. For Size 3, indices 0 to 2 each build one RowData on first
        /// use, and index 3 logs an error and returns null.
        /// </summary>
        public RowData this[UInt32 idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[(int)idx] == null)
                {
                    _rows[idx] = new RowData((UInt32)idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }


        public override string FileName { get { return "ServerLvTable"; } }

        public override void OnClear()
        {
            // Clearing the cache forces the next access to allocate a new array and new row
            // objects.
            _rows = null;
            base.OnClear();
        }


        
        /// <summary>
        /// Returns null for an empty table or when the proxy reports a negative row id. Otherwise
        /// it returns the cached row at that index.
        /// </summary>
        public RowData GetByDay(int key)
        {
            if (Size == 0)
                return null;

            int rowId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId >= 0)
                return this[(int)rowId];
            return null;
        }
    }
}
