/*
 * Gives lazy, cached access to the CountTable data set through a shared singleton. GetById
 * resolves an int key to a row position with TableDataProxy and passes that position to the int
 * indexer. The int indexer rejects negatives and forwards the rest to the uint indexer. The uint
 * indexer creates the row cache through InitRows on first use and each RowData on first request,
 * and OnClear discards them so they are rebuilt on the next access. Each RowData reads eight int
 * columns by position and caches each one after its first read.
 */
using UnityEngine;
using MoonCommonLib;
using System;
using ROGameLibs;
using ZalnoRel;


namespace ZalnoRel
{
public class CountTable : IMCppTable
{
    public static CountTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    /// <summary>
    /// Runs only from the uint indexer, after idx has passed its bounds check. The early return
    /// keeps rows already built from being thrown away by a second allocation.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }

        // The file is read synchronously only when the game is not in running mode and the table
        // has not been loaded. In every other case, the current Size is taken as final.
        if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
        {
            MCppTableLoader.singleton.ReadFile(FileName, true);
        }

        var usize = Size;
        _rows = new RowData[usize];
    }

    public RowData this[int idx]
    {
        get
        {
            // Logs the table name and the bad position, then returns null, so callers must handle
            // null for negative input.
            if (idx < 0)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint)idx];
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            // Example: with Size 5, idx 4 returns a row, while idx 5 logs and returns null.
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
            return "CountTable";
        }
    }

    /// <summary>
    /// Clears the local row cache before calling the base class's clear. Rows built after this
    /// point read from whatever table data is present then.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    private RowData[] _rows = null;
    private static readonly CountTable _singleton = new CountTable();
    public CountTable()
    {

    }
    /// <summary>
    /// The lookup is named GetById here, not GetByID as in the other tables. When Size is 0, it
    /// returns null without calling the proxy. A negative position from GetRowIDByINT means no row
    /// matched the key.
    /// </summary>
    public RowData GetById(int key)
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
    /// Holds the row number and the row handle for one row. Its eight int columns, 0 to 7, are each
    /// cached in a nullable field on first read.
    /// </summary>
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        private uint _rowNum = 0;
        private Int32? IdPointer = null;
        private Int32? ActionPointer = null;
        private Int32? KeyPointer = null;
        private Int32? RefreshTypePointer = null;
        private Int32? RefreshNumPointer = null;
        private Int32? LimitPointer = null;
        private Int32? ActivePointer = null;
        private Int32? TellClientPointer = null;
        public RowData(uint rowNum, TableData tableDataPtr){
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        public int Id
        {
            get
            {
                // The row number is compared with the singleton's Size on every read. An
                // out-of-range row only logs here, and the column is still read.
                if(CountTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                }

                // Column 0 is read once; later calls return the cached value without going back to
                // the proxy.
                if(IdPointer == null) IdPointer = RowDataProxy.GetValueInt(RowDataPtr , 0);

                return IdPointer.Value;
            }
        }
        public int Action
        {
            get
            {
                if(CountTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Action out of index, rowNum={0}", _rowNum);
                }

                if(ActionPointer == null) ActionPointer = RowDataProxy.GetValueInt(RowDataPtr , 1);

                return ActionPointer.Value;
            }
        }
        public int Key
        {
            get
            {
                if(CountTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Key out of index, rowNum={0}", _rowNum);
                }

                if(KeyPointer == null) KeyPointer = RowDataProxy.GetValueInt(RowDataPtr , 2);

                return KeyPointer.Value;
            }
        }
        public int RefreshType
        {
            get
            {
                if(CountTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("RefreshType out of index, rowNum={0}", _rowNum);
                }

                if(RefreshTypePointer == null) RefreshTypePointer = RowDataProxy.GetValueInt(RowDataPtr , 3);

                return RefreshTypePointer.Value;
            }
        }
        public int RefreshNum
        {
            get
            {
                if(CountTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("RefreshNum out of index, rowNum={0}", _rowNum);
                }

                if(RefreshNumPointer == null) RefreshNumPointer = RowDataProxy.GetValueInt(RowDataPtr , 4);

                return RefreshNumPointer.Value;
            }
        }
        public int Limit
        {
            get
            {
                if(CountTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Limit out of index, rowNum={0}", _rowNum);
                }

                if(LimitPointer == null) LimitPointer = RowDataProxy.GetValueInt(RowDataPtr , 5);

                return LimitPointer.Value;
            }
        }
        public int Active
        {
            get
            {
                if(CountTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Active out of index, rowNum={0}", _rowNum);
                }

                if(ActivePointer == null) ActivePointer = RowDataProxy.GetValueInt(RowDataPtr , 6);

                return ActivePointer.Value;
            }
        }
        public int TellClient
        {
            get
            {
                if(CountTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("TellClient out of index, rowNum={0}", _rowNum);
                }

                // Column 7 is the last column this row reads. Adding a column means adding a
                // field, a property and the next position in this order.
                if(TellClientPointer == null) TellClientPointer = RowDataProxy.GetValueInt(RowDataPtr , 7);

                return TellClientPointer.Value;
            }
        }
    }
}
}
