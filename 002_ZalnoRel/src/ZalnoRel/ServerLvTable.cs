/*
 * Provides rows of a loaded table holding an int at column 0, an int at column 1 and a list of int
 * sequences at column 2, through one shared instance. Positional indexers and the GetByDay key
 * lookup both end in the uint indexer. That indexer checks bounds, builds the row cache on first
 * use and creates each RowData once. Column values are fetched lazily and kept per row until
 * OnClear drops the cache.
 */
namespace ZalnoRel{
// Row and Table Class
using MoonCommonLib;
using ROGameLibs;
using ROSharedLibs;
public class ServerLvTable : IMCppTable
{
    private static readonly ServerLvTable _singleton = new ServerLvTable();
    public static ServerLvTable singleton { get { return _singleton; } }
	private ServerLvTable.RowData[] _rows = null;

    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        // Loading on demand here lets reads work before the table has been loaded, outside game
        // running mode.
        if (!MGameContext.singleton.IsGameRunningMode && IsLoaded == false)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }
        uint size = this.Size;
        _rows = new ServerLvTable.RowData[size];
    }
    
    public ServerLvTable.RowData this[int idx]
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

    public ServerLvTable.RowData this[uint idx]
    {
        get
        {
            if (idx >= this.Size)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                return null;
            }
            if (_rows == null)
            {
                InitRows();
            }
            if (_rows[idx] == null)
            {
                _rows[idx] = new ServerLvTable.RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
    public override string FileName { get { return "ServerLvTable";}}
    /// <summary>
    /// The cache is dropped before the base clear, so no wrapper built from old data is handed out
    /// again through the indexers.
    /// </summary>
    public override void OnClear(){ 
        _rows = null;            
        base.OnClear();
    }
    /// <summary>
    /// Looks up by int key; an empty table or a missing key both give null.
    /// </summary>
    public ServerLvTable.RowData GetByDay(int key)
    {
        if (Size == 0)
        {
            return null;
        }

        // Only a non-negative row id counts as a match.
        int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if(rowID >= 0)
        {
            return this[rowID];
        }

        return null;
    }


    public class RowData
    {
        private TableDataRowValue RowDataPtr { get; set; }
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
		}
		
		private uint _rowNum = 0;

		private int? DayPointer = null;
		
		public int Day
		{
			get
			{
				if (ServerLvTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Day out of index, rowNum={0}", _rowNum);
				}
				
				if (DayPointer == null)
					DayPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
				
				return (int)DayPointer;
			}
		}
		
		private int? LvPointer = null;
		
		public int Lv
		{
			get
			{
				// A logged out-of-range row is not stopped; the column read still follows.
				if (ServerLvTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Lv out of index, rowNum={0}", _rowNum);
				}
				
				if (LvPointer == null)
					LvPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
				
				return (int)LvPointer;
			}
		}
		
		private MSeqList<int> AddRatioPointer = null;
		
		public MSeqList<int> AddRatio
		{
			get
			{
				if (ServerLvTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("AddRatio out of index, rowNum={0}", _rowNum);
				}
				
				// The native sequence vector is converted once into an MSeqList of int sequences
				// and reused by later calls.
				if (AddRatioPointer == null)
					AddRatioPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
				
				return (MSeqList<int>)AddRatioPointer;
			}
		}
	}
}
}// namespace ZalnoRel
