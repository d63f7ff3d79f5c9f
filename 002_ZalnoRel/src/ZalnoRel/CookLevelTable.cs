/*
 * Gives lazy, cached access to the rows of the CookLevelTable data set held behind tableDataPtr.
 * Callers use the shared singleton and reach a row either by position, through one of the two
 * indexers, or by key, through GetByID. GetByID resolves the key to a position and then goes
 * through the int indexer. The uint indexer allocates the row cache through InitRows on first use
 * and builds each RowData once. OnClear discards the cache, so the next access rebuilds it. Each
 * RowData reads its columns by fixed position and keeps each value after the first read.
 */
using UnityEngine;
using MoonCommonLib;
using System;
using ROGameLibs;
using ZalnoRel;


namespace ZalnoRel
{
public class CookLevelTable : IMCppTable
{
    /// <summary>
    /// The one instance is created when the type is initialized. Every RowData property checks its
    /// row number against this instance's Size, whichever table the row came from.
    /// </summary>
    public static CookLevelTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    /// <summary>
    /// Builds the row cache once; while _rows is set, later calls return at once. Outside game
    /// running mode, a table that is not yet loaded is read through MCppTableLoader first. Size is
    /// read only after that load attempt, so the array length is the row count after loading.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }

        if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
        {
            MCppTableLoader.singleton.ReadFile(FileName, true);
        }

        var usize = Size;
        _rows = new RowData[usize];
    }

