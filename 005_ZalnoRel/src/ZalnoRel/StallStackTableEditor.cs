/*
 * Gives typed, lazily cached access to the rows of StallStackTable, each with an integer
 * CountRange and StackLimit. Wrappers are built on first positional request and stored in an array
 * sized from the base class's Size. GetByCountRange gets a row position for an integer key from
 * TableDataProxy and then uses the indexer. OnClear drops the array so wrappers are rebuilt from
 * whatever table data is loaded next.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class StallStackTableEditor : IMCppEditorTable
{
    private static readonly StallStackTableEditor _singleton = new StallStackTableEditor();
    public static StallStackTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }
    
    /// <summary>
    /// Takes the row handle once at construction, then reads each column on first access and caches
    /// it in a nullable field, so 0 remains distinct from a value not yet read.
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
        
        int? CountRangePointer;
        public int CountRange
        {
            get
            {
                if (!CountRangePointer.HasValue)
                {
                    CountRangePointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                }
                return CountRangePointer.Value;
            }
        }
        
        int? StackLimitPointer;
        public int StackLimit
        {
            get
            {
                if (!StackLimitPointer.HasValue)
                {
                    StackLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                }
                return StackLimitPointer.Value;
            }
        }
    }
    
    /// <summary>
    /// Its length is set from Size when first allocated and stays so until OnClear sets it to null.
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
    /// Negatives are logged and return null, since casting -1 would give 4294967295 and a
    /// misleading size error.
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
            return "StallStackTable";
        }
    }
    
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    
    /// <summary>
    /// An empty table returns null before any proxy call. A negative position from the proxy means
    /// no row has that key.
    /// </summary>
    public RowData GetByCountRange(int key)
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
