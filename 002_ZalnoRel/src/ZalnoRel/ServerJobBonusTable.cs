/*
 * Exposes, through one shared instance, a loaded table whose rows each hold a uint at column 0, an
 * int sequence at column 1 and an int at column 2. Indexer calls funnel into the uint indexer.
 * That indexer checks the index against Size, builds the row cache on first use and creates each
 * RowData lazily. OnClear empties the cache before the base clear, so old row wrappers are not
 * handed out again. Row properties read their column on first access and return the kept value
 * afterwards.
 */
namespace ZalnoRel{
// Row and Table Class
using MoonCommonLib;
using ROGameLibs;
using ROSharedLibs;
public class ServerJobBonusTable : IMCppTable
{
    private static readonly ServerJobBonusTable _singleton = new ServerJobBonusTable();
    public static ServerJobBonusTable singleton { get { return _singleton; } }
	private ServerJobBonusTable.RowData[] _rows = null;

    /// <summary>
    /// Idempotent: once the array exists nothing is reloaded until OnClear sets it back to null.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        if (!MGameContext.singleton.IsGameRunningMode && IsLoaded == false)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }
        uint size = this.Size;
        _rows = new ServerJobBonusTable.RowData[size];
    }
    
    public ServerJobBonusTable.RowData this[int idx]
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

    public ServerJobBonusTable.RowData this[uint idx]
    {
        get
        {
            // Indexes at or past Size log an error and return null instead of throwing; with Size
            // 5, index 5 is rejected.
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
                _rows[idx] = new ServerJobBonusTable.RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
    public override string FileName { get { return "ServerJobBonusTable";}}
    /// <summary>
    /// Clearing the cache first means the next indexed read calls InitRows and sizes the array to
    /// the new Size.
    /// </summary>
    public override void OnClear(){ 
        _rows = null;            
        base.OnClear();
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

		private uint? ServerLevelPointer = null;
		
		public uint ServerLevel
		{
			get
			{
				if (ServerJobBonusTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ServerLevel out of index, rowNum={0}", _rowNum);
				}
				
				if (ServerLevelPointer == null)
					ServerLevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
				
				return (uint)ServerLevelPointer;
			}
		}
		
		private MSeq<int> LevelDifferPointer = null;
		
		public MSeq<int> LevelDiffer
		{
			get
			{
				if (ServerJobBonusTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("LevelDiffer out of index, rowNum={0}", _rowNum);
				}
				
				// The native int sequence is wrapped and converted to an MSeq once; later calls
				// return that same stored object.
				if (LevelDifferPointer == null)
					LevelDifferPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
				
				return (MSeq<int>)LevelDifferPointer;
			}
		}
		
		private int? ExpRatePointer = null;
		
		public int ExpRate
		{
			get
			{
				if (ServerJobBonusTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ExpRate out of index, rowNum={0}", _rowNum);
				}
				
				// Column 2 is read only while the cached value is still null.
				if (ExpRatePointer == null)
					ExpRatePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
				
				return (int)ExpRatePointer;
			}
		}
	}
}
}// namespace ZalnoRel
