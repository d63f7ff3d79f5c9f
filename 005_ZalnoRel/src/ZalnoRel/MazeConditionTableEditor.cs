/*
 * Holds the maze condition table in one shared instance and gives access to its rows by position
 * or by id. Row objects are created lazily per position and cached in _rows. Each row caches its
 * four int columns, 0 through 3, in nullables on first read. GetById asks the native table for the
 * position of an int key and, when it is found, returns the cached row through the int indexer.
 * OnClear only drops the row cache, because no key map is kept here.
 */
using System;

using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public partial class MazeConditionTableEditor : IMCppEditorTable
    {
        static readonly MazeConditionTableEditor _singleton = new MazeConditionTableEditor();
        RowData[] _rows;

        public static MazeConditionTableEditor singleton { get { return _singleton; } }

        void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint len = Size;
            // The array length is Size at the time of this call. Once the array exists, InitRows
            // returns early and does nothing.
            _rows = new RowData[len];
        }

        public partial class RowData
        {
            /// <summary>
            /// These are nullable caches. An empty nullable means the column has not been read yet,
            /// so a stored 0 is cached like any other value.
            /// </summary>
            System.Nullable<int> IdPointer{ get; set; }
            System.Nullable<int> ConditionTypePointer{ get; set; }
            System.Nullable<int> Condition1Pointer{ get; set; }
            System.Nullable<int> IsGlobalVerPointer{ get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public int Id
            {
                get {
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }
                    return IdPointer.Value;
                }
            }

            public int ConditionType
            {
                get {
                    if (!ConditionTypePointer.HasValue)
                    {
                        ConditionTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    }
                    return ConditionTypePointer.Value;
                }
            }

            public int Condition1
            {
                get {
                    if (!Condition1Pointer.HasValue)
                    {
                        Condition1Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    }
                    return Condition1Pointer.Value;
                }
            }

            public int IsGlobalVer
            {
                get {
                    if (!IsGlobalVerPointer.HasValue)
                    {
                        IsGlobalVerPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3u);
                    }
                    return IsGlobalVerPointer.Value;
                }
            }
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
                // For example, idx 4 passes the sign check and becomes 4u, while idx -1 is logged
                // and yields null before any cast.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                {
                    InitRows();
                }
                if (null == _rows[idx])
                {
                    // Only this position is built and the other slots stay null until requested,
                    // so reading one row of a large table creates one RowData.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "MazeConditionTable";
            }
        }
        public override void OnClear()
        {
            // Dropping _rows makes the next indexed read allocate a new array of the current Size
            // and build fresh rows.
            _rows = null;
            base.OnClear();
        }

        #region search_function
        public RowData GetById(int key)
        {
            // An empty table returns null without calling into the native lookup.
            if (Size == 0)
                return null;
            int rowIndex = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row index is treated as not found.
            if (rowIndex >= 0)
                return this[rowIndex];
            return null;
        }
        #endregion
    }
}