    /// <summary>
    /// Negative positions are turned away here with their own log line. Without this check, casting
    /// -1 to uint would give 4294967295, which would land in the uint indexer's out-of-range
    /// message instead.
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
    /// Logs and returns null for any idx that is not below Size, which is every idx when Size is 0.
    /// Within range, the cache array and then the RowData are created on first use. Repeated calls
    /// for the same idx therefore return the same object until OnClear runs.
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
            MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
            return null;
        }
    }

    public override string FileName
    {
        get
        {
            return "CookLevelTable";
        }
    }

    /// <summary>
    /// Dropping _rows means the indexers build new RowData objects on their next use. Callers that
    /// still hold rows handed out earlier keep those rows' cached column values.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    private RowData[] _rows = null;
    private static readonly CookLevelTable _singleton = new CookLevelTable();
    public CookLevelTable()
    {

    }
    /// <summary>
    /// An empty table returns null before the proxy lookup is made. GetRowIDByINT maps the key to a
    /// row position, and a negative result is taken as not found. A found position still passes
    /// through the indexer's range checks, so a position at or past Size logs and yields null.
    /// </summary>
    public RowData GetByID(int key)
    {

        if (Size == 0)
        {
            return null;
        }
        int id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (id < 0)
        {
            return null;
        }
        return this[id];
    }
    /// <summary>
    /// Wraps one row handle taken from TableDataProxy.GetRow and caches each column the first time
    /// it is read. When the row number is not below the singleton's current Size, each property
    /// logs but still reads the column. The check therefore only reports the problem; it does not
    /// stop the read.
    /// </summary>
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        private uint _rowNum = 0;
        /// <summary>
        /// A null value in these nullable fields means the column has not been fetched yet. Each
        /// value column is therefore pulled from RowDataProxy at most once per RowData.
        /// </summary>
        private Int32? IDPointer = null;
        private Int32? PotCountPointer = null;
        private float? DefaultCookTimePointer = null;
        private float? MenuWarningTimePointer = null;
        private float? UnmenuWarningTimePointer = null;
        private Int32? ClearCountPointer = null;
        private Int32? MenuLimitPointer = null;
        private float? MenuTimePointer = null;
        private MSeqList<int> MenuRangePointer = null;
        private MSeqList<int> MenuRange1Pointer = null;
        private MSeqList<int> MenuRange2Pointer = null;
        private Int32? PotBoomTimePointer = null;
        public RowData(uint rowNum, TableData tableDataPtr){
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        public int ID
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                }

                // Column 0. The positions passed to RowDataProxy in these properties, 0 through
                // 11, must follow the column order of the loaded table data.
                if(IDPointer == null) IDPointer = RowDataProxy.GetValueInt(RowDataPtr , 0);

                return IDPointer.Value;
            }
        }
        public int PotCount
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("PotCount out of index, rowNum={0}", _rowNum);
                }

                if(PotCountPointer == null) PotCountPointer = RowDataProxy.GetValueInt(RowDataPtr , 1);

                return PotCountPointer.Value;
            }
        }
        public float DefaultCookTime
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("DefaultCookTime out of index, rowNum={0}", _rowNum);
                }

                // Float columns go through GetValueFloat and int columns through GetValueInt.
                // Reading a column with the other getter would not match its stored type.
                if(DefaultCookTimePointer == null) DefaultCookTimePointer = RowDataProxy.GetValueFloat(RowDataPtr , 2);

                return DefaultCookTimePointer.Value;
            }
        }
        public float MenuWarningTime
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("MenuWarningTime out of index, rowNum={0}", _rowNum);
                }

                if(MenuWarningTimePointer == null) MenuWarningTimePointer = RowDataProxy.GetValueFloat(RowDataPtr , 3);

                return MenuWarningTimePointer.Value;
            }
        }
        public float UnmenuWarningTime
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("UnmenuWarningTime out of index, rowNum={0}", _rowNum);
                }

                if(UnmenuWarningTimePointer == null) UnmenuWarningTimePointer = RowDataProxy.GetValueFloat(RowDataPtr , 4);

                return UnmenuWarningTimePointer.Value;
            }
        }
        public int ClearCount
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("ClearCount out of index, rowNum={0}", _rowNum);
                }

                if(ClearCountPointer == null) ClearCountPointer = RowDataProxy.GetValueInt(RowDataPtr , 5);

                return ClearCountPointer.Value;
            }
        }
        public int MenuLimit
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("MenuLimit out of index, rowNum={0}", _rowNum);
                }

                if(MenuLimitPointer == null) MenuLimitPointer = RowDataProxy.GetValueInt(RowDataPtr , 6);

                return MenuLimitPointer.Value;
            }
        }
        public float MenuTime
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("MenuTime out of index, rowNum={0}", _rowNum);
                }

                if(MenuTimePointer == null) MenuTimePointer = RowDataProxy.GetValueFloat(RowDataPtr , 7);

                return MenuTimePointer.Value;
            }
        }
        public MSeqList<int> MenuRange
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("MenuRange out of index, rowNum={0}", _rowNum);
                }

                // Column 8 holds a sequence of int vectors, which is converted into an MSeqList on
                // first read. The same list instance is returned on every call, so changes a
                // caller makes to it are seen by every later reader of this row.
                if(MenuRangePointer == null) MenuRangePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr , 8)));

                return MenuRangePointer;
            }
        }
        public MSeqList<int> MenuRange1
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("MenuRange1 out of index, rowNum={0}", _rowNum);
                }

                if(MenuRange1Pointer == null) MenuRange1Pointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr , 9)));

                return MenuRange1Pointer;
            }
        }
        public MSeqList<int> MenuRange2
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("MenuRange2 out of index, rowNum={0}", _rowNum);
                }

                if(MenuRange2Pointer == null) MenuRange2Pointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr , 10)));

                return MenuRange2Pointer;
            }
        }
        public Int32 PotBoomTime
        {
            get
            {
                if(CookLevelTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("PotBoomTime out of index, rowNum={0}", _rowNum);
                }

                // Column 11, the last one read in this row, is fetched as an int.
                if(PotBoomTimePointer == null) PotBoomTimePointer = RowDataProxy.GetValueInt(RowDataPtr , 11);

                return PotBoomTimePointer.Value;
            }
        }
    }
}
}
