/*
 * Gives lazy access to a two-column native table of region IDs and elf opening levels through one
 * static instance. GetByRegionId finds the row position natively and goes through the int indexer,
 * and the uint indexer creates the row cache and each RowData on first use. Both columns are read
 * once per row and then cached, and OnClear drops the cache so it is rebuilt on the next access.
 */
using MoonCommonLib;
namespace ZalnoRel
{
public class RegionTable : IMCppTable
{
    
	public static RegionTable singleton
	{
		get
		{
			return _singleton;
		}
	}
    
    /// <summary>
    /// Creates the cache array only if it does not exist, after loading the file when not in
    /// game-running mode and the table is not loaded.
    /// </summary>
    private void InitRows()
    {
        if (null != _rows)
            return;

        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode 
        && !IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }

        
        uint size = Size;
        _rows = new RowData[size];
    }
            
    public RowData this[int idx]
    {
        get {
            if (idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint) idx];
        }
    }

    public RowData this[uint idx]
    {
        get {
            // Positions at or beyond Size are logged and return null.
            if (idx >= Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
            // 如果大表被释放掉了，那么分表里的值还在的情况下依然可以读取分表，所以此处需要检查
            if (null == _rows)
            {
                InitRows();
            }
            
            // Builds the wrapper for this position once and reuses it afterwards.
            if (null == _rows[idx])
            {
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
            
    public override string FileName
    {
        get { return "RegionTable"; }
    }
            
    public class RowData
    {
        ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        uint _rowNum = 0;


        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public int RegionId
        {
            get
            {
                // Logs an out-of-index row but still reads the value.
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("RegionId out of index, rowNum={0}", _rowNum);
                }
                // Column 0 is read once, and the nullable field marks whether it has been read.
                if(RegionIdPointer == null)
                    RegionIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                return RegionIdPointer.Value;
            }
        }

        int? RegionIdPointer = null;

        
        /// <summary>
        /// 精灵开启等级
        /// </summary>
        public int ElfOpenLevel
        {
            get
            {
                if (singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ElfOpenLevel out of index, rowNum={0}", _rowNum);
                }
                // Column 1 is read once and cached in the same way.
                if(ElfOpenLevelPointer == null)
                    ElfOpenLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                return ElfOpenLevelPointer.Value;
            }
        }

        int? ElfOpenLevelPointer = null;

    }
    /// <summary>
    /// Drops the cached rows before the base clear, so the next lookup starts from empty slots.
    /// </summary>
    public override void OnClear()
    {
            _rows = null;

        base.OnClear();
    }

    private RowData[] _rows = null;
    static readonly RegionTable _singleton = new RegionTable();


    /// <summary>
    /// ID
    /// </summary>
    public RowData GetByRegionId(int key)
    {
        // An empty table gives null straight away.
        if (Size == 0)
            return null;
        // A region ID that is not in the table yields a negative position and a null result.
        // Otherwise the row comes from the int indexer.
        int index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (index < 0)
            return null;
        else
            return this[index];
    }
}
}
