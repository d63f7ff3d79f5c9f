/*
 * Gives typed, read-only access to the "ProfessionAttr" table, where each row holds a profession
 * id followed by six integer attributes in columns 1 to 6. The indexers create row wrappers on
 * demand and cache them in _rows, and each wrapper caches every column after its first read.
 * GetByProfessionID finds rows through a dictionary that maps profession ids to row positions.
 * That dictionary is built in one pass over all rows on the first key lookup, and the wrapper is
 * then returned through the position indexer, so both paths share the same objects. OnClear resets
 * both caches together, which keeps the dictionary and the row array in step with the loaded data.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ProfessionAttrEditor : IMCppEditorTable
    {


        /// <summary>
        /// Wraps one row handle; each property reads its column once and keeps the value in a
        /// nullable field, so later reads do not go back to the native row.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Column 0 is also the column the key dictionary is built from, so this value is the
            /// row's lookup key.
            /// </summary>
            private int? ProfessionIDPointer;

            public int ProfessionID
            {
                get
                {
                    if (!ProfessionIDPointer.HasValue)
                    {
                        ProfessionIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return ProfessionIDPointer.Value;
                }
            }
            private int? STRPointer;

            public int STR
            {
                get
                {
                    if (!STRPointer.HasValue)
                    {
                        STRPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }

                    return STRPointer.Value;
                }
            }
            private int? INTPointer;

            public int INT
            {
                get
                {
                    if (!INTPointer.HasValue)
                    {
                        INTPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }

                    return INTPointer.Value;
                }
            }
            private int? AGIPointer;

            public int AGI
            {
                get
                {
                    if (!AGIPointer.HasValue)
                    {
                        AGIPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }

                    return AGIPointer.Value;
                }
            }
            private int? VITPointer;

            public int VIT
            {
                get
                {
                    if (!VITPointer.HasValue)
                    {
                        VITPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }

                    return VITPointer.Value;
                }
            }
            private int? DEXPointer;

            public int DEX
            {
                get
                {
                    if (!DEXPointer.HasValue)
                    {
                        DEXPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }

                    return DEXPointer.Value;
                }
            }
            private int? LUKPointer;

            public int LUK
            {
                get
                {
                    if (!LUKPointer.HasValue)
                    {
                        LUKPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }

                    return LUKPointer.Value;
                }
            }
        }

        private static readonly ProfessionAttrEditor _singleton = new ProfessionAttrEditor();
        public static ProfessionAttrEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Holds one slot per row, created on demand; it stays null until the first indexer call
        /// after construction or after OnClear.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint tableSize = Size;
            // The length is fixed from Size at first use; for example, a Size of 8 allows
            // positions 0 to 7.
            _rows = new RowData[tableSize];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged and returns null rather than being cast to a very
                // large uint.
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
                // Positions at or past Size are logged and return null; with an empty table every
                // position takes this path.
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
                return "ProfessionAttr";
            }
        }

        public override void OnClear()
        {
            // Both caches are cleared together, so neither a stale wrapper nor a stale row
            // position survives a reload.
            _rows = null;
            _dictProfessionID2Pos = null;

            base.OnClear();
        }







        /// <summary>
        /// Built on the first key lookup and reset by OnClear, so it is built again after a reload.
        /// </summary>
        private Dictionary<int, uint> _dictProfessionID2Pos;

        public RowData GetByProfessionID(int key)
        {
            // Returning early on an empty table also avoids building an empty dictionary.
            if (Size == 0) return null;


            return DictSearchByProfessionID(key);
        }
        private RowData DictSearchByProfessionID(int key)
        {
            if (_dictProfessionID2Pos == null)
            {
                _dictProfessionID2Pos = new Dictionary<int, uint>();
                // Each row is read once here; for example, rows whose column 0 holds 101, 102 and
                // 103 produce the map 101→0, 102→1, 103→2.
                for (uint pos = 0, len = Size; pos < len; ++pos)
                {
                    int rowKey = ROGameLibs.RowDataProxy.GetValueInt(ROGameLibs.TableDataProxy.GetRow(tableDataPtr, pos), 0);
                    // Dictionary.Add throws ArgumentException when two rows share a profession id,
                    // so ids must be unique across the table.
                    _dictProfessionID2Pos.Add(rowKey, pos);
                }
            }
            uint rowNum;
            // A missing key returns null; a hit goes through the uint indexer, which reuses or
            // creates the cached wrapper for that position.
            if (_dictProfessionID2Pos.TryGetValue(key, out rowNum))
            {
                return this[rowNum];
            }

            return null;
        }


    }
}
