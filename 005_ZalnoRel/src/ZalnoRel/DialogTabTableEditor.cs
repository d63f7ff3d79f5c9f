/*
 * Gives typed, read-only access to the rows of the DialogTabTable file by reading cells from the
 * native table handle held by the base class. The shared singleton allocates an array of row
 * wrappers, sized to the table, on the first index access. It creates each wrapper the first time
 * its row is requested, and each wrapper reads and caches a column only when its property is first
 * read. GetByID maps an ID in column 0 to a row position through a dictionary built on the first
 * lookup. OnClear drops the wrappers and the map, so the next access starts again from the current
 * table.
 */
using System;
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class DialogTabTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Wraps one table row. Each property reads one fixed column (ID is column 0, Grade is
        /// column 10) the first time it is read and returns the cached value after that.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle fetched once in the constructor from the table handle and row number;
            /// every column read goes through it.
            /// </summary>
            private TableDataRowValue RowDataPtr
            { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get{ 
                    // A nullable int records whether the cell has been read, so a stored 0 is
                    // cached like any other value.
                    if (!IDPointer.HasValue) 
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u); 
                    }
                    return IDPointer.Value;
                }
            }

            public string Name
            {
                get
                {
                    if(NamePointer == null)
                    { 
                        // Column 1 holds a position in the shared string pool rather than the text
                        // itself; the pool singleton turns that position into the string.
                        uint pos = RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return NamePointer;
                }
            }

            public string Atlas
            {
                get{ 
                    // Only a non-null result stays cached; if the read gives null, this check
                    // stays true and the column is read again next time.
                    if (AtlasPointer == null) 
                    {
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2u); 
                    }
                    return AtlasPointer;
                }
            }

            public string Icon
            {
                get{ 
                    if (IconPointer == null) 
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3u); 
                    }
                    return IconPointer;
                }
            }

            public int Type
            {
                get{ 
                    if (!TypePointer.HasValue) 
                    {
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4u); 
                    }
                    return TypePointer.Value;
                }
            }

            public int Target
            {
                get{ 
                    if (!TargetPointer.HasValue) 
                    {
                        TargetPointer = RowDataProxy.GetValueInt(RowDataPtr, 5u); 
                    }
                    return TargetPointer.Value;
                }
            }

            public int ShowLimit
            {
                get{ 
                    if (!ShowLimitPointer.HasValue) 
                    {
                        ShowLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 6u); 
                    }
                    return ShowLimitPointer.Value;
                }
            }

            public string Desc
            {
                get
                {
                    // Resolved through the string pool like Name, but from column 7.
                    if(DescPointer == null)
                    { 
                        uint pos = RowDataProxy.GetValueUInt(RowDataPtr, 7u);
                        DescPointer = MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return DescPointer;
                }
            }

            public int Default
            {
                get{ 
                    if (!DefaultPointer.HasValue) 
                    {
                        DefaultPointer = RowDataProxy.GetValueInt(RowDataPtr, 8u); 
                    }
                    return DefaultPointer.Value;
                }
            }

            public string Color
            {
                get{ 
                    if (ColorPointer == null) 
                    {
                        ColorPointer = RowDataProxy.GetValueString(RowDataPtr, 9u); 
                    }
                    return ColorPointer;
                }
            }

            public string Grade
            {
                get{ 
                    if (GradePointer == null) 
                    {
                        GradePointer = RowDataProxy.GetValueString(RowDataPtr, 10u); 
                    }
                    return GradePointer;
                }
            }

            /// <summary>
            /// Backing caches for the properties above; null means the column has not been read
            /// yet.
            /// </summary>
            private int? IDPointer = null;
            private string NamePointer = null;
            private string AtlasPointer = null;
            private string IconPointer = null;
            private int? TypePointer = null;
            private int? TargetPointer = null;
            private int? ShowLimitPointer = null;
            private string DescPointer = null;
            private int? DefaultPointer = null;
            private string ColorPointer = null;
            private string GradePointer = null;

        }
        /// <summary>
        /// One slot per row, filled lazily by the uint indexer; null until the first index access
        /// and again after OnClear.
        /// </summary>
        private DialogTabTableEditor.RowData[] _rows;

        /// <summary>
        /// Created once when the type is initialized; every caller shares this instance and its
        /// caches.
        /// </summary>
        private static readonly DialogTabTableEditor _singleton = new DialogTabTableEditor();
        public static DialogTabTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the wrapper array with the table's Size at the moment of the call. It does
        /// nothing if the array already exists, so existing wrappers are kept.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null) 
            {
                return;
            }
            var rowCount = base.Size;
            _rows = new DialogTabTableEditor.RowData[rowCount];
        }

        public DialogTabTableEditor.RowData this[int idx]
        {
            get{ 
                // A negative index is logged and yields null. Any other index is cast and handled
                // by the uint indexer, so both indexers share one cache.
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public DialogTabTableEditor.RowData this[uint idx]
        {
            get
            { 
                // Bounds check against the current Size. For a table of 5 rows, index 4 returns a
                // row, while index 5 logs the index and size and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // The first request for a row builds its wrapper; later requests return the
                    // same object, so its cached columns are reused.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new DialogTabTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "DialogTabTable"; } }

        /// <summary>
        /// Clears both caches before the base clear, so wrappers and IDs from the previous table
        /// data are not reused.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictID2Pos = null;
            base.OnClear();
        }

        public DialogTabTableEditor.RowData GetByID(int key)
        {
            // An empty table returns null without building the map.
            if(Size == 0)return null;
			return DictSearchByID(key);
        }
        private DialogTabTableEditor.RowData DictSearchByID(int key)
        {
            // The ID-to-row map is built on the first lookup by scanning every row's column 0
            // once. OnClear resets it, so it is built again after a reload.
            if(_dictID2Pos == null)
            {
                _dictID2Pos = new Dictionary<int, uint>();
                for(uint i = 0, iMax = Size; i < iMax; ++i)
                {
                    var tmpKey = RowDataProxy.GetValueInt(TableDataProxy.GetRow(tableDataPtr, i), 0u);
                    // Dictionary.Add throws on a key that is already present, so every row's
                    // column 0 must hold a distinct ID for the map to be built.
                    _dictID2Pos.Add(tmpKey, i);
                }
            }
            uint tmpPos;
            // The map gives a row position, which goes through the uint indexer so the returned
            // wrapper is the cached one; an unknown ID returns null.
            if(_dictID2Pos.TryGetValue(key, out tmpPos))
            {
                return this[tmpPos];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Maps each column 0 ID to its row position; null until the first GetByID on a non-empty
        /// table, and again after OnClear.
        /// </summary>
        private Dictionary<int, uint> _dictID2Pos;
    }
}
