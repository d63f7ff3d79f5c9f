/*
 * Gives lazy, cached access to the CookMenuTable data set through a shared singleton, in the same
 * pattern as the other table classes. Rows are reached by position through the indexers or by key
 * through GetByID. The uint indexer allocates the row cache through InitRows on first use and
 * builds each RowData once. OnClear drops the cache, so the next access starts fresh. Each RowData
 * reads four columns by position and keeps each value after the first read.
 */
using UnityEngine;
using MoonCommonLib;
using System;
using ROGameLibs;
using ZalnoRel;


namespace ZalnoRel
{
public class CookMenuTable : IMCppTable
{
    public static CookMenuTable singleton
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

        // A load on demand is attempted only outside game running mode. In running mode, no load
        // happens here and Size is used as it stands.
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
            // Any negative int has already been rejected by the int indexer before the cast. Every
            // idx that reaches this check from there is a real non-negative position.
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
            return "CookMenuTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    private RowData[] _rows = null;
    private static readonly CookMenuTable _singleton = new CookMenuTable();
    public CookMenuTable()
    {

    }
    /// <summary>
    /// Returns null for an empty table or for a key the proxy cannot find. Otherwise it returns the
    /// cached or newly built row at the position the proxy reports.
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
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        private uint _rowNum = 0;
        private Int32? IDPointer = null;
        /// <summary>
        /// Unlike the nullable value fields, this array also serves as the cache for column 1. It
        /// is refetched only while it is still null.
        /// </summary>
        private uint[] FoodsPointer = null;
        private Int32? TimeLimitPointer = null;
        private Int32? MenuTypePointer = null;
        public RowData(uint rowNum, TableData tableDataPtr){
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        public int ID
        {
            get
            {
                if(CookMenuTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                }

                if(IDPointer == null) IDPointer = RowDataProxy.GetValueInt(RowDataPtr , 0);

                return IDPointer.Value;
            }
        }
        public uint[] Foods
        {
            get
            {
                if(CookMenuTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Foods out of index, rowNum={0}", _rowNum);
                }

                // Column 1 holds a vector of unsigned values, which is copied into a uint[] on
                // first read. The same array is returned every time, so a caller that writes into
                // it changes what every later reader of this row sees.
                if(FoodsPointer == null) FoodsPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr , 1)));

                return FoodsPointer;
            }
        }
        public int TimeLimit
        {
            get
            {
                if(CookMenuTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("TimeLimit out of index, rowNum={0}", _rowNum);
                }

                if(TimeLimitPointer == null) TimeLimitPointer = RowDataProxy.GetValueInt(RowDataPtr , 2);

                return TimeLimitPointer.Value;
            }
        }
        public int MenuType
        {
            get
            {
                if(CookMenuTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("MenuType out of index, rowNum={0}", _rowNum);
                }

                if(MenuTypePointer == null) MenuTypePointer = RowDataProxy.GetValueInt(RowDataPtr , 3);

                return MenuTypePointer.Value;
            }
        }
    }
}
}
