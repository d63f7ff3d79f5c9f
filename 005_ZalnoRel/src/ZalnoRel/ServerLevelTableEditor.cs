/*
 * Exposes the table named by FileName as rows of five unsigned columns, read lazily and cached per
 * row object. The uint indexer checks against Size, allocates the row array on first use and
 * constructs each RowData once. The int indexer only filters out negatives before delegating.
 * GetByBeginDay turns an unsigned key into a row index with TableDataProxy.GetRowIDByUINT and
 * returns that row through the indexers, so rows reached by key and rows reached by index are the
 * same cached objects.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class ServerLevelTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Holds the row handle fetched at construction. The five properties read columns 0 to 4
        /// with GetValueUInt and store the values in nullable fields.
        /// </summary>
        public class RowData
        { 
            private UInt32? BeginDayPointer;
            private UInt32? ServeLevelPointer;
            private UInt32? ExpectBaseLevelPointer;
            private UInt32? ExpectJobLevelPointer;
            private UInt32? BaseLevelUpperLimitPointer;
            
	        private TableDataRowValue RowDataPtr { get; set; }


            public RowData(UInt32 rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public UInt32 BeginDay
            { 
                get 
                {
                    if (BeginDayPointer == null) 
                    {
                        BeginDayPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    // The cast cannot fail because the field was set just above whenever it was
                    // null.
                    return (UInt32)BeginDayPointer;
                }
            }
            public UInt32 ServeLevel
            { 
                get 
                {
                    if (ServeLevelPointer == null) 
                    {
                        ServeLevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    }
                    return (UInt32)ServeLevelPointer;
                }
            }
            public UInt32 ExpectBaseLevel
            { 
                get 
                {
                    if (ExpectBaseLevelPointer == null) 
                    {
                        ExpectBaseLevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                    }
                    return (UInt32)ExpectBaseLevelPointer;
                }
            }
            public UInt32 ExpectJobLevel
            { 
                get 
                {
                    if (ExpectJobLevelPointer == null) 
                    {
                        ExpectJobLevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                    }
                    return (UInt32)ExpectJobLevelPointer;
                }
            }
            public UInt32 BaseLevelUpperLimit
            { 
                get 
                {
                    if (BaseLevelUpperLimitPointer == null) 
                    {
                        BaseLevelUpperLimitPointer = RowDataProxy.GetValueUInt(RowDataPtr, 4);
                    }
                    return (UInt32)BaseLevelUpperLimitPointer;
                }
            }
        }
        private static readonly ServerLevelTableEditor _singleton = new ServerLevelTableEditor();
        public static ServerLevelTableEditor singleton
        {
            get { return _singleton; }
        }
        

        /// <summary>
        /// Sizes the cache from Size once. If the table grows after that, new indices still pass
        /// the Size check but exceed this array until OnClear resets it.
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
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// With Size 10, index 10 is rejected and logged, because valid indices run from 0 to 9.
        /// Index 9 returns the same RowData on every call until the cache is cleared.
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


        public override string FileName { get { return "ServerLevelTable"; } }

        public override void OnClear()
        {
            // Dropping the array discards every cached RowData, so fresh row objects are built on
            // the next access.
            _rows = null;
            base.OnClear();
        }


        
        /// <summary>
        /// An empty table returns null at once. A key with no matching row gets a negative id from
        /// the proxy and returns null. A key found at row 4 returns this[4], which builds that row
        /// only if no earlier access did.
        /// </summary>
        public RowData GetByBeginDay(UInt32 key)
        {
            if (Size == 0)
                return null;

            int rowId = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowId >= 0)
                return this[(int)rowId];
            return null;
        }
    }
}
