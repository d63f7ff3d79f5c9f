/*
 * Serves rows of the BattleVehicleTable data file, each with three int columns, as RowData objects
 * created when first requested. Row objects are cached in an array that InitRows allocates on
 * first indexer use and OnClear resets. GetByID converts an int key to a row index through
 * TableDataProxy and then uses the same indexers. Each column is read once per RowData and cached.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BattleVehicleTable : IMCppTable
    {
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
            private uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? IDPointer = null;
            public int ID
            {
                get
                {
                    // The check uses the singleton's Size, so it logs for any row number at or
                    // beyond it, yet the getter still returns the column value.
                    if(BattleVehicleTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);

                    return IDPointer?? (IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0)).Value;
                }
            }

            private int? PresentIdPointer = null;
            public int PresentId
            {
                get
                {
                    if(BattleVehicleTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("PresentId out of index, rowNum={0}", _rowNum);

                    // Column 1, cached in the nullable field after the first read.
                    return PresentIdPointer?? (PresentIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1)).Value;
                }
            }

            private int? TypePointer = null;
            public int Type
            {
                get
                {
                    if(BattleVehicleTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);

                    return TypePointer?? (TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2)).Value;
                }
            }

        }

        private RowData[] _rows = null;
        public static BattleVehicleTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly BattleVehicleTable _singleton = new BattleVehicleTable();
        public BattleVehicleTable()
        {
        }

        private void InitRows()
        {
            if(_rows != null)
                return;

            // In non-running mode, an unloaded file is read before the array is sized.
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
                // A negative int would wrap to a large uint, so it is rejected here with a log and
                // null.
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
                // Example: with Size 4, idx 0 to 3 return cached rows built on first access, while
                // idx 4 logs "BattleVehicleTable get idx[4] >= size[4]" and returns null.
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
                return "BattleVehicleTable";
            }
        }

        public override void OnClear()
        {
            // Forces InitRows to run again on the next indexer call.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // Returns null for an empty table before any proxy lookup, and also for a negative row
            // index.
            if (Size == 0)
            {
                return null;
            }
            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(index >= 0)
            {
                return this[index];
            }
            return null;
        }

    }

}
