/*
 * Gives read-only access to the native device-detail table through one shared instance. The
 * indexer creates and caches one RowData per position on first read. GetByItemID turns a key into
 * a position through TableDataProxy and reuses that indexer. OnClear drops the cache. Each RowData
 * reads its three columns (item ID, durability and buff group) lazily and keeps them.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class DeviceDetailTable : IMCppTable
    {
        static readonly DeviceDetailTable _singleton = new DeviceDetailTable();
        public static DeviceDetailTable singleton { get { return _singleton; } }

        RowData[] _rows = null;

        public override string FileName { get { return "DeviceDetailTable"; } }

        void InitRows()
        {
            if (_rows != null)
                return;
            // Outside game running mode the table is read here if it is not loaded. Size is taken
            // afterwards to size the cache.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            _rows = new RowData[Size];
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
                // Reached only for non-negative positions, so the cast to uint cannot wrap.
                return this[(uint)idx];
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
                    InitRows();
                // A slot is filled once and reused until OnClear clears the cache.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByItemID(int key)
        {
            // An empty table returns null before any native lookup.
            if (Size == 0)
                return null;
            // A negative position from the native lookup means the key is absent, and null is
            // returned without touching the row cache.
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos < 0)
                return null;
            return this[pos];
        }

        public class RowData
        {
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            int? ItemIDPointer = null;
            int? DurabilityPointer = null;
            /// <summary>
            /// Array cache for column 2; null means the column has not been read yet.
            /// </summary>
            int[] BuffGroupPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// 道具ID 
            /// </summary>
            public int ItemID
            {
                get
                {
                    // Logs when the row number is at or past the current table size, but still
                    // reads the column.
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemID out of index, rowNum={0}", _rowNum);
                    if (!ItemIDPointer.HasValue)
                        ItemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    return ItemIDPointer.Value;
                }
            }
            /// <summary>
            /// 装备耐久 
            /// </summary>
            public int Durability
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Durability out of index, rowNum={0}", _rowNum);
                    if (!DurabilityPointer.HasValue)
                        DurabilityPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    return DurabilityPointer.Value;
                }
            }
            /// <summary>
            /// 条件语句 
            /// </summary>
            public int[] BuffGroup
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BuffGroup out of index, rowNum={0}", _rowNum);
                    if (BuffGroupPointer == null)
                        BuffGroupPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2u)));
                    return BuffGroupPointer;
                }
            }
        }
    }
}
