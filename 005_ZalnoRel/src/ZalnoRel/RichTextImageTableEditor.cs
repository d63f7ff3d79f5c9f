/*
 * Gives read access to the RichTextImageTable rows through one shared instance. Rows are reached
 * by position through the indexers, which wrap each row once in a cached RowData. ID lookup does
 * not use a native key search. Instead, on its first call it scans every row's ID column into a
 * dictionary from ID to position, then resolves positions through the indexer. OnClear discards
 * both the row cache and this dictionary, so both are rebuilt from the current table on next use.
 */
using System.Collections.Generic;
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class RichTextImageTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Column indices for the RowDataProxy reads. ID at 0 is also the column scanned to build
        /// the ID map.
        /// </summary>
        private enum COL : uint
        {
            ID = 0,
            spname = 1,
            atname = 2,
            size = 3,
            width = 4,
            anim = 5,
        }

        /// <summary>
        /// Lazily created row cache. Its length is Size at the first indexed access.
        /// </summary>
        private RowData[] _rows = null;
        private static readonly RichTextImageTableEditor _singleton = new RichTextImageTableEditor();
        public static RichTextImageTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Does nothing if the cache already exists. A resized table is seen only after OnClear.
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
                // Negative positions are logged and give null. Others are cast to uint and checked
                // again against Size.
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
                // Positions at or beyond Size log an error and give null instead of throwing.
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
                 return "RichTextImageTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            // The ID map is discarded too, because its positions belong to the table as it was
            // before the clear.
            _dictID2Pos = null;
            base.OnClear();
        }

        /// <summary>
        /// This maps ID to row position. OnClear resets it, so it is built again after a reload.
        /// </summary>
        private Dictionary<int, uint> _dictID2Pos = null;
        public RowData GetByID(int key)
        {
            // With no rows, null is returned without building the map.
            if (Size == 0)
                return null;
            return DictSearchByID(key);
        }
        private RowData DictSearchByID(int key)
        {
            // The map is built once, on the first lookup, by reading the ID of every row from 0 to
            // Size - 1.
            if (_dictID2Pos == null) 
            {
                _dictID2Pos = new Dictionary<int, uint>();
                for (uint i = 0, imax = Size; i < imax; i++) 
                {
                    // The ID is read straight from a fresh row handle instead of through RowData,
                    // so the scan does not fill the _rows cache.
                    int keyTemp = RowDataProxy.GetValueInt(TableDataProxy.GetRow(tableDataPtr, i), (uint)COL.ID);
                    // IDs must be unique, because Dictionary.Add throws ArgumentException on a
                    // repeated key.
                    _dictID2Pos.Add(keyTemp, i);
                }
            }
            uint rowIdx;
            // Example: rows with IDs 7 and 3 give a map of {7→0, 3→1}. GetByID(3) then returns
            // this[1], and GetByID(9) returns null.
            if (_dictID2Pos.TryGetValue(key, out rowIdx))
            {
                return this[rowIdx];
            }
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

            private int? IDPointer;
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        // Read once on first access and then served from the nullable field.
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.ID);
                    }

                    return IDPointer.Value;
                }
            }

            private string spnamePointer = null;
            public string spname
            {
                get
                {
                    if (spnamePointer == null)
                    {
                        // Text is read directly from the column, not through the string pool. A
                        // null result is fetched again on the next get.
                        spnamePointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.spname);
                    }

                    return spnamePointer;
                }
            }

            private string atnamePointer = null;
            public string atname
            {
                get
                {
                    if (atnamePointer == null)
                    {
                        atnamePointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.atname);
                    }

                    return atnamePointer;
                }
            }

            private int? sizePointer;
            public int size
            {
                get
                {
                    if (!sizePointer.HasValue)
                    {
                        // Cached int, read only on the first get.
                        sizePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.size);
                    }

                    return sizePointer.Value;
                }
            }

            private float? widthPointer;
            public float width
            {
                get
                {
                    if (!widthPointer.HasValue)
                    {
                        // Float column. The nullable field keeps a legitimate 0 distinct from not
                        // yet read.
                        widthPointer = RowDataProxy.GetValueFloat(RowDataPtr, (uint)COL.width);
                    }

                    return widthPointer.Value;
                }
            }

            private bool? animPointer;
            public bool anim
            {
                get
                {
                    if (!animPointer.HasValue)
                    {
                        // Bool column. The nullable field lets a stored false be cached instead of
                        // re-read.
                        animPointer = RowDataProxy.GetValueBool(RowDataPtr, (uint)COL.anim);
                    }

                    return animPointer.Value;
                }
            }

            
        }
    }
}
