/*
 * Gives typed, read-only access to the rows of the "ProbabilityModificationTable" data held by the
 * base table, with four integer columns per row. The indexers create a RowData the first time a
 * row position is requested and keep it in _rows, and each RowData reads a column only on first
 * access and then caches it. GetByProbabilityModificationGroup turns a key into a row position
 * through the native table lookup and then uses the same indexer, so key and position lookups
 * share one cached wrapper. OnClear drops the cache so wrappers are rebuilt for whatever table
 * data is loaded next.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ProbabilityModificationTableEditor : IMCppEditorTable
    {


        /// <summary>
        /// Wraps one row handle; each property reads its column (0 to 3) at most once, because the
        /// nullable backing field stays set after the first read.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// The row handle is fetched once here, so the row number must be below the table size;
            /// the indexer checks that before it calls this constructor.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? ProbabilityModificationGroupPointer;

            public int ProbabilityModificationGroup
            {
                get
                {
                    if (!ProbabilityModificationGroupPointer.HasValue)
                    {
                        ProbabilityModificationGroupPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return ProbabilityModificationGroupPointer.Value;
                }
            }
            private int? ProbabilityModificationTypePointer;

            public int ProbabilityModificationType
            {
                get
                {
                    if (!ProbabilityModificationTypePointer.HasValue)
                    {
                        ProbabilityModificationTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }

                    return ProbabilityModificationTypePointer.Value;
                }
            }
            private int? TriggerConditionPointer;

            public int TriggerCondition
            {
                get
                {
                    if (!TriggerConditionPointer.HasValue)
                    {
                        TriggerConditionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }

                    return TriggerConditionPointer.Value;
                }
            }
            private int? NoobProbabilityModificationTypePointer;

            public int NoobProbabilityModificationType
            {
                get
                {
                    if (!NoobProbabilityModificationTypePointer.HasValue)
                    {
                        NoobProbabilityModificationTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }

                    return NoobProbabilityModificationTypePointer.Value;
                }
            }
        }

        private static readonly ProbabilityModificationTableEditor _singleton = new ProbabilityModificationTableEditor();
        public static ProbabilityModificationTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Holds one slot per row, filled on demand; it is null until the first indexer call after
        /// construction or after OnClear.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            // The array length comes from Size at the moment of first access; for example, a Size
            // of 5 gives slots 0 to 4.
            uint tableSize = Size;
            _rows = new RowData[tableSize];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are logged and return null instead of being cast, since -1 cast
                // to uint would become 4294967295.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Out-of-range positions, including every position when Size is 0, are logged and
                // return null, so callers must check the result.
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

        public override string FileName
        {
            get
            {
                return "ProbabilityModificationTable";
            }
        }

        public override void OnClear()
        {
            // Cached wrappers hold row handles from the old data, so they are discarded before the
            // base clear runs.
            _rows = null;

            base.OnClear();
        }



        public RowData GetByProbabilityModificationGroup(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0) return null;

            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row id is treated as key not found; a found id goes through the int
            // indexer, which checks its bounds and returns the shared cached wrapper.
            if (rowNum >= 0)
            {
                return this[rowNum];
            }

            return null;
        }


    }
}
