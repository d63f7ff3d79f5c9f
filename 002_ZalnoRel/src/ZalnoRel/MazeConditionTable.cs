/*
 * Gives typed, read-only access through a shared singleton to the rows of the table loaded under
 * the name "MazeConditionTable", each row holding four integer columns. Rows are reached by
 * position through the indexers, or by integer key through GetById. GetById asks TableDataProxy
 * for the row position and then goes through the same lazily filled row cache. Each RowData
 * converts a column on its first read and returns the cached value afterwards. OnClear drops the
 * row cache so later access rebuilds the wrappers.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class MazeConditionTable : IMCppTable
{
    public static MazeConditionTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    /// <summary>
    /// Allocates the cache once per clear. Outside game-running mode, it first loads the file when
    /// the table is not loaded yet.
    /// </summary>
    private void InitRows()
    {
        if(_rows != null)
            return ;
        
        if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }
        uint rowSize = Size;
        _rows = new RowData[rowSize];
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
    /// <summary>
    /// Checks idx against Size, then builds and caches the wrapper for that slot. Example: with
    /// Size 3, idx 2 creates RowData(2) once and reuses it, while idx 3 logs and returns null.
    /// </summary>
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
    public override string FileName
    {
        get
        {
            return "MazeConditionTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    /// <summary>
    /// Returns null for an empty table, or when TableDataProxy gives a negative position. A found
    /// position goes through the int indexer and so shares the row cache.
    /// </summary>
    public RowData GetById(Int32 key)
    {
        if (Size == 0) return null;

        int rowid = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (rowid < 0)
        {
            return null;
        }

        return this[rowid];
    }
    RowData[] _rows = null;
    /// <summary>
    /// Columns 0 to 3 are all read as Int32, including IsGlobalVer. Each nullable cache field stays
    /// null until its getter first runs.
    /// </summary>
    public class RowData
    {
        ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        uint _rowNum = 0;

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        public Int32 Id
        {
            get
            {
                if (MazeConditionTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                }
                if (IdPointer == null) IdPointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 0));
                return IdPointer.Value;
            }
        }
        Int32?  IdPointer = null;
        public Int32 ConditionType
        {
            get
            {
                if (MazeConditionTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ConditionType out of index, rowNum={0}", _rowNum);
                }
                if (ConditionTypePointer == null) ConditionTypePointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 1));
                return ConditionTypePointer.Value;
            }
        }
        Int32?  ConditionTypePointer = null;
        public Int32 Condition1
        {
            get
            {
                if (MazeConditionTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Condition1 out of index, rowNum={0}", _rowNum);
                }
                if (Condition1Pointer == null) Condition1Pointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 2));
                return Condition1Pointer.Value;
            }
        }
        Int32?  Condition1Pointer = null;
        public Int32 IsGlobalVer
        {
            get
            {
                if (MazeConditionTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("IsGlobalVer out of index, rowNum={0}", _rowNum);
                }
                if (IsGlobalVerPointer == null) IsGlobalVerPointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 3));
                return IsGlobalVerPointer.Value;
            }
        }
        Int32?  IsGlobalVerPointer = null;
    }
    /// <summary>
    /// Created at type initialisation and used by the RowData bounds checks.
    /// </summary>
    private static readonly MazeConditionTable _singleton = new MazeConditionTable();
}
}
