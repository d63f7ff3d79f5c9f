/*
 * Gives typed, lazily cached access to the rows of StateExclusionErrorTable, which is keyed by a
 * string Id. GetById asks TableDataProxy for the row position of a string key and then goes
 * through the positional indexer. Row wrappers are created on first request and kept in an array
 * sized from the base class's Size. Each wrapper caches its columns on first read: Id and Name as
 * strings read directly, and Value resolved from a string-pool id. OnClear discards the cached
 * wrappers.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class StateExclusionErrorTableEditor : IMCppEditorTable
{
    private static readonly StateExclusionErrorTableEditor _singleton = new StateExclusionErrorTableEditor();
    public static StateExclusionErrorTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }
    
    /// <summary>
    /// Holds the row handle fetched at construction. Each property reads a fixed column once and
    /// caches it, and a null result stays uncached and is fetched again next time.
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
        
        string IdPointer;
        public string Id
        {
            get
            {
                if (IdPointer == null)
                {
                    IdPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                }
                return IdPointer;
            }
        }
        
        string NamePointer;
        public string Name
        {
            get
            {
                if (NamePointer == null)
                {
                    NamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                }
                return NamePointer;
            }
        }
        
        string ValuePointer;
        public string Value
        {
            get
            {
                if (ValuePointer == null)
                {
                    // Column 2 is a uint id, not text. StringPoolManager resolves it, and the
                    // resolved string is what gets cached.
                    uint id = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                    ValuePointer = StringPoolManager.singleton.GetString(id);
                }
                return ValuePointer;
            }
        }
    }
    
    /// <summary>
    /// Has one slot per row, filled lazily, with its length fixed at the Size seen on first
    /// allocation until OnClear.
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
    /// Logs and returns null for negatives, so -1 is not wrapped to 4294967295 by the cast.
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
    /// An idx at or past Size is logged and returns null. A valid idx gets a wrapper that is
    /// created on first use and reused afterwards.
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
            return "StateExclusionErrorTable";
        }
    }
    
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    
    /// <summary>
    /// Uses the proxy's string lookup rather than the integer one used by the other tables. An
    /// empty table returns null without calling it, and a negative position means the key is
    /// absent.
    /// </summary>
    public RowData GetById(string key)
    {
        if (0 == Size)
        {
            return null;
        }
        int temp =  TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
        if (temp >= 0)
        {
            return this[temp];
        }
        return null;
    }
}
}
