/*
 * Gives read access to the TaskTypeTable held in native table data, with each row exposed as a
 * lazily built RowData. The indexers bound-check row numbers against Size and cache one wrapper
 * per row. GetById does not use a native key lookup. Instead, on first use it scans every row to
 * build a map from the column-0 id to the row position, then resolves later keys through that map
 * and the uint indexer. OnClear discards both the row cache and the map so that both are rebuilt
 * on demand.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    public class TaskTypeTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One slot per row, allocated on first indexer access. Slots stay null until their row is
        /// read.
        /// </summary>
        private RowData[] _rows;

        public static TaskTypeTableEditor singleton
        {
            get { return _singleton; } 
        }


        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            var count = Size;
            _rows = new RowData[count];
        }

        /// <summary>
        /// Negative indices are logged and return null. Non-negative ones are cast and handled by
        /// the uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        /// <summary>
        /// An index below Size returns the cached or newly built wrapper. Anything at or above Size
        /// is logged with the size and gives null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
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
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        /// <summary>
        /// Maps the column-0 id of each row to its row position. It stays null until the first id
        /// lookup and is reset by OnClear.
        /// </summary>
        Dictionary<int, uint> _dictId2Pos;

        public override string FileName
        {
            get { return "TaskTypeTable"; }
        }
        /// <summary>
        /// The row cache and _dictId2Pos are both reset here.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictId2Pos = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table returns null before the map is built, so the scan never runs when there
        /// are no rows.
        /// </summary>
        public RowData GetById(
            int key
            )
        {
            if (Size == 0)
            {
                return null;
            }
            return DictSearchById(key);
        }

        /// <summary>
        /// The first call reads column 0 of every row to fill the map, at a cost of one pass over
        /// Size rows, and later calls need only a dictionary lookup. For example, with rows whose
        /// ids are 10, 20 and 30, key 20 maps to position 1 and returns this[1], while key 25 gives
        /// null.
        /// </summary>
        RowData DictSearchById(
            int key
            )
        {
            uint cpos;
            if (_dictId2Pos == null)
            {
                _dictId2Pos = new Dictionary<int, uint>();
                var size = Size;
                for (var i = 0u; i < size; ++i)
                {
                    var row = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i);
                    var value = ROGameLibs.RowDataProxy.GetValueInt(row, 0);
                    // Dictionary.Add throws if two rows share an id, so ids in column 0 must be
                    // unique for the map to build.
                    _dictId2Pos.Add(value, i);
                }
            }
            if (_dictId2Pos.TryGetValue(key, out cpos))
            {
                return this[cpos];
            }
            return null;
        }

        private static readonly TaskTypeTableEditor _singleton = new TaskTypeTableEditor();

        /// <summary>
        /// Holds one native row handle. Each field is filled from its column on first read and
        /// reused after that.
        /// </summary>
        public class RowData
        {
            private int? IdPointer;
            private int? ThemePointer;
            private int? OrderPointer;
            private string TitlePointer;
            private int? TargetSelectionTypePointer;
            private int? TaskSignTipPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }

            public int Theme
            {
                get
                {
                    if (!ThemePointer.HasValue)
                    {
                        ThemePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return ThemePointer.Value;
                }
            }

            public int Order
            {
                get
                {
                    if (!OrderPointer.HasValue)
                    {
                        OrderPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return OrderPointer.Value;
                }
            }

            /// <summary>
            /// Column 3 holds a string id, and the visible text comes from StringPoolManager.
            /// </summary>
            public string Title
            {
                get
                {
                    if (TitlePointer == null)
                    {
                        var stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        TitlePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return TitlePointer;
                }
            }

            /// <summary>
            /// This property reads column 7, while TaskSignTip below reads column 4. Columns 5 and
            /// 6 are not read by any property of this class.
            /// </summary>
            public int TargetSelectionType
            {
                get
                {
                    if (!TargetSelectionTypePointer.HasValue)
                    {
                        TargetSelectionTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return TargetSelectionTypePointer.Value;
                }
            }

            public int TaskSignTip
            {
                get
                {
                    if (!TaskSignTipPointer.HasValue)
                    {
                        TaskSignTipPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return TaskSignTipPointer.Value;
                }
            }
        }
    }
}
