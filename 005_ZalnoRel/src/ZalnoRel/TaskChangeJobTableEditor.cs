/*
 * Gives read access to TaskChangeJobTable rows through one shared instance and two key lookups.
 * GetByLimitTaskId asks the proxy for the row position of an int key. GetByTargetJobId instead
 * uses a dictionary built here from column 1 of every row on first use. Both lookups end in the
 * indexers, which share one lazily filled RowData cache. OnClear drops the cache and the
 * dictionary together, so both are rebuilt from the reloaded data.
 */
using System.Collections.Generic;

namespace ZalnoRel
{
    public class TaskChangeJobTableEditor : IMCppEditorTable
    {
        private static readonly TaskChangeJobTableEditor _singleton = new TaskChangeJobTableEditor();
        public static TaskChangeJobTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }

                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }

                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "TaskChangeJobTable"; }
        }

        public override void OnClear()
        {
            _rows = null;
            // The dictionary must be cleared along with the rows, or lookups after a reload would
            // map keys to positions from the old data.
            _dictTargetJobId2Pos = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table or a negative position from GetRowIDByINT gives null.
        /// </summary>
        public RowData GetByLimitTaskId(int key)
        {
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
                return this[pos];
            return null;
        }

        public RowData GetByTargetJobId(int key)
        {
            if (Size == 0)
                return null;
            return DictSearchByTargetJobId(key);
        }

        /// <summary>
        /// Maps each row's column-1 value to its row position. It stays null until the first
        /// TargetJobId lookup.
        /// </summary>
        Dictionary<int, uint> _dictTargetJobId2Pos;
        /// <summary>
        /// The first call scans all Size rows and reads column 1 straight from each row handle
        /// without creating RowData wrappers, so the scan leaves the row cache untouched. For rows
        /// whose column 1 holds 5 and 9, the map becomes {5: 0, 9: 1}, and a lookup of 9 returns
        /// this[1]. Dictionary.Add throws on a repeated key, so column 1 has to be unique across
        /// the table.
        /// </summary>
        private RowData DictSearchByTargetJobId(int key)
        {
            if (_dictTargetJobId2Pos == null)
            {
                _dictTargetJobId2Pos = new Dictionary<int, uint>();
                for (uint i = 0, size = Size; i < size; i++)
                {
                    int keyUse = ROGameLibs.RowDataProxy.GetValueInt(ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i), 1);
                    _dictTargetJobId2Pos.Add(keyUse, i);
                }
            }

            uint pos;
            // A key not in the map gives null. A found position was below Size when the map was
            // built, and the uint indexer returns the cached row for it.
            if (_dictTargetJobId2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }

            return null;
        }

        /// <summary>
        /// Wraps one row handle. Each property reads its fixed column once and keeps the result.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


            public int LimitTaskId
            {
                get
                {
                    if (LimitTaskIdPointer == null)
                    {
                        LimitTaskIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return LimitTaskIdPointer.Value;
                }
            }

            private int? LimitTaskIdPointer;

            public int TargetJobId
            {
                get
                {
                    if (TargetJobIdPointer == null)
                    {
                        TargetJobIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return TargetJobIdPointer.Value;
                }
            }

            private int? TargetJobIdPointer;

            /// <summary>
            /// Column 2 is read as a plain string from the row, not through the string pool.
            /// </summary>
            public string SpecialParameters
            {
                get
                {
                    if (SpecialParametersPointer == null)
                    {
                        SpecialParametersPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return SpecialParametersPointer;
                }
            }

            private string SpecialParametersPointer;

            public int FirstLimitTaskId
            {
                get
                {
                    if (FirstLimitTaskIdPointer == null)
                    {
                        FirstLimitTaskIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return FirstLimitTaskIdPointer.Value;
                }
            }

            private int? FirstLimitTaskIdPointer;

        }
    }
}
