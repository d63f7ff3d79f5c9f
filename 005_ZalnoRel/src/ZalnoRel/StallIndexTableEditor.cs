/*
 * Gives typed, lazily cached access to the rows of StallIndexTable through a shared singleton. A
 * row is found by position or by integer ID; the ID lookup gets a row position from TableDataProxy
 * and then uses the positional indexer. Wrappers are created on first request and stored in an
 * array sized from the base class's Size. Each wrapper caches its columns on first read. Name is
 * resolved through StringPoolManager, and IndexList is converted from a native int vector into an
 * array. OnClear discards the cached wrappers.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class StallIndexTableEditor : IMCppEditorTable
{
    private static readonly StallIndexTableEditor _singleton = new StallIndexTableEditor();
    public static StallIndexTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }
    
    /// <summary>
    /// Keeps the row handle fetched at construction. Each property reads a fixed column once and
    /// stores the value in its paired field.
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
        
        int? IDPointer;
        public int ID
        {
            get
            {
                if (!IDPointer.HasValue)
                {
                    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                }
                return IDPointer.Value;
            }
        }
        
        string NamePointer;
        public string Name
        {
            get
            {
                // Column 1 is a uint string-pool id. The text from StringPoolManager is cached,
                // not the id.
                if (NamePointer == null)
                {
                    uint id = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    NamePointer = StringPoolManager.singleton.GetString(id);
                }
                return NamePointer;
            }
        }
        
        int? QueryTypePointer;
        public int QueryType
        {
            get
            {
                if (!QueryTypePointer.HasValue)
                {
                    QueryTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                }
                return QueryTypePointer.Value;
            }
        }
        
        int[] IndexListPointer;
        public int[] IndexList
        {
            get
            {
                // The int vector in column 3 is converted to a plain array once. The same array
                // instance is returned on every later access, so writing into it changes what
                // later callers see.
                if (IndexListPointer == null)
                {
                    IndexListPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                }
                return IndexListPointer;
            }
        }
        
        string AtlasPointer;
        public string Atlas
        {
            get
            {
                if (AtlasPointer == null)
                {
                    AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                }
                return AtlasPointer;
            }
        }
        
        string IconPointer;
        public string Icon
        {
            get
            {
                if (IconPointer == null)
                {
                    IconPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                }
                return IconPointer;
            }
        }
        
        int? TabPointer;
        public int Tab
        {
            get
            {
                if (!TabPointer.HasValue)
                {
                    TabPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                }
                return TabPointer.Value;
            }
        }
        
        int? ServerLevelLimitPointer;
        public int ServerLevelLimit
        {
            get
            {
                if (!ServerLevelLimitPointer.HasValue)
                {
                    ServerLevelLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                }
                return ServerLevelLimitPointer.Value;
            }
        }
    }
    
    /// <summary>
    /// Filled lazily by the uint indexer. Its length is fixed at the Size seen on first allocation
    /// until OnClear sets it to null.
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
    /// Negative positions are logged and yield null before the cast, which would otherwise turn -1
    /// into 4294967295.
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
    
    /// <summary>
    /// Any idx not below Size is logged and returns null. A valid idx returns a wrapper that is
    /// built on first use and reused on every later call for that position.
    /// </summary>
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
            return "StallIndexTable";
        }
    }
    
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    
    /// <summary>
    /// An empty table returns null without a proxy call. Otherwise a non-negative row position from
    /// the proxy is passed to the int indexer, and a negative one means no match.
    /// </summary>
    public RowData GetByID(int key)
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
