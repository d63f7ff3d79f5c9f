#if UNITY_EDITOR
#define ENABLE_CATCH
#endif

using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
    public class MazeOperationTable : IMCppTable
    {

        public static MazeOperationTable singleton { get { return _singleton; } }
        private static readonly MazeOperationTable _singleton = new MazeOperationTable();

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

        public override string FileName => "MazeOperationTable";

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        private RowData[] _rows = null;

        public RowData GetByTypeId(uint key)
        {
            if (Size == 0)
            {
                return null;
            }
            var idx = TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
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
            private System.UInt32? TypeIdPointer = null;
            private System.Int32? HandlerPointer = null;
            private string ValuePointer = null;
            private System.Int32? TypePointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public uint TypeId
            {
                get
                {
                    if(MazeOperationTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeId out of index, rowNum={0}",_rowNum);
                    if (TypeIdPointer == null)
                        TypeIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return (uint)TypeIdPointer;
                }
            }
            public int Handler
            {
                get
                {
                    if(MazeOperationTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Handler out of index, rowNum={0}",_rowNum);
                    if (HandlerPointer == null)
                        HandlerPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (int)HandlerPointer;
                }
            }
            public string Value
            {
                get
                {
                    if(MazeOperationTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Value out of index, rowNum={0}",_rowNum);
                    if (ValuePointer == null)
                        ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return ValuePointer;
                }
            }
            public int Type
            {
                get
                {
                    if(MazeOperationTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}",_rowNum);
                    if (TypePointer == null)
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (int)TypePointer;
                }
            }
        }
    }

}
