/*
 * Gives typed, cached read access to the rows of the SameScreenShowTable data through one shared
 * instance, exposing a uint Type and an int Weight for each row. Rows are reached by position or
 * by Type key. On first use the indexer creates the row cache through InitRows, and it creates
 * each RowData on first request. Each RowData keeps a column value once it has been read, and
 * OnClear discards the cache so later reads rebuild it.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	/// <summary>
	///  SameScreenShowTable.cs
	/// </summary>
	public class SameScreenShowTable : IMCppTable
	{
	    public static SameScreenShowTable singleton { get{ return _singleton; } }
	    private static readonly SameScreenShowTable _singleton = new SameScreenShowTable();
	    
	    private SameScreenShowTable.RowData[] _rows = null;
	    
	    /// <summary>
	    /// Leaves an existing cache alone. When not in game-running mode and the table is unloaded,
	    /// the file is read first, so the Size taken next, and therefore the array length, counts
	    /// the loaded rows.
	    /// </summary>
	    private void InitRows()
	    {
	        if(_rows != null)
	        {
	            return;
	        }
	
	        if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
	        {
	            MCppTableLoader.singleton.ReadFile(FileName, true);
	        }
	        uint size = Size;
	        _rows = new SameScreenShowTable.RowData[size];
	    }
	    
	    public class RowData
	    {
	        private TableDataRowValue RowDataPtr { get; set; }
	        /// <summary>
	        /// Row index, DO NOT operate a field using this value!
	        /// </summary>
	        private uint _rowNum = 0;
	
	
	        /// <summary>
	        /// Nullable fields mark a column as not yet read, so a stored 0 still counts as read.
	        /// The first property read fills them.
	        /// </summary>
	        private uint? TypePointer = null;
			private int? WeightPointer = null;
	
	        public RowData(uint rowNum, TableData tableDataPtr)
	        {
	            _rowNum = rowNum;
	            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
	        }
	
	        public uint Type
	        {
	            get
	            {
	                // Logs an out-of-range row but does not stop the read.
	                if (!(SameScreenShowTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
	                }
					if (TypePointer == null)
	                {
	                    TypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
	                }
	                return TypePointer.Value;
	            }
	        }
	        public int Weight
	        {
	            get
	            {
	                if (!(SameScreenShowTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
	                }
					if (WeightPointer == null)
	                {
	                    WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
	                }
	                return WeightPointer.Value;
	            }
	        }
	    }
	    
	
		public override string FileName { get { return "SameScreenShowTable"; } }
	
	    /// <summary>
	    /// Negative indexes log and return null, so they never reach the uint cast, where -1 would
	    /// become 4294967295.
	    /// </summary>
	    public SameScreenShowTable.RowData this[int idx]
	    {
	        get
	        {
	            if (idx < 0)
	            {
	                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
	                return null;
	            }
	            return this[(uint)idx];
	        }
	    }
	
	    public SameScreenShowTable.RowData this[uint idx]
	    {
	        get
	        {
	            // The index is checked against Size before the cache exists. An out-of-range index
	            // returns null after logging.
	            if (idx >= Size)
	            {
	                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
	                return null;
	            }
				if (_rows == null) 
				{
					InitRows();
				}
	            // Each slot is filled once and reused until OnClear empties the cache.
	            if (_rows[idx] == null) 
	            {
	                _rows[idx] = new SameScreenShowTable.RowData(idx, tableDataPtr);
	            }
	            return _rows[idx];
	        }
	    }
	
	    public override void OnClear()
	    {
	        _rows = null;
	        base.OnClear();
	    }

		/// <summary>
		/// Type is unsigned, so the key goes through the UINT lookup. An empty table or a negative
		/// row id returns null.
		/// </summary>
		public SameScreenShowTable.RowData GetByType(uint key)
		{
			if (Size == 0)
			{
				return null;
			}
		    int idx = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
		    if (idx >= 0)
		        return this[idx];
		    return null;
		}
	}
}
