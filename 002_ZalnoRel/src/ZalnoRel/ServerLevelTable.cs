/*
 * Serves rows of a loaded table whose five columns are all uint, through a shared instance,
 * positional indexers and a key lookup. GetByBeginDay asks the native table for the row id
 * matching a key and then goes through the int indexer. Key lookups and positional reads therefore
 * share the same lazily filled RowData cache. Row wrappers are created on first request, and each
 * column value is read once and kept. OnClear discards the cache so rows are rebuilt after the
 * data changes.
 */
namespace ZalnoRel{
// Row and Table Class
using MoonCommonLib;
using ROGameLibs;
using ROSharedLibs;
public class ServerLevelTable : IMCppTable
{
    private static readonly ServerLevelTable _singleton = new ServerLevelTable();
    public static ServerLevelTable singleton { get { return _singleton; } }
	private ServerLevelTable.RowData[] _rows = null;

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
        // The cache length follows Size at the moment of first use; a reload changes it only after
        // OnClear.
        uint size = this.Size;
        _rows = new ServerLevelTable.RowData[size];
    }
    
    public ServerLevelTable.RowData this[int idx]
    {
        get
        {
            if (idx < 0)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            // Non-negative ints go to the uint indexer, which applies the bounds check and the
            // cache.
            return this[(uint)idx];
        }
    }

    public ServerLevelTable.RowData this[uint idx]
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
                _rows[idx] = new ServerLevelTable.RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
    public override string FileName { get { return "ServerLevelTable";}}
    public override void OnClear(){ 
        _rows = null;            
        base.OnClear();
    }
    /// <summary>
    /// Returns the row whose key matches, or null when the table is empty or the key is absent.
    /// </summary>
    public ServerLevelTable.RowData GetByBeginDay(uint key)
    {
        // An empty table returns early without asking the native lookup.
        if (Size == 0)
        {
            return null;
        }

        // A negative id means no match; for a found id, say 4, this[4] returns the cached row or
        // builds it.
        int rowID = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
        if(rowID >= 0)
        {
            return this[rowID];
        }

        return null;
    }


    public class RowData
    {
        private TableDataRowValue RowDataPtr { get; set; }
        /// <summary>
        /// Holds the row number for bounds logging and a handle to that row's native values.
        /// </summary>
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
		}
		
		private uint _rowNum = 0;

		private uint? BeginDayPointer = null;
		
		public uint BeginDay
		{
			get
			{
				// A row number past the current Size is logged, yet the read below still proceeds.
				if (ServerLevelTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("BeginDay out of index, rowNum={0}", _rowNum);
				}
				
				// Each getter reads its fixed column, 0 to 4 here, on first access and keeps the
				// value in its nullable field.
				if (BeginDayPointer == null)
					BeginDayPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
				
				return (uint)BeginDayPointer;
			}
		}
		
		private uint? ServeLevelPointer = null;
		
		public uint ServeLevel
		{
			get
			{
				if (ServerLevelTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ServeLevel out of index, rowNum={0}", _rowNum);
				}
				
				if (ServeLevelPointer == null)
					ServeLevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
				
				return (uint)ServeLevelPointer;
			}
		}
		
		private uint? ExpectBaseLevelPointer = null;
		
		public uint ExpectBaseLevel
		{
			get
			{
				if (ServerLevelTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ExpectBaseLevel out of index, rowNum={0}", _rowNum);
				}
				
				if (ExpectBaseLevelPointer == null)
					ExpectBaseLevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 2);
				
				return (uint)ExpectBaseLevelPointer;
			}
		}
		
		private uint? ExpectJobLevelPointer = null;
		
		public uint ExpectJobLevel
		{
			get
			{
				if (ServerLevelTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ExpectJobLevel out of index, rowNum={0}", _rowNum);
				}
				
				if (ExpectJobLevelPointer == null)
					ExpectJobLevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
				
				return (uint)ExpectJobLevelPointer;
			}
		}
		
		private uint? BaseLevelUpperLimitPointer = null;
		
		public uint BaseLevelUpperLimit
		{
			get
			{
				if (ServerLevelTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("BaseLevelUpperLimit out of index, rowNum={0}", _rowNum);
				}
				
				if (BaseLevelUpperLimitPointer == null)
					BaseLevelUpperLimitPointer = RowDataProxy.GetValueUInt(RowDataPtr, 4);
				
				return (uint)BaseLevelUpperLimitPointer;
			}
		}
	}
}
}// namespace ZalnoRel
