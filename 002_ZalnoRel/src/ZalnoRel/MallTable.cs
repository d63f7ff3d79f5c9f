/*
 * Gives typed, read-only access to the rows of the table loaded under the name "MallTable", read
 * through TableDataProxy and RowDataProxy from tableDataPtr. Callers go through the shared
 * singleton, either by row position with the indexers or by the column-0 key with GetByMajorID.
 * Row wrappers are created on first request and cached in _rows, and each wrapper caches every
 * column value on its first read. OnClear drops both the row cache and the key map, so the next
 * access rebuilds them from whatever data is then loaded.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class MallTable : IMCppTable
{
    public static MallTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    /// <summary>
    /// Allocates the row cache once, sized to Size at the moment of the call. Outside game-running
    /// mode, a table that is not loaded yet is read from its file before Size is taken.
    /// </summary>
    private void InitRows()
    {
        if(_rows != null)
            return ;
        
        if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }
        uint rowSize = Size;
        _rows = new RowData[rowSize];
    }
    /// <summary>
    /// Negative indexes are logged and give null. Any other index is forwarded to the uint indexer,
    /// so both indexers share one cache.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if (idx < 0)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint)idx];
        }
    }
    /// <summary>
    /// Bounds are checked against Size before the cache exists. Example: with Size 10, idx 3
    /// allocates a ten-slot array, builds RowData(3) and stores it, and a second call for 3 returns
    /// the same instance. idx 10 logs and returns null.
    /// </summary>
    public RowData this[uint idx]
    {
        get
        {
            if (idx >= Size)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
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
    }
    public override string FileName
    {
        get
        {
            return "MallTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        _dictMajorID2Pos = null;
        base.OnClear();
    }
    /// <summary>
    /// An empty table returns null before the key map is built, so no empty map is ever cached.
    /// </summary>
    public RowData GetByMajorID(Int32 key)
    {
        if (Size == 0) return null;

        return DictSearchByMajorID(key);
    }
    /// <summary>
    /// Maps MajorID (column 0) to row position. It stays null until the first lookup and becomes
    /// null again after OnClear.
    /// </summary>
    Dictionary<int, uint> _dictMajorID2Pos;
    /// <summary>
    /// On first use, builds the whole map in one pass over all rows. Each later lookup is a single
    /// dictionary probe, and the row is fetched through the indexer, so the result comes from the
    /// shared row cache. An unknown key returns null.
    /// </summary>
    private RowData DictSearchByMajorID(Int32 key)
    {
        if (_dictMajorID2Pos == null)
        {
            _dictMajorID2Pos = new Dictionary<int, uint>();
            for (uint rowid = 0, totalRow = Size; rowid < totalRow; rowid++)
            {
                ROGameLibs.TableDataRowValue rowData = TableDataProxy.GetRow(this.tableDataPtr, rowid);
                Int32 keyValue = RowDataProxy.GetValueInt(rowData, 0);
                // Add throws on a repeated MajorID, so column 0 must be unique across the table.
                // OnClear resets the map, so after a reload it is built again.
                _dictMajorID2Pos.Add(keyValue, rowid);
            }
        }
        uint posRow;
        if (_dictMajorID2Pos.TryGetValue(key, out posRow))
        {
            return this[posRow];
        }
        return null;
    }
    RowData[] _rows = null;
    /// <summary>
    /// Wraps one row handle taken from TableDataProxy.GetRow at construction. Each property reads
    /// its column by a fixed column index and keeps the converted value in a matching nullable or
    /// reference field.
    /// </summary>
    public class RowData
    {
        ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        uint _rowNum = 0;

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        /// <summary>
        /// The bounds check only logs, and the value is still read from the stored row handle.
        /// Later reads return the cached value without reading the row again.
        /// </summary>
        public Int32 MajorID
        {
            get
            {
                if (MallTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MajorID out of index, rowNum={0}", _rowNum);
                }
                if (this.MajorIDPointer == null) this.MajorIDPointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 0));
                return this.MajorIDPointer.Value;
            }
        }
        Int32?  MajorIDPointer = null;
        public Int32 ItemID
        {
            get
            {
                if (MallTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ItemID out of index, rowNum={0}", _rowNum);
                }
                if (this.ItemIDPointer == null) this.ItemIDPointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 1));
                return this.ItemIDPointer.Value;
            }
        }
        Int32?  ItemIDPointer = null;
        /// <summary>
        /// Sequence columns are converted once into an MSeq, and the same object is returned on
        /// every later read.
        /// </summary>
        public MSeq<Int32> Label
        {
            get
            {
                if (MallTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Label out of index, rowNum={0}", _rowNum);
                }
                if (LabelPointer == null) LabelPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                return LabelPointer;
            }
        }
        MSeq<Int32> LabelPointer = null;
        /// <summary>
        /// Column indexes do not follow property order: cost reads column 7, Tab, ShowCountDown,
        /// WeightPoolParameter and SequenceId read columns 3 to 6, and DeliverWay reads column 8.
        /// </summary>
        public MSeqList<string> cost
        {
            get
            {
                if (MallTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("cost out of index, rowNum={0}", _rowNum);
                }
                if (costPointer == null) costPointer = Ptr2Value.SequenceVectorToMSeqList(new StringSequenceVector(RowDataProxy.GetValueStringSequenceVector(RowDataPtr, 7)));
                return costPointer;
            }
        }
        MSeqList<string> costPointer = null;
        public uint Tab
        {
            get
            {
                if (MallTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Tab out of index, rowNum={0}", _rowNum);
                }
                if (TabPointer == null) TabPointer = Convert.ToUInt32(RowDataProxy.GetValueUInt(RowDataPtr, 3));
                return TabPointer.Value;
            }
        }
        uint? TabPointer = null;
        public bool ShowCountDown
        {
            get
            {
                if (MallTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ShowCountDown out of index, rowNum={0}", _rowNum);
                }
                if (ShowCountDownPointer == null) ShowCountDownPointer = Convert.ToBoolean(RowDataProxy.GetValueBool(RowDataPtr, 4));
                return ShowCountDownPointer.Value;
            }
        }
        bool?  ShowCountDownPointer = null;
        public Int32 WeightPoolParameter
        {
            get
            {
                if (MallTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("WeightPoolParameter out of index, rowNum={0}", _rowNum);
                }
                if (WeightPoolParameterPointer == null) WeightPoolParameterPointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 5));
                return WeightPoolParameterPointer.Value;
            }
        }
        Int32?  WeightPoolParameterPointer = null;
        public Int32 SequenceId
        {
            get
            {
                if (MallTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SequenceId out of index, rowNum={0}", _rowNum);
                }
                if (SequenceIdPointer == null) SequenceIdPointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 6));
                return SequenceIdPointer.Value;
            }
        }
        Int32?  SequenceIdPointer = null;
        public MSeq<Int32> DeliverWay
        {
            get
            {
                if (MallTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("DeliverWay out of index, rowNum={0}", _rowNum);
                }
                if (DeliverWayPointer == null) DeliverWayPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 8)));
                return DeliverWayPointer;
            }
        }
        MSeq<Int32> DeliverWayPointer = null;
    }
    /// <summary>
    /// Created once when the type is initialised. The RowData getters check their bounds against
    /// this instance.
    /// </summary>
    private static readonly MallTable _singleton = new MallTable();
}
}
