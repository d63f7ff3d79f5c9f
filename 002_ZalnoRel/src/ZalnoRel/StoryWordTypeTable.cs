/*
 * Exposes the StoryWordTypeTable data as a singleton of lazily created, per-row cached wrappers
 * holding an integer ID, a texture string and a float-sequence color. GetByID maps an ID to a row
 * through the native table lookup and then the shared indexer.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class StoryWordTypeTable : IMCppTable
    {
        public override string FileName { get { return "StoryWordTypeTable"; } }

        public class RowData
        {
		    private TableDataRowValue RowDataPtr { get; set; }

		    private uint _rowNum = 0;

		    /// <summary>
		    /// Caches for columns 0 and 1; null means the value has not been read yet.
		    /// </summary>
		    private int? IDPointer = null;

		    private string TexturePointer = null;

		    /// <summary>
		    /// Cache for column 2, converted to MSeq&lt;float&gt; on first read.
		    /// </summary>
		    private MSeq<float> ColorPointer = null;

		    public RowData(uint rowNum, TableData tableDataPtr)
		    {
			    _rowNum = rowNum;
			    RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }

		    
		    public int ID
		    {
			    get
			    {
				    // Logs an out-of-range row number but does not stop the read that follows.
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); 
				    }

				    if (IDPointer==null) IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
				    return IDPointer.Value;
			    }
		    }
		    public string Texture
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("Texture out of index, rowNum={0}", _rowNum); 
				    }

				    if (TexturePointer == null) TexturePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
				    return TexturePointer;
			    }
		    }
		    public MSeq<float> Color
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("Color out of index, rowNum={0}", _rowNum); 
				    }

				    // The native float sequence is wrapped in FloatSequence and converted once.
				    // The same MSeq instance is handed to every later caller, so changes made
				    // through it are seen by all of them.
				    if (ColorPointer == null) ColorPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 2)));
				    return ColorPointer;
			    }
		    }
        }

        /// <summary>
        /// Allocates one null slot per row, loading the file first outside game running mode if the
        /// table is not loaded yet.
        /// </summary>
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
        static readonly StoryWordTypeTable _singleton = new StoryWordTypeTable();
        public static StoryWordTypeTable singleton
        {
            get
            { 
                return _singleton;
            }
        }
        
        /// <summary>
        /// Forgets all wrappers, including their cached colors, before the base class clears its
        /// state.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// Returns null for an empty table or a negative native row result. Otherwise the row is
        /// fetched through the int indexer, so a returned row index at or above Size also yields
        /// null, with an error logged.
        /// </summary>
        public RowData GetByID(int key)
        {
	        if (Size == 0) return null;
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(row >= 0) return this[row];
            return null;
        }
    }
}
