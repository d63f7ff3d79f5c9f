/*
 * Gives typed, lazily cached access to the rows of StallRefreshTable, each with an integer count
 * and cost. Wrappers are created on first positional request and held in an array sized from the
 * base class's Size. GetBycount gets a row position for an integer key from TableDataProxy and
 * reuses the indexer. OnClear drops the array, so later access rebuilds wrappers from the current
 * table data.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class StallRefreshTableEditor : IMCppEditorTable
{
    private static readonly StallRefreshTableEditor _singleton = new StallRefreshTableEditor();
    public static StallRefreshTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }
    
    /// <summary>
    /// Columns 0 and 1 are read through RowDataProxy on first access and kept in nullable fields,
    /// so a stored 0 is told apart from a value not yet read.
    /// </summary>
    public class RowData
    {
        TableDataRowValue RowDataPtr
        {
            get;
            set;
        }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        
        int? countPointer;
        public int count
        {
            get
            {
                if (!countPointer.HasValue)
                {
                    countPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                }
                return countPointer.Value;
            }
        }
        
        int? costPointer;
        public int cost
        {
            get
            {
                if (!costPointer.HasValue)
                {
                    costPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                }
                return costPointer.Value;
            }
        }
    }
    
    /// <summary>
    /// Its length is set from Size on first in-range access and kept until OnClear.
    /// </summary>
    private RowData[] _rows;
    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        uint size = this.Size;
        _rows = new RowData[size];
    }

    /// <summary>
    /// A negative idx is logged and returns null; cast directly, -1 would become 4294967295 and be
    /// misreported as too large.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if (idx < 0)
            {
                MDebug.singleton.AddErrorLogF(
                    "{0} get idx[{1}] < 0"
                    , FileName
                    , idx
                );
                return null;
            }
            return this[(uint)idx];
        }
    }
    
    public RowData this[uint idx]
    {
        get
        {
            if (idx < Size)
            {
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
            MDebug.singleton.AddErrorLogF(
                        "{0} get idx[{1}] >= size[{2}]"
                        , FileName
                        , idx
                        , Size
                    );
            return null;
        }
    }
    
    public override string FileName
    {
        get
        {
            return "StallRefreshTable";
        }
    }
    
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    
    /// <summary>
    /// An empty table yields null without consulting the proxy. A negative row position from the
    /// proxy also yields null.
    /// </summary>
    public RowData GetBycount(int key)
    {
        if (0 == Size)
        {
            return null;
        }
        int temp =  TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (temp >= 0)
        {
            return this[temp];
        }
        return null;
    }
}
}
