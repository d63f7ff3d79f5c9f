/*
 * Gives level-keyed access to the BaseLvTable data file through lazily created RowData objects.
 * Rows live in an array that the indexers allocate on first use and fill per requested index.
 * GetByBaseLv maps a level key to a row index through TableDataProxy before indexing. Each RowData
 * reads its three columns once and caches them in nullable fields, and OnClear throws the rows
 * away.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BaseLvTable : IMCppTable
    {
        public class RowData
        {
            /// <summary>
            /// Fetched once in the constructor from the row number and never refreshed; every
            /// column getter reads through this handle.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
            private uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? BaseLvPointer = null;
            /// <summary>
            /// 等级
            /// </summary>
            public int BaseLv
            {
                get
                {
                    if(BaseLvTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseLv out of index, rowNum={0}", _rowNum);

                    // Column 0. Once the nullable cache holds a value, later calls return it; only
                    // a new RowData, built after OnClear, reads the column again.
                    return BaseLvPointer?? (BaseLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 0)).Value;
                }
            }

            private Int64? ExpPointer = null;
            /// <summary>
            /// 升下一级需要经验
            /// </summary>
            public Int64 Exp
            {
                get
                {
                    if(BaseLvTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Exp out of index, rowNum={0}", _rowNum);

                    // Columns 1 and 2 are read as 64-bit values with GetValueLong, unlike the int
                    // level in column 0.
                    return ExpPointer?? (ExpPointer = RowDataProxy.GetValueLong(RowDataPtr, 1)).Value;
                }
            }

            private Int64? ReviveDeductExpPointer = null;
            /// <summary>
            /// 复活扣除经验
            /// </summary>
            public Int64 ReviveDeductExp
            {
                get
                {
                    if(BaseLvTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ReviveDeductExp out of index, rowNum={0}", _rowNum);

                    return ReviveDeductExpPointer?? (ReviveDeductExpPointer = RowDataProxy.GetValueLong(RowDataPtr, 2)).Value;
                }
            }
        }

        private RowData[] _rows = null;
        public static BaseLvTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly BaseLvTable _singleton = new BaseLvTable();
        public BaseLvTable()
        {
        }

        private void InitRows()
        {
            if(_rows != null)
                return;

            // This is the only place the table loads an unloaded file itself, and it does so only
            // outside game running mode.
            if(!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Example: idx -3 logs "BaseLvTable get idx[-3] < 0" and returns null instead of
                // wrapping to a large uint index.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Rows outside [0, Size) log and return null. Inside that range, each slot is
                // created at most once until OnClear resets the array.
                if(idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }

                    if(_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get
            {
                return "BaseLvTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByBaseLv(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            // Size 0 returns null without calling the proxy. Example: if the proxy returns 9 for
            // level 10, this[9] yields the cached row, while a negative result returns null.
            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(index >= 0)
            {
                return this[index];
            }
            return null;
        }

    }

}
