/*
 * Gives read access to the SmallGameTable data held in a native table, where rows are found by
 * position or by game ID and wrapped in RowData objects that read their columns on demand. The
 * uint indexer creates the rows. On first use it allocates the cache array through InitRows, and
 * it builds each RowData only when its slot is still empty. GetByGameID and the int indexer both
 * pass their lookups to it. OnClear drops the cache, so the next indexer call sizes a fresh array
 * from the current Size.
 */
namespace ZalnoRel
{
using ROGameLibs;
using MoonCommonLib;

public class SmallGameTable : IMCppTable
{
    public static SmallGameTable singleton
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
        // Outside running mode, a table that is not yet loaded is read here first, so Size counts
        // its rows when the array is sized; in running mode no load is attempted here.
        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
        }
        uint size = Size;
        _rows = new SmallGameTable.RowData[size];
    }

    /// <summary>
    /// Negative indexes are logged with the file name and give null; any other value is cast and
    /// passed to the uint indexer, so row 3 becomes this[3u].
    /// </summary>
    public SmallGameTable.RowData this[int idx]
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

    public SmallGameTable.RowData this[uint idx]
    {
        get
        {
            // Out-of-range indexes are logged with the index and size and return null before the
            // cache is touched; when Size is 0 this covers every index.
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
            // Each slot is filled once, so later reads of the same index return the same RowData
            // until OnClear discards the array.
            if (_rows[idx] == null)
            {
                _rows[idx] = new SmallGameTable.RowData(idx, this.tableDataPtr);
            }
            return _rows[idx];
        }
    }

    public override string FileName
    {
        get
        {
            return "SmallGameTable";
        }
    }

    /// <summary>
    /// Dropping the cache first means rows created before the clear are no longer returned by the
    /// indexers.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    private SmallGameTable.RowData[] _rows = null;

    public SmallGameTable.RowData GetByGameID(uint key)
    {
        if (Size == 0)
        {
            return null;
        }
        // A negative row ID means the key has no row, and this case gives null, as an empty table
        // does.
        int row = TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
        if (row < 0)
        {
            return null;
        }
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
        /// Null until GameID is first read; after that it holds column 0, so the proxy is queried
        /// once per row object.
        /// </summary>
        private uint? GameIDPointer = null;
        public uint GameID
        {
            get
            {
                // The bounds check only logs; the value is still read from RowDataPtr and
                // returned.
                if (!(SmallGameTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("GameID out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (!GameIDPointer.HasValue)
                    GameIDPointer = RowDataProxy.GetValueUInt(this.RowDataPtr, 0);
                return GameIDPointer.Value;
            }
        }

        private string PanelPointer = null;
        public string Panel
        {
            get
            {
                if (!(SmallGameTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Panel out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // Null also marks "not yet read", so if the column yields null it is fetched again
                // on every access.
                if (PanelPointer == null)
                    PanelPointer = RowDataProxy.GetValueString(this.RowDataPtr, 1);
                return PanelPointer;
            }
        }

        private string GameParamPointer = null;
        public string GameParam
        {
            get
            {
                if (!(SmallGameTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("GameParam out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (GameParamPointer == null)
                    GameParamPointer = RowDataProxy.GetValueString(this.RowDataPtr, 2);
                return GameParamPointer;
            }
        }

        private string ProcedureDataPointer = null;
        public string ProcedureData
        {
            get
            {
                if (!(SmallGameTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ProcedureData out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (ProcedureDataPointer == null)
                    ProcedureDataPointer = RowDataProxy.GetValueString(this.RowDataPtr, 3);
                return ProcedureDataPointer;
            }
        }

        private string GameNamePointer = null;
        public string GameName
        {
            get
            {
                if (!(SmallGameTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("GameName out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (GameNamePointer == null)
                {
                    // Column 4 holds a numeric string ID rather than text; it is resolved through
                    // the string pool and the resulting string is cached.
                    var stringId = RowDataProxy.GetValueUInt(this.RowDataPtr, 4);
                    GameNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                }
                return GameNamePointer;
            }
        }

    } // endclass RowData

    private static readonly SmallGameTable _singleton = new SmallGameTable();

} // endclass SmallGameTable

} // endnamespace ZalnoRel
