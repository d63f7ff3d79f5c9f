/*
 * Provides cached, lazily built rows of the table named by FileName through a single shared
 * instance. GetByID turns an int key into a row position. The uint indexer checks that position
 * against Size, allocates the cache on first use and creates one RowData per position. Each
 * RowData reads three int columns on demand and keeps them. OnClear resets the cache.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BattleVehicleTableEditor: IMCppEditorTable
    {
        /// <summary>
        /// Lazily filled row cache, null until first indexed access and after OnClear.
        /// </summary>
        private RowData[] _rows;
        public static BattleVehicleTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// The one instance all callers go through, created during type initialization.
        /// </summary>
        private static readonly BattleVehicleTableEditor _singleton = new BattleVehicleTableEditor();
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
                // A negative index is logged and returns null instead of wrapping when cast.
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
                // For example, with Size 5 an index of 5 logs an error and returns null.
                if(idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                // RowData is created on first read of a position and reused afterwards.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "BattleVehicleTable"; }
        }
       
        public override void OnClear()
        {
            // The next indexed access reallocates the cache from the current Size.
            _rows = null;
            base.OnClear();
		}
		public RowData GetByID(int key)
        {
            // Null is returned for an empty table before any lookup.
            if (Size == 0)
                return null;
            var lookup = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative lookup result means the key is absent.
            if (lookup >= 0)
            {
                return this[lookup];
            }
            return null;
        }
        public class RowData
        {
    
        	public int ID
            {
                get 
                { 
                    // Nullable caching keeps a read value of 0 from being fetched again.
                    if (!IDPointer.HasValue) 
							IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
					return IDPointer.Value; 
                }
            }
        	public int PresentId
            {
                get 
                { 
                    if (!PresentIdPointer.HasValue) 
							PresentIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
					return PresentIdPointer.Value; 
                }
            }
        	public int Type
            {
                get 
                { 
                    // Type here is an int read from column 2.
                    if (!TypePointer.HasValue) 
							TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2u);
					return TypePointer.Value; 
                }
            }
           
            /// <summary>
            /// Nullable caches, empty until each column's first read.
            /// </summary>
            private int? IDPointer;
            private int? PresentIdPointer;
            private int? TypePointer;
   
            private TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Only the native row handle is fetched at construction.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }
	}
}
