/*
 * Gives read access to the RouletteTable rows through one shared instance. Callers reach a row by
 * position through the indexers or by MajorId through a lookup. That lookup asks the table for the
 * row position and then uses the int indexer. Rows are wrapped once in RowData objects cached in
 * _rows until OnClear. Each RowData reads its four columns lazily, and it resolves the Name column
 * through StringPoolManager because that column stores a pool key.
 */
using System.Text;
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class RouletteTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Column positions read by RowData. MajorId, at index 0, is the key used by GetByMajorId.
        /// </summary>
        private enum COL : uint
        {
            MajorId = 0,
            Name = 1,
            RoomType = 2,
            OpenSystemId = 3,
        }

        /// <summary>
        /// Cache of wrapped rows by position. It is allocated at the first indexed access and
        /// released by OnClear.
        /// </summary>
        private RowData[] _rows = null;
        private static readonly RouletteTableEditor _singleton = new RouletteTableEditor();
        public static RouletteTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates only when absent, using the row count at that moment.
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
                // A non-negative int is passed on as uint. A negative one logs an error and gives
                // null.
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
                // The range check runs before the cache is touched. Out-of-range positions log and
                // return null.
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
                 return "RouletteTable";
            }
        }

        public override void OnClear()
        {
            // After the clear, the next indexed access builds a new array against the reloaded
            // table.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByMajorId(int key)
        {
            // An empty table gives null without a lookup call.
            if (Size == 0)
                return null;
            int rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position counts as not found. Otherwise the cached row at that position
            // is returned.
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

            private int? MajorIdPointer;
            public int MajorId
            {
                get
                {
                    if (!MajorIdPointer.HasValue)
                    {
                        MajorIdPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.MajorId);
                    }

                    return MajorIdPointer.Value;
                }
            }

            private string NamePointer = null;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        // Name is stored as a uint string-pool key. The text comes from
                        // StringPoolManager and is cached after the first lookup.
                        uint valuePointer = RowDataProxy.GetValueUInt(RowDataPtr, (uint)COL.Name);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(valuePointer);
                    }

                    return NamePointer;
                }
            }

            private int? RoomTypePointer;
            public int RoomType
            {
                get
                {
                    if (!RoomTypePointer.HasValue)
                    {
                        // RoomType is read as an int on the first get and cached in the nullable
                        // field.
                        RoomTypePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.RoomType);
                    }

                    return RoomTypePointer.Value;
                }
            }

            private int? OpenSystemIdPointer;
            public int OpenSystemId
            {
                get
                {
                    if (!OpenSystemIdPointer.HasValue)
                    {
                        // OpenSystemId is cached the same way after its first read.
                        OpenSystemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.OpenSystemId);
                    }

                    return OpenSystemIdPointer.Value;
                }
            }

            
        }
    }
}
