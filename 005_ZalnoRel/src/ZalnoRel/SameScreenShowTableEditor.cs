/*
 * Gives read access to the SameScreenShowTable rows through one shared instance. Rows are reached
 * by position through the indexers or by their uint Type key through GetByType. GetByType uses the
 * unsigned row lookup and then the int indexer. Each row is wrapped once in a RowData cached in
 * _rows until OnClear. Each RowData lazily reads its two columns, Type and Weight.
 */
using System;
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class SameScreenShowTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Two columns only. Type, at index 0, is the lookup key, and Weight is at index 1.
        /// </summary>
        private enum COL : uint
        {
            Type = 0,
            Weight = 1,
        }

        /// <summary>
        /// Per-position RowData cache, built on demand and dropped by OnClear.
        /// </summary>
        private RowData[] _rows = null;
        private static readonly SameScreenShowTableEditor _singleton = new SameScreenShowTableEditor();
        public static SameScreenShowTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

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
                // Negative ints are logged and give null. Others go through the uint indexer.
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
                // Indices up to Size - 1 return a cached row. Larger ones log and return null.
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
                 return "SameScreenShowTable";
            }
        }

        public override void OnClear()
        {
            // Nulls the cache so rows are wrapped again after the base clear.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByType(uint key)
        {
            // With no rows, returns null before any lookup.
            if (Size == 0)
                return null;
            // The key is unsigned here, so the UINT row lookup is used. A negative result means
            // not found.
            int rowIdx = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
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

            private uint? TypePointer;
            public uint Type
            {
                get
                {
                    if (!TypePointer.HasValue)
                    {
                        // Type is read as a uint, matching the unsigned key used by GetByType.
                        TypePointer = RowDataProxy.GetValueUInt(RowDataPtr, (uint)COL.Type);
                    }

                    return TypePointer.Value;
                }
            }

            private int? WeightPointer;
            public int Weight
            {
                get
                {
                    if (!WeightPointer.HasValue)
                    {
                        // Weight is a signed int, cached after its first read.
                        WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.Weight);
                    }

                    return WeightPointer.Value;
                }
            }

            
        }
    }
}
