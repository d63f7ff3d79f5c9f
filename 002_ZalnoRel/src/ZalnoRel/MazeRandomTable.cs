#if UNITY_EDITOR
#define ENABLE_CATCH
#endif

using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
    public class MazeRandomTable : IMCppTable
    {

        public static MazeRandomTable singleton { get { return _singleton; } }
        private static readonly MazeRandomTable _singleton = new MazeRandomTable();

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

        public override string FileName => "MazeRandomTable";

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
            private System.Int32? GroupIdPointer = null;
            private System.Int32? GroupInsideRatePointer = null;
            private System.Int32? TypePointer = null;
            private System.Int32? SubTypePointer = null;
            private MSeqList<System.Int32> DataPointer = null;
            private MSeqList<System.Int32> ReplaceRoomPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                    if(MazeRandomTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}",_rowNum);
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IdPointer;
                }
            }
            public int GroupId
            {
                get
                {
                    if(MazeRandomTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("GroupId out of index, rowNum={0}",_rowNum);
                    if (GroupIdPointer == null)
                        GroupIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (int)GroupIdPointer;
                }
            }
            public int GroupInsideRate
            {
                get
                {
                    if(MazeRandomTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("GroupInsideRate out of index, rowNum={0}",_rowNum);
                    if (GroupInsideRatePointer == null)
                        GroupInsideRatePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return (int)GroupInsideRatePointer;
                }
            }
            public int Type
            {
                get
                {
                    if(MazeRandomTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}",_rowNum);
                    if (TypePointer == null)
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (int)TypePointer;
                }
            }
            public int SubType
            {
                get
                {
                    if(MazeRandomTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SubType out of index, rowNum={0}",_rowNum);
                    if (SubTypePointer == null)
                        SubTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (int)SubTypePointer;
                }
            }
            public MSeqList<System.Int32> Data
            {
                get
                {
                    if(MazeRandomTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Data out of index, rowNum={0}",_rowNum);
                    if (DataPointer == null)
                        DataPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
                    return DataPointer;
                }
            }
            public MSeqList<System.Int32> ReplaceRoom
            {
                get
                {
                    if(MazeRandomTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ReplaceRoom out of index, rowNum={0}",_rowNum);
                    if (ReplaceRoomPointer == null)
                        ReplaceRoomPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
                    return ReplaceRoomPointer;
                }
            }
        }
    }

}
