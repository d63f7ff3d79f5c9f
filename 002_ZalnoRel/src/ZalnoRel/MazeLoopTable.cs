#if UNITY_EDITOR
#define ENABLE_CATCH
#endif

using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
    public class MazeLoopTable : IMCppTable
    {

        public static MazeLoopTable singleton { get { return _singleton; } }
        private static readonly MazeLoopTable _singleton = new MazeLoopTable();

        private void InitRows()
        {
            if (_rows != null) return;
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            var capacity = Size;
            _rows = new RowData[capacity];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                else
                {
                    return this[(uint)idx];
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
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

        public override string FileName => "MazeLoopTable";

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        private RowData[] _rows = null;

        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            var idx = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (idx >= 0)
            {
                return this[idx];
            }
            else
            {
                return null;
            }
        }

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            private System.Int32? IdPointer = null;
            private System.Int32[] LoopSlotPointer = null;
            private System.Int32? BornSlotPointer = null;
            private System.Int32? WeightPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                    if(MazeLoopTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}",_rowNum);
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IdPointer;
                }
            }
            public System.Int32[] LoopSlot
            {
                get
                {
                    if(MazeLoopTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("LoopSlot out of index, rowNum={0}",_rowNum);
                    if (LoopSlotPointer == null)
                        LoopSlotPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return LoopSlotPointer;
                }
            }
            public int BornSlot
            {
                get
                {
                    if(MazeLoopTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BornSlot out of index, rowNum={0}",_rowNum);
                    if (BornSlotPointer == null)
                        BornSlotPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return (int)BornSlotPointer;
                }
            }
            public int Weight
            {
                get
                {
                    if(MazeLoopTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Weight out of index, rowNum={0}",_rowNum);
                    if (WeightPointer == null)
                        WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (int)WeightPointer;
                }
            }
        }
    }

}
