/*
 * Gives indexed and keyed access to the table named by FileName through one shared instance.
 * GetByBaseLv resolves an int key to a row position. The uint indexer checks that position against
 * Size, sizes the cache on first use and creates each RowData once. RowData reads an int and two
 * long columns lazily and caches them. OnClear drops the row cache.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BaseLvTableEditor: IMCppEditorTable
    {
        /// <summary>
        /// Row wrapper cache, allocated from Size on first indexed access and discarded by OnClear.
        /// </summary>
        private RowData[] _rows;
        public static BaseLvTableEditor singleton
        {
            get { return _singleton; }
        }
        private static readonly BaseLvTableEditor _singleton = new BaseLvTableEditor();
        private void InitRows()
        {
            if(_rows != null)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this [int idx]
        {
            get
            {
                // A negative index is logged and yields null rather than being cast to a large
                // uint.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                   return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this [uint idx]
        {
            get
            {
                // For example, with Size 50 an index of 50 is logged and returns null, while 49 is
                // served.
                if(idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                // Each row position gets its RowData once, so repeated reads share cached column
                // values.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "BaseLvTable"; }
        }
       
        public override void OnClear()
        {
            // The next access after clearing sizes a new cache from the current Size.
            _rows = null;
            base.OnClear();
		}
		public RowData GetByBaseLv(int key)
        {
            // No rows means null without a native lookup.
            if (Size == 0)
                return null;
            var lookup = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative lookup means the key is absent. Otherwise the position goes through the
            // bound-checked indexer.
            if (lookup >= 0)
            {
                return this[lookup];
            }
            return null;
        }
        public class RowData
        {
    
        	public int BaseLv
            {
                get 
                { 
                    // The nullable field marks the column as read even when its value is 0.
                    if (!BaseLvPointer.HasValue) 
							BaseLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
					return BaseLvPointer.Value; 
                }
            }
        	public long Exp
            {
                get 
                { 
                    // Exp in column 1 is read as a 64-bit long, not an int.
                    if (!ExpPointer.HasValue) 
							ExpPointer = RowDataProxy.GetValueLong(RowDataPtr, 1u);
					return ExpPointer.Value; 
                }
            }
        	public long ReviveDeductExp
            {
                get 
                { 
                    // ReviveDeductExp in column 2 is also a long and is cached after its first
                    // read.
                    if (!ReviveDeductExpPointer.HasValue) 
							ReviveDeductExpPointer = RowDataProxy.GetValueLong(RowDataPtr, 2u);
					return ReviveDeductExpPointer.Value; 
                }
            }
           
            /// <summary>
            /// Nullable caches, each empty until its getter first reads the column.
            /// </summary>
            private int? BaseLvPointer;
            private long? ExpPointer;
            private long? ReviveDeductExpPointer;
   
            private TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The constructor fetches only the native row handle, and column reads happen in
                // the getters.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }
	}
}
