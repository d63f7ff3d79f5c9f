/*
 * Gives row-by-row, read-only access to a loaded table whose rows hold a uint in column 0, an int
 * sequence in column 1 and an int in column 2. One shared instance hands out RowData objects
 * through its indexers. Each RowData is created on first request and kept in an array sized to the
 * table. OnClear drops that array so rows are rebuilt against whatever data is loaded next. Each
 * RowData reads a column only once and then returns the kept value.
 */
namespace ZalnoRel{
// Row and Table Class
using MoonCommonLib;
using ROGameLibs;
using ROSharedLibs;
public class ServerBaseBonusTable : IMCppTable
{
    private static readonly ServerBaseBonusTable _singleton = new ServerBaseBonusTable();
    public static ServerBaseBonusTable singleton { get { return _singleton; } }
	/// <summary>
	/// Row cache, null until the first indexed read; slot i holds the wrapper for row i once that
	/// row has been requested.
	/// </summary>
	private ServerBaseBonusTable.RowData[] _rows = null;

    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        // Outside game running mode the table may not be loaded yet, so the file is read here
        // before Size is used to size the cache.
        if (!MGameContext.singleton.IsGameRunningMode && IsLoaded == false)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }
        uint size = this.Size;
        _rows = new ServerBaseBonusTable.RowData[size];
    }
    
    public ServerBaseBonusTable.RowData this[int idx]
    {
        get
        {
            // Negatives are rejected before the cast, since -1 would become 4294967295 as a uint.
            if (idx < 0)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint)idx];
        }
    }

    public ServerBaseBonusTable.RowData this[uint idx]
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
            // Each row wrapper is built once per cache lifetime, so later reads reuse its cached
            // column values.
            if (_rows[idx] == null)
            {
                _rows[idx] = new ServerBaseBonusTable.RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
    public override string FileName { get { return "ServerBaseBonusTable";}}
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
				// An index past Size is only logged; the read below still runs.
				if (ServerBaseBonusTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ServerLevel out of index, rowNum={0}", _rowNum);
				}
				
				// Column 0 is fetched on first access and cached in the nullable field.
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
				if (ServerBaseBonusTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("LevelDiffer out of index, rowNum={0}", _rowNum);
				}
				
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
				if (ServerBaseBonusTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ExpRate out of index, rowNum={0}", _rowNum);
				}
				
				if (ExpRatePointer == null)
					ExpRatePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
				
				return (int)ExpRatePointer;
			}
		}
	}
}
}// namespace ZalnoRel
