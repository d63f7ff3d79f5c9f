/*
 * Gives per-dungeon-type spectator settings from a native table, looked up by the DungeonType key
 * or by row position. GetByDungeonType maps the key to a row ID. The int indexer rejects negatives
 * before passing the index to the uint indexer, which allocates the row cache on first use and
 * creates each RowData once. Row properties read their column from the native row the first time
 * and then return the stored value. Column numbers do not follow property order: IsGuildEvent
 * reads column 3 and SeatingCapacity reads column 4.
 */
namespace ZalnoRel
{
using ROGameLibs;
using MoonCommonLib;

public class SpectatorSettingsTable : IMCppTable
{
    public static SpectatorSettingsTable singleton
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
        // Reads the file only when the game is not in running mode and the table has not been
        // loaded, then sizes the cache from Size.
        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
        }
        uint size = Size;
        _rows = new SpectatorSettingsTable.RowData[size];
    }

    public SpectatorSettingsTable.RowData this[int idx]
    {
        get
        {
            // An index of -5, for example, is logged with the file name and yields null rather
            // than being cast to a huge uint.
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

    public SpectatorSettingsTable.RowData this[uint idx]
    {
        get
        {
            // Both bounds checks log and return null instead of throwing, so callers have to test
            // the result for null.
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
                // The new RowData keeps the native row handle taken from tableDataPtr at this
                // moment.
                _rows[idx] = new SpectatorSettingsTable.RowData(idx, this.tableDataPtr);
            }
            return _rows[idx];
        }
    }

    public override string FileName
    {
        get
        {
            return "SpectatorSettingsTable";
        }
    }

    /// <summary>
    /// After this, the next indexed read calls InitRows again and sizes the array from the Size at
    /// that time.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    private SpectatorSettingsTable.RowData[] _rows = null;

    /// <summary>
    /// An empty table returns null at once; a key with no row gives a negative ID and also null.
    /// </summary>
    public SpectatorSettingsTable.RowData GetByDungeonType(uint key)
    {
        if (Size == 0)
        {
            return null;
        }
        int row = TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
        if (row < 0)
        {
            return null;
        }
        // The int indexer checks the row ID against Size again before returning the row.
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

        /// <summary>
        /// The native row is fetched once here, and every property reads from this handle.
        /// </summary>
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private uint? DungeonTypePointer = null;
        public uint DungeonType
        {
            get
            {
                if (!(SpectatorSettingsTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("DungeonType out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // Column 0 is read once as a uint; the nullable field keeps a value of 0 cached as
                // well.
                if (!DungeonTypePointer.HasValue)
                    DungeonTypePointer = RowDataProxy.GetValueUInt(this.RowDataPtr, 0);
                return DungeonTypePointer.Value;
            }
        }

        private int? FactorViewPointer = null;
        public int FactorView
        {
            get
            {
                // An out-of-range row number is only logged; the value is still read and returned.
                if (!(SpectatorSettingsTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("FactorView out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (!FactorViewPointer.HasValue)
                    FactorViewPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 1);
                return FactorViewPointer.Value;
            }
        }

        private int? FactorLikePointer = null;
        public int FactorLike
        {
            get
            {
                if (!(SpectatorSettingsTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("FactorLike out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (!FactorLikePointer.HasValue)
                    FactorLikePointer = RowDataProxy.GetValueInt(this.RowDataPtr, 2);
                return FactorLikePointer.Value;
            }
        }

        private int? SeatingCapacityPointer = null;
        public int SeatingCapacity
        {
            get
            {
                if (!(SpectatorSettingsTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SeatingCapacity out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // SeatingCapacity is column 4 although it is declared after FactorLike (column 2);
                // column 3 is IsGuildEvent further down.
                if (!SeatingCapacityPointer.HasValue)
                    SeatingCapacityPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 4);
                return SeatingCapacityPointer.Value;
            }
        }

        private int? DelayPointer = null;
        public int Delay
        {
            get
            {
                if (!(SpectatorSettingsTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Delay out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (!DelayPointer.HasValue)
                    DelayPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 5);
                return DelayPointer.Value;
            }
        }

        private int? MainUiPointer = null;
        public int MainUi
        {
            get
            {
                if (!(SpectatorSettingsTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MainUi out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (!MainUiPointer.HasValue)
                    MainUiPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 6);
                return MainUiPointer.Value;
            }
        }

        private int? IsPvpPointer = null;
        public int IsPvp
        {
            get
            {
                if (!(SpectatorSettingsTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("IsPvp out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // IsPvp is stored and returned as an int from column 7, not a bool, so callers
                // compare its value rather than test it as a flag.
                if (!IsPvpPointer.HasValue)
                    IsPvpPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 7);
                return IsPvpPointer.Value;
            }
        }

        private bool? IsGuildEventPointer = null;
        public bool IsGuildEvent
        {
            get
            {
                if (!(SpectatorSettingsTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("IsGuildEvent out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // Column 3 is read with GetValueBool; the nullable bool caches false as well as
                // true.
                if (!IsGuildEventPointer.HasValue)
                    IsGuildEventPointer = RowDataProxy.GetValueBool(this.RowDataPtr, 3);
                return IsGuildEventPointer.Value;
            }
        }

        private bool? ShowResultPointer = null;
        public bool ShowResult
        {
            get
            {
                if (!(SpectatorSettingsTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ShowResult out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // Column 8. The properties in this row read columns 0 to 8, each exactly once.
                if (!ShowResultPointer.HasValue)
                    ShowResultPointer = RowDataProxy.GetValueBool(this.RowDataPtr, 8);
                return ShowResultPointer.Value;
            }
        }

    } // endclass RowData

    /// <summary>
    /// Built once by the static initializer; the RowData bounds checks read Size from this
    /// instance.
    /// </summary>
    private static readonly SpectatorSettingsTable _singleton = new SpectatorSettingsTable();

} // endclass SpectatorSettingsTable

} // endnamespace ZalnoRel
