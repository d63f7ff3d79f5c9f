/*
 * Gives typed, cached read access to the rows of the table loaded from the file named by FileName,
 * through one shared instance. Callers reach a row by its position or by its MajorId key. On first
 * use the indexer allocates the row cache through InitRows, and it builds each RowData the first
 * time that index is asked for. Each RowData reads a column only once and then keeps the value.
 * OnClear drops the cache, so later reads build fresh rows.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	/// <summary>
	///  RouletteTable.cs
	/// </summary>
	public class RouletteTable : IMCppTable
	{
	    public static RouletteTable singleton { get{ return _singleton; } }
	    private static readonly RouletteTable _singleton = new RouletteTable();
	    
	    private RouletteTable.RowData[] _rows = null;
	    
	    /// <summary>
	    /// Allocates one empty slot per row, and returns at once if the cache already exists.
	    /// Outside game-running mode an unloaded table is read first, and Size is read after that,
	    /// so the array length matches the rows just read.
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
	        _rows = new RouletteTable.RowData[size];
	    }
	    
	    public class RowData
	    {
	        private TableDataRowValue RowDataPtr { get; set; }
	        /// <summary>
	        /// Row index, DO NOT operate a field using this value!
	        /// </summary>
	        private uint _rowNum = 0;
	
	
	        /// <summary>
	        /// Each cached column value stays null until its property is first read. After that the
	        /// stored value is returned without asking the row again.
	        /// </summary>
	        private int? MajorIdPointer = null;
			private string NamePointer = null;
			private int? RoomTypePointer = null;
			private int? OpenSystemIdPointer = null;
	
	        public RowData(uint rowNum, TableData tableDataPtr)
	        {
	            _rowNum = rowNum;
	            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
	        }
	
	        public int MajorId
	        {
	            get
	            {
	                // An out-of-range row only logs an error; the read below still runs.
	                if (!(RouletteTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("MajorId out of index, rowNum={0}", _rowNum);
	                }
					if (MajorIdPointer == null)
	                {
	                    MajorIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
	                }
	                return MajorIdPointer.Value;
	            }
	        }
	        public string Name
	        {
	            get
	            {
	                if (!(RouletteTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
	                }
					if (NamePointer == null)
	                {
	            	    // Column 1 holds a uint index into the string pool rather than the text
	            	    // itself, and the resolved string is what gets cached. A null result is
	            	    // not cached, so the pool is asked again on the next read.
	            	    uint strNameIndex = RowDataProxy.GetValueUInt(RowDataPtr, 1);
	            	    NamePointer = StringPoolManager.singleton.GetString(strNameIndex);
	                }
	                return NamePointer;
	            }
	        }
	        public int RoomType
	        {
	            get
	            {
	                if (!(RouletteTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("RoomType out of index, rowNum={0}", _rowNum);
	                }
					if (RoomTypePointer == null)
	                {
	                    RoomTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
	                }
	                return RoomTypePointer.Value;
	            }
	        }
	        public int OpenSystemId
	        {
	            get
	            {
	                if (!(RouletteTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("OpenSystemId out of index, rowNum={0}", _rowNum);
	                }
					if (OpenSystemIdPointer == null)
	                {
	                    OpenSystemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
	                }
	                return OpenSystemIdPointer.Value;
	            }
	        }
	    }
	    
	
		public override string FileName { get { return "RouletteTable"; } }
	
	    /// <summary>
	    /// A negative index is rejected here, before the cast to uint would turn it into a huge
	    /// value (for example, -1 would become 4294967295). Valid values go on to the uint indexer.
	    /// </summary>
	    public RouletteTable.RowData this[int idx]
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
	
	    public RouletteTable.RowData this[uint idx]
	    {
	        get
	        {
	            // Bounds are checked against Size before the cache is created. An out-of-range
	            // index logs and returns null.
	            if (idx >= Size)
	            {
	                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
	                return null;
	            }
				if (_rows == null) 
				{
					InitRows();
				}
	            // Rows are built on first request and then reused, so repeated reads of the same
	            // index return the same RowData with its cached columns.
	            if (_rows[idx] == null) 
	            {
	                _rows[idx] = new RouletteTable.RowData(idx, tableDataPtr);
	            }
	            return _rows[idx];
	        }
	    }
	
	    public override void OnClear()
	    {
	        // Dropping the cache makes the next indexed read call InitRows again and build new
	        // RowData objects, instead of returning ones built from the earlier table data.
	        _rows = null;
	        base.OnClear();
	    }

		public RouletteTable.RowData GetByMajorId(int key)
		{
			// An empty table returns null without running a key lookup.
			if (Size == 0)
			{
				return null;
			}
		    // The key is mapped to a row position. A negative result means no match and yields
		    // null; otherwise the row comes through the int indexer and its checks.
		    int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    if (idx >= 0)
		        return this[idx];
		    return null;
		}
	}
}
