/*
 * Holds the maze event table in one shared instance and gives access to its rows by position or by
 * id. The indexers check positions against Size and build each RowData once, caching it in _rows
 * until OnClear drops the array. Each row reads its seven columns, 0 through 6, lazily from the
 * native row handle. Ints go into nullables and the three groups into int[] arrays. The show name
 * is found by passing a uint from column 1 to the shared StringPoolManager. GetById relies on the
 * native table to map an id to a position, and a negative result means no match.
 */
using System;
using System.Text;

using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public partial class MazeEventTableEditor : IMCppEditorTable
    {
        static readonly MazeEventTableEditor _singleton = new MazeEventTableEditor();
        RowData[] _rows;

        public static MazeEventTableEditor singleton { get { return _singleton; } }

        void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint len = Size;
            _rows = new RowData[len];
        }

        public partial class RowData
        {
            /// <summary>
            /// These are the backing caches. Each stays empty until its property is first read, and
            /// the value is then kept for this object's lifetime.
            /// </summary>
            System.Nullable<int> IdPointer{ get; set; }
            string EventShowNamePointer{ get; set; }
            int[] Group1Pointer{ get; set; }
            int[] Group2Pointer{ get; set; }
            int[] Group3Pointer{ get; set; }
            System.Nullable<int> AwardIDPointer{ get; set; }
            System.Nullable<int> EventTypePointer{ get; set; }

            /// <summary>
            /// Only the handle for rowNum is kept, and every property read goes through it.
            /// </summary>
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
                        // The nullable marks the cache as filled, so an id of 0 is read only once.
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }
                    return IdPointer.Value;
                }
            }

            public string EventShowName
            {
                get {
                    if (null == EventShowNamePointer)
                    {
                        // Column 1 holds a uint rather than the text. It is resolved through the
                        // string pool, and a null result is not cached, so the next read asks the
                        // pool again.
                        uint length = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        EventShowNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(length);
                    }
                    return EventShowNamePointer;
                }
            }

            public int[] Group1
            {
                get {
                    if (null == Group1Pointer)
                    {
                        // Column 2 is converted to an int[]. The same array is returned on every
                        // later read, so changes a caller makes to it are seen by other readers of
                        // this row.
                        Group1Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2u)));
                    }
                    return Group1Pointer;
                }
            }

            public int[] Group2
            {
                get {
                    if (null == Group2Pointer)
                    {
                        // Column 3 is read the same way as Group1.
                        Group2Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3u)));
                    }
                    return Group2Pointer;
                }
            }

            public int[] Group3
            {
                get {
                    if (null == Group3Pointer)
                    {
                        // Column 4 is read the same way as Group1.
                        Group3Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4u)));
                    }
                    return Group3Pointer;
                }
            }

            public int AwardID
            {
                get {
                    if (!AwardIDPointer.HasValue)
                    {
                        // Column 5 is read as an int.
                        AwardIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5u);
                    }
                    return AwardIDPointer.Value;
                }
            }

            public int EventType
            {
                get {
                    if (!EventTypePointer.HasValue)
                    {
                        // Column 6 is the last column this row reads.
                        EventTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6u);
                    }
                    return EventTypePointer.Value;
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
                // Negative positions were rejected above, so the cast keeps the value; for
                // example, 3 becomes 3u.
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
                // Each slot is built on first request and then reused, so repeated reads of one
                // position return the same object.
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "MazeEventTable";
            }
        }
        /// <summary>
        /// Dropping _rows makes the next indexed read allocate a new array of the current Size and
        /// build fresh rows. Row objects already handed out keep their cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #region search_function
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            int rowIndex = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // Any negative row index means the id was not found.
            if (rowIndex >= 0)
                return this[rowIndex];
            return null;
        }
        #endregion
    }
}
