/*
 * Wraps the table named by FileName as a shared singleton whose rows are created lazily from
 * native table data. GetById turns an int key into a row position. The uint indexer then
 * bound-checks the position, allocates the row cache on first use and builds a RowData once per
 * row. Each RowData caches the columns it reads, and OnClear discards the row cache.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BarrowTableEditor: IMCppEditorTable
    {
        /// <summary>
        /// One cached RowData per row position. The array stays null until the first indexed
        /// access.
        /// </summary>
        private RowData[] _rows;
        public static BarrowTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// The single instance that all callers use, created during type initialization.
        /// </summary>
        private static readonly BarrowTableEditor _singleton = new BarrowTableEditor();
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
                    // Negative indices are logged with the table name and give null.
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
                // An index at or beyond Size is logged and returns null before the cache is
                // allocated or read.
                if(idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // The cache is sized here on first use, so its length follows whatever Size is at
                // that moment.
                if(_rows == null)
                {
                    InitRows();
                }
                if(_rows[idx] == null)
                {
                    // The row wrapper is created once per position and reused on later reads.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "BarrowTable"; }
        }
       
        public override void OnClear()
        {
            // Nulling the cache makes the next access rebuild it from the current Size.
            _rows = null;
            base.OnClear();
		}
		public RowData GetById(int key)
        {
            // An empty table returns null straight away.
            if (Size == 0)
                return null;
            var lookup = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative lookup result means the key was not found.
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
                    // The nullable backing field lets an Id of 0 still be cached after the first
                    // read.
                    if (!IdPointer.HasValue) 
							IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
					return IdPointer.Value; 
                }
            }
        	public string Prefab
            {
                get 
                { 
                    // Column 1 has no property here. Prefab reads column 2, so column numbers do
                    // not follow property order in this row type.
                    if (PrefabPointer == null)
							PrefabPointer = RowDataProxy.GetValueString(RowDataPtr, 2u);
					return PrefabPointer; 
                }
            }
        	public string IdleAnim
            {
                get 
                { 
                    if (IdleAnimPointer == null)
							IdleAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 3u);
					return IdleAnimPointer; 
                }
            }
        	public string RunAnim
            {
                get 
                { 
                    if (RunAnimPointer == null)
							RunAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 4u);
					return RunAnimPointer; 
                }
            }
           
            /// <summary>
            /// Caches for the getters. A string column read as null is read again on the next
            /// access.
            /// </summary>
            private int? IdPointer;
            private string PrefabPointer;
            private string IdleAnimPointer;
            private string RunAnimPointer;
   
            private TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Only the row handle is taken at construction, and columns are read lazily.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }
	}
}
