/*
 * Serves DeviceTable rows, each an id plus an int array of type limits, from a singleton that
 * caches one RowData per row position. Rows come from the uint indexer, which creates the wrapper
 * on first use. The int indexer rejects negative positions, and GetById converts an id into a
 * position through TableDataProxy. Column reads happen lazily inside RowData, and OnClear resets
 * the cache.
 */
using System;
using ROGameLibs;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// DeviceTableEditor
    /// </summary>
    public class DeviceTableEditor : IMCppEditorTable
    {
        private static readonly DeviceTableEditor _singleton = new DeviceTableEditor();
        public static DeviceTableEditor singleton { get { return _singleton; } }

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            
            /// <summary>
            /// Nullable lets an Id of 0 count as already read, so column 0 is fetched once.
            /// </summary>
            private Nullable<int> IdPointer;
            /// <summary>编号</summary>
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            private int[] TypeLimitPointer;
            /// <summary>device类型限制</summary>
            public int[] TypeLimit
            {
                get
                {
                    if (TypeLimitPointer == null)
                    {
                        // Column 1's native int vector becomes a managed array once; every later
                        // read returns that same array.
                        TypeLimitPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return TypeLimitPointer;
                }
            }
        }

        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint size = Size;
            // Sized from Size when first needed; the array is not resized until OnClear clears it.
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and return null, so the cast below only sees
                // values of 0 or more.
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
                // Example with Size 2: idx 1 creates or reuses row 1's wrapper, while idx 2 logs
                // "DeviceTable get idx[2] >= size[2]" and returns null.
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
                return "DeviceTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        public RowData GetById(Int32 key)
        {
            // Size is unsigned, so this test is true only for an empty table.
            if (Size <= 0u)
            {
                return null;
            }
            var rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position from TableDataProxy means no row has this id, and it is returned
            // as null without logging.
            if (rowIdx >= 0)
            {
                return this[rowIdx];
            }
            return null;
        }
    }
}
