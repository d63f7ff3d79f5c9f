#if UNITY_EDITOR
#define ENABLE_CATCH
#endif

using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
    public class MazeEventTable : IMCppTable
    {

        public static MazeEventTable singleton { get { return _singleton; } }
        private static readonly MazeEventTable _singleton = new MazeEventTable();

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

        public override string FileName => "MazeEventTable";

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
            private string EventShowNamePointer = null;
            private System.Int32[] Group1Pointer = null;
            private System.Int32[] Group2Pointer = null;
            private System.Int32[] Group3Pointer = null;
            private System.Int32? AwardIDPointer = null;
            private System.Int32? EventTypePointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                    if(MazeEventTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}",_rowNum);
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IdPointer;
                }
            }
            public string EventShowName
            {
                get
                {
                    if(MazeEventTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("EventShowName out of index, rowNum={0}",_rowNum);
                    if (EventShowNamePointer == null)
                    {
                        var stringIndex = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        EventShowNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringIndex);
                    }
                    return EventShowNamePointer;
                }
            }
            public System.Int32[] Group1
            {
                get
                {
                    if(MazeEventTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Group1 out of index, rowNum={0}",_rowNum);
                    if (Group1Pointer == null)
                        Group1Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                    return Group1Pointer;
                }
            }
            public System.Int32[] Group2
            {
                get
                {
                    if(MazeEventTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Group2 out of index, rowNum={0}",_rowNum);
                    if (Group2Pointer == null)
                        Group2Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    return Group2Pointer;
                }
            }
            public System.Int32[] Group3
            {
                get
                {
                    if(MazeEventTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Group3 out of index, rowNum={0}",_rowNum);
                    if (Group3Pointer == null)
                        Group3Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    return Group3Pointer;
                }
            }
            public int AwardID
            {
                get
                {
                    if(MazeEventTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AwardID out of index, rowNum={0}",_rowNum);
                    if (AwardIDPointer == null)
                        AwardIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return (int)AwardIDPointer;
                }
            }
            public int EventType
            {
                get
                {
                    if(MazeEventTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("EventType out of index, rowNum={0}",_rowNum);
                    if (EventTypePointer == null)
                        EventTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return (int)EventTypePointer;
                }
            }
        }
    }

}
