/*
 * Exposes the StickersTable data through a singleton with lazily built, per-row cached RowData
 * wrappers, following the same load, index and clear flow as StateExclusionTable. Rows can be
 * fetched by position or, through GetByStickersID, by the integer key in column 0; the native
 * table maps that key to a row index.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class StickersTable : IMCppTable
    {
        public override string FileName { get { return "StickersTable"; } }

        public class RowData
        {
		    private TableDataRowValue RowDataPtr { get; set; }

		    private uint _rowNum = 0;

		    /// <summary>
		    /// Column caches: the nullable ints and the strings stay null until their getter first
		    /// runs.
		    /// </summary>
		    private int? StickersIDPointer = null;

		    private string StickersNamePointer = null;

		    private string StickersAtlasPointer = null;

		    private string StickersIconPointer = null;

		    private int? LengthPointer = null;

		    private int? SortIDPointer = null;

		    /// <summary>
		    /// Only the native row handle is fetched here; column reads wait for the property
		    /// getters.
		    /// </summary>
		    public RowData(uint rowNum, TableData tableDataPtr)
		    {
			    _rowNum = rowNum;
			    RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }

		    
		    public int StickersID
		    {
			    get
			    {
				    // Logs when the row number reaches the table's Size, yet the column read below
				    // still proceeds.
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("StickersID out of index, rowNum={0}", _rowNum); 
				    }

				    if (StickersIDPointer==null) StickersIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
				    return StickersIDPointer.Value;
			    }
		    }
		    public string StickersName
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("StickersName out of index, rowNum={0}", _rowNum); 
				    }

				    // Column 1 holds a uint string pool id rather than text. It is resolved
				    // through StringPoolManager once and the resulting string is cached.
				    if (StickersNamePointer == null)
				    { 
					    var strID = RowDataProxy.GetValueUInt(RowDataPtr, 1);
					    StickersNamePointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
				    }
				    return StickersNamePointer;
			    }
		    }
		    public string StickersAtlas
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("StickersAtlas out of index, rowNum={0}", _rowNum); 
				    }

				    // Columns 2 and 3 are read as plain strings, unlike the pooled name in column
				    // 1.
				    if (StickersAtlasPointer == null) StickersAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
				    return StickersAtlasPointer;
			    }
		    }
		    public string StickersIcon
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("StickersIcon out of index, rowNum={0}", _rowNum); 
				    }

				    if (StickersIconPointer == null) StickersIconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
				    return StickersIconPointer;
			    }
		    }
		    public int Length
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("Length out of index, rowNum={0}", _rowNum); 
				    }

				    // Column 4; as with every nullable cache here, a fetched 0 is kept and not
				    // read again.
				    if (LengthPointer==null) LengthPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
				    return LengthPointer.Value;
			    }
		    }
		    public int SortID
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum); 
				    }

				    if (SortIDPointer==null) SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
				    return SortIDPointer.Value;
			    }
		    }
        }

        private void InitRows()
        {
		    if (_rows != null)
		    {
			    return;
		    }
            
		    if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
		    {
			    MCppTableLoader.singleton.ReadFile(FileName, true);
		    }

		    uint size = Size;
		    _rows = new RowData[size];
        }

        public RowData this[int idx]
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
        
        public RowData this[uint idx]
        {
            get 
            {
	            if (idx >= Size)
	            {
		            MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
		            return null;
	            }

	            if (_rows == null)
	            {
		            InitRows();
	            }
	            if (_rows[idx] == null)
	            {
		            _rows[idx] = new RowData(idx, tableDataPtr);
	            }

	            return _rows[idx];
            }
        }

        RowData[] _rows = null;
        static readonly StickersTable _singleton = new StickersTable();
        public static StickersTable singleton
        {
            get
            { 
                return _singleton;
            }
        }
        
        /// <summary>
        /// Clears the wrapper cache before the base clear, so later lookups build new wrappers from
        /// fresh row handles.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// Looks up a row by its StickersID value. An empty table returns null without calling the
        /// native lookup, and a negative row result is treated as no match. Any other row goes
        /// through the int indexer, which still applies its bounds check and may also return null.
        /// </summary>
        public RowData GetByStickersID(int key)
        {
	        if (Size == 0) return null;
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(row >= 0) return this[row];
            return null;
        }
    }
}
