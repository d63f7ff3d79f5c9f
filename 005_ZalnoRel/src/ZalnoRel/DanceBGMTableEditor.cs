/*
 * Exposes DanceBGMTable as typed rows that are built lazily. A process-wide singleton keeps one
 * RowData wrapper per row position, and each wrapper holds a native row handle fetched through
 * TableDataProxy. Callers reach a row by position through the two indexers, or by key through
 * GetById, which asks TableDataProxy for the position of an int key and then goes through the int
 * indexer. Each RowData reads a column only on first access and keeps the value. OnClear discards
 * the cached rows so later reads rebuild them.
 */
using System;
using ROGameLibs;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// DanceBGMTableEditor
    /// </summary>
    public class DanceBGMTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once when the type is initialised; every caller shares this instance and
        /// therefore its row cache.
        /// </summary>
        private static readonly DanceBGMTableEditor _singleton = new DanceBGMTableEditor();
        public static DanceBGMTableEditor singleton { get { return _singleton; } }

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            
            /// <summary>
            /// HasValue, not the stored number, marks column 0 as read, so an Id of 0 is still
            /// fetched only once.
            /// </summary>
            private Nullable<int> IdPointer;
            /// <summary>舞蹈背景音乐编号</summary>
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
            private int[] ActionGroupIdPointer;
            /// <summary>舞蹈动作组编号</summary>
            public int[] ActionGroupId
            {
                get
                {
                    if (ActionGroupIdPointer == null)
                    {
                        // The native int vector in column 1 is wrapped and turned into a managed
                        // array on first read; later reads return that same array instance.
                        ActionGroupIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return ActionGroupIdPointer;
                }
            }
            private Nullable<int> BGMIdPointer;
            /// <summary>播放的音乐编号</summary>
            public int BGMId
            {
                get
                {
                    if (!BGMIdPointer.HasValue)
                    {
                        BGMIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return BGMIdPointer.Value;
                }
            }
        }

        /// <summary>
        /// Indexed by row position. Slots stay null until that row is first requested, and the
        /// array itself is null until the first in-range indexer call.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // The negative check runs before the cast, so -1 never wraps to a huge uint; 3
                // simply continues as 3u.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Example with Size 5: idx 3 builds RowData for row 3 once and returns that same
                // object afterwards, while idx 7 logs "DanceBGMTable get idx[7] >= size[5]" and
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
                return "DanceBGMTable";
            }
        }

        public override void OnClear()
        {
            // With the cache gone, the next indexer call sizes a fresh array from the current
            // Size.
            _rows = null;
            base.OnClear();
        }
        public RowData GetById(Int32 key)
        {
            // Size is unsigned, so this test only catches an empty table, which returns null
            // without a lookup.
            if (Size <= 0u)
            {
                return null;
            }
            var rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position means the key was not found; it becomes null here instead of
            // reaching the indexer, which would log an error.
            if (rowIdx >= 0)
            {
                return this[rowIdx];
            }
            return null;
        }
    }
}
