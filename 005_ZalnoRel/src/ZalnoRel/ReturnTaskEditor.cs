/*
 * Gives read access to the ReturnTask table through a single static instance. Rows are reached by
 * position through two indexers, or by ReturnTaskID through a lookup that maps the key to a
 * position and reuses the indexer. The position-to-row cache in _rows is filled lazily and
 * discarded by OnClear. Each RowData reads its columns lazily and caches them. The content column
 * is resolved through the string pool, and the award column is converted from a native int vector
 * into an int array.
 */
using System.Text;
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ReturnTaskEditor : IMCppEditorTable
    {
        /// <summary>
        /// Column indices used by every RowData read. The order must match the table's column
        /// layout.
        /// </summary>
        private enum COL : uint
        {
            ReturnTaskID = 0,
            ReturnTaskContent = 1,
            RuturnTaskParameter = 2,
            RuturnTaskAward = 3,
            ReturnTaskLevel = 4,
            RuturnTaskFunction = 5,
        }

        /// <summary>
        /// One RowData per row position, allocated on demand and cleared to null by OnClear.
        /// </summary>
        private RowData[] _rows = null;
        private static readonly ReturnTaskEditor _singleton = new ReturnTaskEditor();
        public static ReturnTaskEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Runs only when the cache is absent, so the array length is the Size seen at first access
        /// after creation or after a clear.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;
            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }

        public RowData this[int idx]
        {
            get
            {
                // Only non-negative ints reach the uint indexer. For example, 3 becomes row 3,
                // while -2 logs an error and gives null.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // The bound check comes before the cache is touched, so a bad index never
                // allocates the array.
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
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get
            {
                 return "ReturnTask";
            }
        }

        public override void OnClear()
        {
            // The cache is nulled before base.OnClear runs, so no cached RowData outlives the
            // clear.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByReturnTaskID(int key)
        {
            // Skips the lookup entirely when the table has no rows.
            if (Size == 0)
                return null;
            int rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position means the key was not found. Any other value is fetched through
            // the cached indexer.
            if (rowIdx >= 0)
                return this[rowIdx];
            return null;
        }

        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? ReturnTaskIDPointer;
            public int ReturnTaskID
            {
                get
                {
                    // First access reads the column and stores it in the nullable field. Later
                    // reads skip the proxy call.
                    if (!ReturnTaskIDPointer.HasValue)
                    {
                        ReturnTaskIDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.ReturnTaskID);
                    }

                    return ReturnTaskIDPointer.Value;
                }
            }

            private string ReturnTaskContentPointer = null;
            public string ReturnTaskContent
            {
                get
                {
                    if (ReturnTaskContentPointer == null)
                    {
                        // The stored value is a uint string-pool key, and the text returned is the
                        // one the StringPoolManager resolves for it.
                        uint valuePointer = RowDataProxy.GetValueUInt(RowDataPtr, (uint)COL.ReturnTaskContent);
                        ReturnTaskContentPointer = MSingleton<StringPoolManager>.singleton.GetString(valuePointer);
                    }

                    return ReturnTaskContentPointer;
                }
            }

            private int? RuturnTaskParameterPointer;
            public int RuturnTaskParameter
            {
                get
                {
                    if (!RuturnTaskParameterPointer.HasValue)
                    {
                        // Read as a single int from its column and cached like the other numeric
                        // fields.
                        RuturnTaskParameterPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.RuturnTaskParameter);
                    }

                    return RuturnTaskParameterPointer.Value;
                }
            }

            private int[] RuturnTaskAwardPointer = null;
            public int[] RuturnTaskAward
            {
                get
                {
                    if (RuturnTaskAwardPointer == null)
                    {
                        // The raw vector is wrapped in IntVector and turned into an int[] once.
                        // That same array is returned on every later get, so a change a caller
                        // makes to it shows up in later reads.
                        RuturnTaskAwardPointer = (new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)COL.RuturnTaskAward))).VectorToArray();
                    }

                    return RuturnTaskAwardPointer;
                }
            }

            private int? ReturnTaskLevelPointer;
            public int ReturnTaskLevel
            {
                get
                {
                    if (!ReturnTaskLevelPointer.HasValue)
                    {
                        // Cached after the first read, like every other numeric column in this
                        // row.
                        ReturnTaskLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.ReturnTaskLevel);
                    }

                    return ReturnTaskLevelPointer.Value;
                }
            }

            private int? RuturnTaskFunctionPointer;
            public int RuturnTaskFunction
            {
                get
                {
                    if (!RuturnTaskFunctionPointer.HasValue)
                    {
                        // The last column, index 5, read as an int on first access.
                        RuturnTaskFunctionPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.RuturnTaskFunction);
                    }

                    return RuturnTaskFunctionPointer.Value;
                }
            }

            
        }
    }
}
