/*
 * Gives typed, cached read access to the rows of the SceneObjTable data through one shared
 * instance. Each row has eleven columns: int values, a string, a bool, and int or string lists.
 * Rows are reached by position or by ID key. The indexer creates the row cache through InitRows on
 * first use and builds a RowData the first time each index is asked for. Each RowData reads a
 * column from its row handle only on the first read of that property and keeps the converted
 * value, with list columns turned into arrays. OnClear discards the cache so later reads rebuild
 * it.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	/// <summary>
	///  SceneObjTable.cs
	/// </summary>
	public class SceneObjTable : IMCppTable
	{
	    public static SceneObjTable singleton { get{ return _singleton; } }
	    private static readonly SceneObjTable _singleton = new SceneObjTable();
	    
	    private SceneObjTable.RowData[] _rows = null;
	    
	    /// <summary>
	    /// Returns at once if the cache exists. Outside game-running mode an unloaded table is read
	    /// before Size is taken, so the array gets one empty slot per loaded row.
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
	        _rows = new SceneObjTable.RowData[size];
	    }
	    
	    public class RowData
	    {
	        /// <summary>
	        /// Handle to this row's values, taken once in the constructor; every column property
	        /// reads through it.
	        /// </summary>
	        private TableDataRowValue RowDataPtr { get; set; }
	        /// <summary>
	        /// Row index, DO NOT operate a field using this value!
	        /// </summary>
	        private uint _rowNum = 0;
	
	
	        /// <summary>
	        /// A null field means the column has not been read yet. Value columns use nullable
	        /// types so that a stored 0 or false is still cached.
	        /// </summary>
	        private int? IDPointer = null;
			private string IconPointer = null;
			private int? ObjTypePointer = null;
			private int? SubTypePointer = null;
			private int[] ParamsPointer = null;
			private string[] StringParamsPointer = null;
			private bool? NeedSyncPointer = null;
			private int[] EventTypePointer = null;
			private string[] EventInfoNamePointer = null;
			private int[] EventCDPointer = null;
			private int[] EventChancePointer = null;
	
	        public RowData(uint rowNum, TableData tableDataPtr)
	        {
	            _rowNum = rowNum;
	            // The row handle is fetched from the table data passed in, so this RowData stays
	            // tied to the table data it was built from.
	            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
	        }
	
	        public int ID
	        {
	            get
	            {
	                // The range check only logs; the column is read regardless.
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
	                }
					if (IDPointer == null)
	                {
	                    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
	                }
	                return IDPointer.Value;
	            }
	        }
	        public string Icon
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
	                }
					if (IconPointer == null)
	                {
	                    // The icon text is read directly as a string from column 1. A null value
	                    // is not cached and is read again each time.
	                    IconPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
	                }
	                return IconPointer;
	            }
	        }
	        public int ObjType
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("ObjType out of index, rowNum={0}", _rowNum);
	                }
					if (ObjTypePointer == null)
	                {
	                    ObjTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
	                }
	                return ObjTypePointer.Value;
	            }
	        }
	        public int SubType
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("SubType out of index, rowNum={0}", _rowNum);
	                }
					if (SubTypePointer == null)
	                {
	                    SubTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
	                }
	                return SubTypePointer.Value;
	            }
	        }
	        public int[] Params
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("Params out of index, rowNum={0}", _rowNum);
	                }
					if (ParamsPointer == null)
	                {
	                    // Column 4 comes back as an int vector, is wrapped in IntVector and turned
	                    // into an int[] by Ptr2Value. That same array is cached and returned, so a
	                    // caller who changes its elements changes what later reads see.
	                    ParamsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
	                }
	                return ParamsPointer;
	            }
	        }
	        public string[] StringParams
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("StringParams out of index, rowNum={0}", _rowNum);
	                }
					if (StringParamsPointer == null)
	                {
	                    // Follows the same path as Params, but for column 5 and string lists,
	                    // going through StringVector.
	                    StringParamsPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 5)));
	                }
	                return StringParamsPointer;
	            }
	        }
	        public bool NeedSync
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("NeedSync out of index, rowNum={0}", _rowNum);
	                }
					if (NeedSyncPointer == null)
	                {
	                    NeedSyncPointer = RowDataProxy.GetValueBool(RowDataPtr, 6);
	                }
	                return NeedSyncPointer.Value;
	            }
	        }
	        public int[] EventType
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("EventType out of index, rowNum={0}", _rowNum);
	                }
					if (EventTypePointer == null)
	                {
	                    // Each event list column is cached on its own, so reading one does not
	                    // load the others.
	                    EventTypePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
	                }
	                return EventTypePointer;
	            }
	        }
	        public string[] EventInfoName
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("EventInfoName out of index, rowNum={0}", _rowNum);
	                }
					if (EventInfoNamePointer == null)
	                {
	                    EventInfoNamePointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 8)));
	                }
	                return EventInfoNamePointer;
	            }
	        }
	        public int[] EventCD
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("EventCD out of index, rowNum={0}", _rowNum);
	                }
					if (EventCDPointer == null)
	                {
	                    EventCDPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
	                }
	                return EventCDPointer;
	            }
	        }
	        public int[] EventChance
	        {
	            get
	            {
	                if (!(SceneObjTable.singleton.Size > _rowNum))
	                {
	                    MDebug.singleton.AddErrorLogF("EventChance out of index, rowNum={0}", _rowNum);
	                }
					if (EventChancePointer == null)
	                {
	                    // Column indexes follow the field order, from 0 for ID to 10 here.
	                    EventChancePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 10)));
	                }
	                return EventChancePointer;
	            }
	        }
	    }
	    
	
		public override string FileName { get { return "SceneObjTable"; } }
	
	    /// <summary>
	    /// Negative indexes log and return null before the cast to uint; other values go on to the
	    /// uint indexer.
	    /// </summary>
	    public SceneObjTable.RowData this[int idx]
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
	
	    public SceneObjTable.RowData this[uint idx]
	    {
	        get
	        {
	            // The index is checked against Size before the cache is created. An out-of-range
	            // index returns null after logging.
	            if (idx >= Size)
	            {
	                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
	                return null;
	            }
				if (_rows == null) 
				{
					InitRows();
				}
	            // Rows are built on first request and reused, so the same index returns the same
	            // RowData and its cached columns.
	            if (_rows[idx] == null) 
	            {
	                _rows[idx] = new SceneObjTable.RowData(idx, tableDataPtr);
	            }
	            return _rows[idx];
	        }
	    }
	
	    public override void OnClear()
	    {
	        // Clearing the cache makes the next indexed read call InitRows again and build new
	        // RowData objects rather than reuse ones built from earlier table data.
	        _rows = null;
	        base.OnClear();
	    }

		public SceneObjTable.RowData GetByID(int key)
		{
			// An empty table returns null without running a key lookup.
			if (Size == 0)
			{
				return null;
			}
		    // The ID key is mapped to a row position. A negative result means no match and gives
		    // null; otherwise the row comes through the int indexer and its bounds checks.
		    int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    if (idx >= 0)
		        return this[idx];
		    return null;
		}
	}
}
