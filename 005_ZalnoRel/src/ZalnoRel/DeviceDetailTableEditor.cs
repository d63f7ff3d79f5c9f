/*
 * Reads DeviceDetailTable rows through cached RowData wrappers, each holding ItemID, Durability
 * and a BuffGroup int list. The singleton keeps one wrapper per row position, built on first
 * request by the uint indexer. GetByItemID turns an item id into a position with TableDataProxy
 * before using that indexer. Column values are read from the native row on first property access
 * and then kept, and OnClear drops the row cache.
 */
using System;
using ROGameLibs;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// DeviceDetailTableEditor
    /// </summary>
    public class DeviceDetailTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One shared instance, created at type initialisation, so all callers see the same row
        /// cache.
        /// </summary>
        private static readonly DeviceDetailTableEditor _singleton = new DeviceDetailTableEditor();
        public static DeviceDetailTableEditor singleton { get { return _singleton; } }

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            
            private Nullable<int> ItemIDPointer;
            /// <summary>装备ID</summary>
            public int ItemID
            {
                get
                {
                    if (!ItemIDPointer.HasValue)
                    {
                        // HasValue marks the cache, so an item id of 0 is still read only once.
                        ItemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return ItemIDPointer.Value;
                }
            }
            private Nullable<int> DurabilityPointer;
            /// <summary>耐久度</summary>
            public int Durability
            {
                get
                {
                    if (!DurabilityPointer.HasValue)
                    {
                        DurabilityPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return DurabilityPointer.Value;
                }
            }
            private int[] BuffGroupPointer;
            /// <summary>buff内容</summary>
            public int[] BuffGroup
            {
                get
                {
                    if (BuffGroupPointer == null)
                    {
                        // Column 2 is converted from the native int vector into a managed array on
                        // first read. Callers share that same array instance, so changing its
                        // elements changes what later reads through this row return.
                        BuffGroupPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                    }
                    return BuffGroupPointer;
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
            // The array length is fixed from Size when it is created and stays so until OnClear
            // resets the field.
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and return null instead of being cast to a large
                // uint.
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
                // Only positions 0 to Size-1 are served. For Size 3, idx 2 builds or reuses row
                // 2's wrapper, while idx 3 logs "DeviceDetailTable get idx[3] >= size[3]" and
                // returns null.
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
                return "DeviceDetailTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        public RowData GetByItemID(Int32 key)
        {
            // Size is unsigned, so this only catches an empty table.
            if (Size <= 0u)
            {
                return null;
            }
            var rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position from TableDataProxy means the item id is absent; it becomes null
            // without an error log.
            if (rowIdx >= 0)
            {
                return this[rowIdx];
            }
            return null;
        }
    }
}
