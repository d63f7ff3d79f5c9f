/*
 * Gives typed, lazily cached access to the rows of StallExpandTable, each holding an integer count
 * and cost. Row wrappers are built on first request by position and kept in an array sized from
 * the base class's Size. GetBycount asks TableDataProxy for the row position of an integer key and
 * then reuses the positional indexer. OnClear drops the array so wrappers are rebuilt from the
 * table data present afterwards.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class StallExpandTableEditor : IMCppEditorTable
{
    private static readonly StallExpandTableEditor _singleton = new StallExpandTableEditor();
    public static StallExpandTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }
    
    /// <summary>
    /// Each column is fetched through RowDataProxy on first access and cached in a nullable field,
    /// so a stored 0 is distinct from a value not yet read.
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
    /// The length is fixed at the Size seen on first in-range access and stays so until OnClear.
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
    /// A negative idx is logged and yields null. Without this check, -1 would wrap to 4294967295
    /// and be reported as out of range instead.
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
            return "StallExpandTable";
        }
    }
    
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    
    /// <summary>
    /// An empty table returns null without a proxy call. A negative row position from the proxy
    /// means no match.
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
