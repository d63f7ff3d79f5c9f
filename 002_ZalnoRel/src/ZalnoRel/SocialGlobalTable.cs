/*
 * Exposes SocialGlobalTable as name/value string pairs read from a native table, found either by
 * row position or by the Name key. The uint indexer creates row objects lazily, and both the int
 * indexer and GetByName call it. The rows are cached in an array sized from Size the first time a
 * row is requested. OnClear empties that cache.
 */
namespace ZalnoRel
{
using ROGameLibs;
using MoonCommonLib;

public class SocialGlobalTable : IMCppTable
{
    public static SocialGlobalTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        // When not in running mode and not yet loaded, the file is read here so Size reflects its
        // rows before the cache array is allocated.
        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
        }
        uint size = Size;
        _rows = new SocialGlobalTable.RowData[size];
    }

    public SocialGlobalTable.RowData this[int idx]
    {
        get
        {
            if (idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", new object[]{
                    this.FileName,
                    idx});
                return null;
            }
            return this[(uint)idx];
        }
    }

    public SocialGlobalTable.RowData this[uint idx]
    {
        get
        {
            // For an empty table every index fails this test, so nothing is allocated or created.
            if (idx >= Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", new object[]{
                    this.FileName,
                    idx,
                    Size});
                return null;
            }
            if (_rows == null)
            {
                this.InitRows();
            }
            if (_rows[idx] == null)
            {
                _rows[idx] = new SocialGlobalTable.RowData(idx, this.tableDataPtr);
            }
            return _rows[idx];
        }
    }

    public override string FileName
    {
        get
        {
            return "SocialGlobalTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    private SocialGlobalTable.RowData[] _rows = null;

    /// <summary>
    /// Looks up a row by its Name string; an empty table or a key the proxy does not find (a
    /// negative row ID) both give null.
    /// </summary>
    public SocialGlobalTable.RowData GetByName(string key)
    {
        if (Size == 0)
        {
            return null;
        }
        int row = TableDataProxy.GetRowIDBySTRING(this.tableDataPtr, key);
        if (row < 0)
        {
            return null;
        }
        // The row ID goes through the int indexer, which repeats the bounds checks before
        // returning the cached or new RowData.
        return this[row];
    }

    public class RowData
    {
        private TableDataRowValue RowDataPtr
        {
            get;
            set;
        }

        private uint _rowNum = 0;

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        /// <summary>
        /// Name is column 0 and Value column 1. Each is read once and kept, unless the proxy yields
        /// null, in which case the next access reads again.
        /// </summary>
        private string NamePointer = null;
        public string Name
        {
            get
            {
                // Checks against the singleton's Size and logs on failure, but does not stop the
                // read.
                if (!(SocialGlobalTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (NamePointer == null)
                    NamePointer = RowDataProxy.GetValueString(this.RowDataPtr, 0);
                return NamePointer;
            }
        }

        private string ValuePointer = null;
        public string Value
        {
            get
            {
                if (!(SocialGlobalTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Value out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (ValuePointer == null)
                    ValuePointer = RowDataProxy.GetValueString(this.RowDataPtr, 1);
                return ValuePointer;
            }
        }

    } // endclass RowData

    private static readonly SocialGlobalTable _singleton = new SocialGlobalTable();

} // endclass SocialGlobalTable

} // endnamespace ZalnoRel
