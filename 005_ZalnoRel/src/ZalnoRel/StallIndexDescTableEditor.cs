/*
 * Gives typed, lazily cached access to the rows of StallIndexDescTable through a shared singleton.
 * Rows are reached by position or by ID; the ID lookup asks TableDataProxy for a row position and
 * then goes through the positional indexer. Row wrappers are built on first request and kept in an
 * array sized from the base class's Size. Each wrapper caches its column values on first read. The
 * Name column is resolved through StringPoolManager rather than read as text. OnClear drops the
 * cached wrappers.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class StallIndexDescTableEditor : IMCppEditorTable
{
    private static readonly StallIndexDescTableEditor _singleton = new StallIndexDescTableEditor();
    public static StallIndexDescTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }
    
    /// <summary>
    /// Holds the row handle taken at construction. Properties read their column by fixed position
    /// once and keep the result in the paired field.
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
                // Column 1 holds a uint id that StringPoolManager turns into text, and the
                // resolved string is what gets cached. If the pool yields null, the lookup repeats
                // on the next access.
                if (NamePointer == null)
                {
                    uint id = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    NamePointer = StringPoolManager.singleton.GetString(id);
                }
                return NamePointer;
            }
        }
        
        string AtlasPointer;
        public string Atlas
        {
            get
            {
                // The string is cached by a null check, so a null from the proxy is fetched again
                // on each access.
                if (AtlasPointer == null)
                {
                    AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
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
                    IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                }
                return IconPointer;
            }
        }
        
        string FliterPointer;
        public string Fliter
        {
            get
            {
                if (FliterPointer == null)
                {
                    FliterPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                }
                return FliterPointer;
            }
        }
        
        int? ServerLevelLimitPointer;
        public int ServerLevelLimit
        {
            get
            {
                if (!ServerLevelLimitPointer.HasValue)
                {
                    ServerLevelLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                }
                return ServerLevelLimitPointer.Value;
            }
        }
    }
    
    /// <summary>
    /// Has one slot per row, filled lazily, and is sized once from Size until OnClear resets it.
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
    /// Logs and returns null for negatives. This keeps -1 from wrapping to 4294967295 in the uint
    /// indexer.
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
    /// In-range positions get the same wrapper on each call, created on first use. Any idx at or
    /// past Size is logged and yields null; for example, with Size 2, idx 2 is rejected.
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
            return "StallIndexDescTable";
        }
    }
    
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    
    /// <summary>
    /// An empty table short-circuits to null. A negative position from the proxy means the ID is
    /// absent.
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
