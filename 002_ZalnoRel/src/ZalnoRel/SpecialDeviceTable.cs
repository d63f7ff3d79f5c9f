/*
 * Maps device names to per-device settings held in a native table: a name, a level and a float
 * sequence for the screen rectangle. GetByDeviceName resolves the name to a row ID and goes
 * through the int and uint indexers. The uint indexer allocates the row cache on first use and
 * creates each RowData only once per slot. Column values are pulled from the native row on first
 * access and kept in the row object.
 */
namespace ZalnoRel
{
using ROGameLibs;
using MoonCommonLib;

public class SpecialDeviceTable : IMCppTable
{
    public static SpecialDeviceTable singleton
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
        // Loads the file on demand outside running mode so that Size, read next, counts its rows.
        if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
        }
        uint size = Size;
        _rows = new SpecialDeviceTable.RowData[size];
    }

    public SpecialDeviceTable.RowData this[int idx]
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
            // The cast is reached only for idx >= 0, so it cannot wrap to a large uint.
            return this[(uint)idx];
        }
    }

    public SpecialDeviceTable.RowData this[uint idx]
    {
        get
        {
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
                _rows[idx] = new SpecialDeviceTable.RowData(idx, this.tableDataPtr);
            }
            return _rows[idx];
        }
    }

    public override string FileName
    {
        get
        {
            return "SpecialDeviceTable";
        }
    }

    public override void OnClear()
    {
        // Clearing the cache before the base clear means the next indexer call runs InitRows again
        // and creates new rows from the current tableDataPtr.
        _rows = null;
        base.OnClear();
    }

    private SpecialDeviceTable.RowData[] _rows = null;

    public SpecialDeviceTable.RowData GetByDeviceName(string key)
    {
        if (Size == 0)
        {
            return null;
        }
        // The device name is matched as a string, and any negative row ID is treated as not found.
        int row = TableDataProxy.GetRowIDBySTRING(this.tableDataPtr, key);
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

        /// <summary>
        /// Keeps the row number for the bounds checks in the properties and fetches the native row
        /// handle once, here.
        /// </summary>
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private string DeviceNamePointer = null;
        public string DeviceName
        {
            get
            {
                if (!(SpecialDeviceTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("DeviceName out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                if (DeviceNamePointer == null)
                    DeviceNamePointer = RowDataProxy.GetValueString(this.RowDataPtr, 0);
                return DeviceNamePointer;
            }
        }

        private int? DeviceLevelPointer = null;
        public int DeviceLevel
        {
            get
            {
                if (!(SpecialDeviceTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("DeviceLevel out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // The nullable field marks "not yet read", so a level of 0 is cached like any
                // other value.
                if (!DeviceLevelPointer.HasValue)
                    DeviceLevelPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 1);
                return DeviceLevelPointer.Value;
            }
        }

        private MSeq<float> ScreenRectPointer = null;
        public MSeq<float> ScreenRect
        {
            get
            {
                if (!(SpecialDeviceTable.singleton.Size> _rowNum))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ScreenRect out of index, rowNum={0}", new object[] {
                        _rowNum});
                }
                // Column 2 is read as a float sequence, wrapped in FloatSequence and converted to
                // MSeq<float>; later reads return the same MSeq instance.
                if (ScreenRectPointer == null)
                    ScreenRectPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(this.RowDataPtr, 2)));
                return ScreenRectPointer;
            }
        }

    } // endclass RowData

    private static readonly SpecialDeviceTable _singleton = new SpecialDeviceTable();

} // endclass SpecialDeviceTable

} // endnamespace ZalnoRel
