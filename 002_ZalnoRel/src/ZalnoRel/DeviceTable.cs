/*
 * Gives read-only access to the native device table through one shared instance. RowData objects
 * are created per position on first indexed read and cached until OnClear. GetById finds a row
 * position for a key through TableDataProxy and returns the cached row. Each RowData lazily reads
 * an id and an int array of type limits.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class DeviceTable : IMCppTable
    {
        static readonly DeviceTable _singleton = new DeviceTable();
        public static DeviceTable singleton { get { return _singleton; } }

        RowData[] _rows = null;

        public override string FileName { get { return "DeviceTable"; } }

        void InitRows()
        {
            if (_rows != null)
                return;
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            // The cache length equals the row count at this moment. A position is only indexed
            // after the uint indexer has checked it against Size.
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
                // Negative positions are logged and refused before this cast, so -1 never becomes
                // a huge uint.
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
                // A row object is built once per position and returned again on later reads.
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

        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            // The native lookup returns a row position, or a negative value when the key is not
            // found, which gives null.
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos < 0)
                return null;
            return this[pos];
        }

        public class RowData
        {
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            int? IdPointer = null;
            /// <summary>
            /// Null means column 1 has not been converted yet.
            /// </summary>
            int[] TypeLimitPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// id 
            /// </summary>
            public int Id
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    if (!IdPointer.HasValue)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    return IdPointer.Value;
                }
            }
            /// <summary>
            /// 装备槽位限制 
            /// </summary>
            public int[] TypeLimit
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeLimit out of index, rowNum={0}", _rowNum);
                    if (TypeLimitPointer == null)
                        TypeLimitPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1u)));
                    return TypeLimitPointer;
                }
            }
        }
    }
}
