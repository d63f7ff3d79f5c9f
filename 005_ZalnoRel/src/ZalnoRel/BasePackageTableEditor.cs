/*
 * Serves the table named by FileName through a shared singleton whose rows and columns are loaded
 * lazily from native table data. GetById resolves an int key to a row position. The uint indexer
 * checks that position against Size, creates the row cache on first use and builds each RowData
 * once. RowData turns native int vectors into arrays and nested int sequences into MSeqList
 * values, then caches the converted objects. Later reads of a row return the same arrays and
 * lists. OnClear discards every cached row.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BasePackageTableEditor: IMCppEditorTable
    {
        /// <summary>
        /// One slot per row position, filled lazily. The array is null until the first indexed
        /// access and again after OnClear.
        /// </summary>
        private RowData[] _rows;
        public static BasePackageTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// The shared instance, created during type initialization, holds the only row cache.
        /// </summary>
        private static readonly BasePackageTableEditor _singleton = new BasePackageTableEditor();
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
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                   return null;
                }
                // This line is reached only for idx of 0 or more, so the cast keeps the value. For
                // example, 3 becomes 3u.
                return this[(uint)idx];
            }
        }

        public RowData this [uint idx]
        {
            get
            {
                // An out-of-range position is logged with the current Size and returns null before
                // any array access.
                if(idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                // A RowData is created for a position only the first time it is read.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "BasePackageTable"; }
        }
       
        public override void OnClear()
        {
            // Clearing the cache forces new RowData objects, and with them fresh column reads, on
            // the next access.
            _rows = null;
            base.OnClear();
		}
		public RowData GetById(int key)
        {
            // An empty table returns null immediately.
            if (Size == 0)
                return null;
            var lookup = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative lookup result is treated as key not found.
            if (lookup >= 0)
            {
                return this[lookup];
            }
            return null;
        }
        public class RowData
        {
    
        	public int Id
            {
                get 
                { 
                    // The nullable backing field caches the value even when it is 0.
                    if (!IdPointer.HasValue) 
							IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
					return IdPointer.Value; 
                }
            }
        	public int Sort
            {
                get 
                { 
                    if (!SortPointer.HasValue) 
							SortPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
					return SortPointer.Value; 
                }
            }
        	public int Enabled
            {
                get 
                { 
                    // Enabled is stored as an int column, not a bool.
                    if (!EnabledPointer.HasValue) 
							EnabledPointer = RowDataProxy.GetValueInt(RowDataPtr, 2u);
					return EnabledPointer.Value; 
                }
            }
        	public int Base
            {
                get 
                { 
                    if (!BasePointer.HasValue) 
							BasePointer = RowDataProxy.GetValueInt(RowDataPtr, 3u);
					return BasePointer.Value; 
                }
            }
        	public int[] FreeBasePackage
            {
                get 
                { 
                    // Column 4 is a native int vector, wrapped in IntVector and copied into an
                    // int[] once. Later reads return that same array.
                    if (FreeBasePackagePointer == null)
							FreeBasePackagePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4u)));
					return FreeBasePackagePointer; 
                }
            }
        	public int[] SaleBasePackage
            {
                get 
                { 
                    // Column 5 is converted to an int[] in the same way and cached.
                    if (SaleBasePackagePointer == null)
							SaleBasePackagePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 5u)));
					return SaleBasePackagePointer; 
                }
            }
        	public MSeqList<int> SaleBasePackageValue
            {
                get 
                { 
                    // Column 6 is a vector of int sequences, converted once into an MSeqList<int>
                    // through IntSequenceVector.
                    if (SaleBasePackageValuePointer == null)
							SaleBasePackageValuePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6u)));
					return SaleBasePackageValuePointer; 
                }
            }
        	public MSeqList<int> SaleBasePackagePrice
            {
                get 
                { 
                    // Column 7 uses the same sequence-vector conversion and caching as column 6.
                    if (SaleBasePackagePricePointer == null)
							SaleBasePackagePricePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7u)));
					return SaleBasePackagePricePointer; 
                }
            }
           
            private int? IdPointer;
            private int? SortPointer;
            private int? EnabledPointer;
            private int? BasePointer;
            /// <summary>
            /// The array and list caches start null, so each conversion runs on the first getter
            /// call.
            /// </summary>
            private int[] FreeBasePackagePointer = null;
            private int[] SaleBasePackagePointer = null;
            private MSeqList<int> SaleBasePackageValuePointer = null;
            private MSeqList<int> SaleBasePackagePricePointer = null;
   
            private TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Only the row handle is obtained here, and the columns are converted lazily by
                // the getters.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }
	}
}
