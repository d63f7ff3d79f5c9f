/*
 * Gives read access to the rows of the table named by FileName, where each row exposes six integer
 * columns. The indexers check an index against Size, allocate the row cache on first use, and
 * build a RowData for a row only the first time it is requested, so later requests for that index
 * return the same object. GetById maps an integer key to a row index through TableDataProxy and
 * then goes through the same indexers. OnClear drops the cache so that the next access rebuilds
 * it.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class ServerCountTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Wraps one table row. Each property reads its column from RowDataPtr on first access and
        /// keeps the value in a nullable field, where null means not yet read, so the proxy is
        /// asked at most once per column for this object.
        /// </summary>
        public class RowData
        { 
            private int? IdPointer;
            private int? ActionPointer;
            private int? KeyPointer;
            private int? RefreshTypePointer;
            private int? RefreshNumPointer;
            private int? LimitPointer;
            
	        private TableDataRowValue RowDataPtr { get; set; }


            /// <summary>
            /// Resolves the row handle once, at construction, and every column getter reads through
            /// that handle.
            /// </summary>
            public RowData(UInt32 rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int Id
            { 
                get 
                {
                    if (IdPointer == null) 
                    {
                        // Reads column 0. Action, Key, RefreshType, RefreshNum and Limit read
                        // columns 1 to 5 in the same way.
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)IdPointer;
                }
            }
            public int Action
            { 
                get 
                {
                    if (ActionPointer == null) 
                    {
                        ActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return (int)ActionPointer;
                }
            }
            public int Key
            { 
                get 
                {
                    if (KeyPointer == null) 
                    {
                        KeyPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return (int)KeyPointer;
                }
            }
            public int RefreshType
            { 
                get 
                {
                    if (RefreshTypePointer == null) 
                    {
                        RefreshTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return (int)RefreshTypePointer;
                }
            }
            public int RefreshNum
            { 
                get 
                {
                    if (RefreshNumPointer == null) 
                    {
                        RefreshNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return (int)RefreshNumPointer;
                }
            }
            public int Limit
            { 
                get 
                {
                    if (LimitPointer == null) 
                    {
                        LimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return (int)LimitPointer;
                }
            }
        }
        /// <summary>
        /// Created once, when the type is initialized; callers reach the table through singleton.
        /// </summary>
        private static readonly ServerCountTableEditor _singleton = new ServerCountTableEditor();
        public static ServerCountTableEditor singleton
        {
            get { return _singleton; }
        }
        

        /// <summary>
        /// Allocates one slot per row, all null, and the uint indexer fills them in. It returns
        /// early if the cache already exists, so rows that were already built are kept.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;
            UInt32 rowNum = Size;
            _rows = new RowData[rowNum];
        }
        
        RowData[] _rows = null;
        public RowData this[int idx]
        {
            get
            {
                // Negatives are rejected before the cast. (uint)-1 would become 4294967295, which
                // still fails the size check but logs a misleading index.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// With Size 5, index 7 logs "ServerCountTable get idx[7] &gt;= size[5]" and returns null.
        /// Index 3 allocates the cache if needed, builds row 3 once, and returns that cached object
        /// on later calls.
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


        public override string FileName { get { return "ServerCountTable"; } }

        /// <summary>
        /// Nulling the cache makes the next indexer call size a new array from Size and build the
        /// rows again from tableDataPtr.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }


        
        /// <summary>
        /// Returns null for an empty table without asking the proxy. Otherwise a negative row id
        /// from GetRowIDByINT also gives null, and a key that maps to row 2 returns this[2], the
        /// cached RowData.
        /// </summary>
        public RowData GetById(int key)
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
