/*
 * Gives read access to the PhotoFrameTable as a shared instance, wrapping native rows in RowData
 * objects that are created on demand and cached by position. Lookup by position goes through the
 * int indexer, which forwards to the uint indexer, and the uint indexer fills _rows. GetByID
 * instead builds a Dictionary from each row's ID to its position the first time it is called, then
 * resolves the position through the uint indexer. OnClear resets both the row cache and the ID
 * map, so both are rebuilt from the table data on their next use.
 */
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class PhotoFrameTableEditor : IMCppEditorTable
    {
        private static readonly PhotoFrameTableEditor _singleton = new PhotoFrameTableEditor();
        public static PhotoFrameTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        public override string FileName
        {
            get
            {
                return "PhotoFrameTable";
            }
        }

        /// <summary>
        /// Wraps one row; its properties read fixed column positions from 0 for ID to 8 for
        /// FrameBot, and each value is cached after the first read.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private int? IDPointer;
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue) IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }
            
            /// <summary>
            /// Name stores a uint at column 1 that is turned into text through the shared
            /// StringPoolManager; the resolved string is cached only when it is not null.
            /// </summary>
            private string NamePointer;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        var tempPtr1 = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(tempPtr1);
                    }
                    return NamePointer;
                }
            }
            
            private int? SortIDPointer;
            public int SortID
            {
                get
                {
                    if (!SortIDPointer.HasValue) SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return SortIDPointer.Value;
                }
            }
            
            /// <summary>
            /// Atlas, Photo and FrameBot are read directly as strings from their columns, unlike
            /// Name and Description, which are looked up in the string pool.
            /// </summary>
            private string AtlasPointer;
            public string Atlas
            {
                get
                {
                    if (AtlasPointer == null)
                    {
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return AtlasPointer;
                }
            }
            
            private string PhotoPointer;
            public string Photo
            {
                get
                {
                    if (PhotoPointer == null)
                    {
                        PhotoPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return PhotoPointer;
                }
            }
            
            private string DescriptionPointer;
            public string Description
            {
                get
                {
                    if (DescriptionPointer == null)
                    {
                        var tempPtr5 = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        DescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(tempPtr5);
                    }
                    return DescriptionPointer;
                }
            }
            
            private int? AutoUsePointer;
            public int AutoUse
            {
                get
                {
                    if (!AutoUsePointer.HasValue) AutoUsePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return AutoUsePointer.Value;
                }
            }
            
            private int? DefaultPointer;
            public int Default
            {
                get
                {
                    if (!DefaultPointer.HasValue) DefaultPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return DefaultPointer.Value;
                }
            }
            
            private string FrameBotPointer;
            public string FrameBot
            {
                get
                {
                    if (FrameBotPointer == null)
                    {
                        FrameBotPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return FrameBotPointer;
                }
            }
            

        }
        /// <summary>
        /// Position-indexed row cache; null until the first in-range uint indexer call, then one
        /// slot per row up to Size.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
                return;

            uint size = this.Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // The negative check has to run before the cast, because casting -1 to uint would
                // give 4294967295 and the error would be reported as an oversized index.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }

                return this[(uint) idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                    return null;
                }
                else
                {
                    if (_rows == null)
                        InitRows();

                    // Example: with Size 5, the first this[2] creates and stores the wrapper for
                    // row 2, and every later this[2] returns that same object.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
            }
        }

        public override void OnClear()
        {
            // Both caches are dropped together, so the ID map and the row slots are rebuilt
            // against the same table data.
            _rows = null;
            _dictID2Pos = null;
            base.OnClear();
        }

        public RowData GetByID( int key)
        {
            // An empty table returns null without building the ID map.
            if (this.Size == 0) return null;

            return DictSearchByID(key);
        }
        /// <summary>
        /// Maps each row's ID to its row position; it is built on the first GetByID call on a
        /// non-empty table and is null until then and after OnClear.
        /// </summary>
        private Dictionary<int, uint> _dictID2Pos = null;
        
        private RowData DictSearchByID(int key)
        {
            if (_dictID2Pos == null)
            {
                 _dictID2Pos = new Dictionary<int, uint>();
                // The build reads column 0 straight from each native row without creating RowData
                // wrappers, so it does not fill _rows; Dictionary.Add throws ArgumentException if
                // two rows hold the same ID.
                for (uint idx = 0, length = Size; idx < length; idx++)
                {
                    int id = RowDataProxy.GetValueInt(TableDataProxy.GetRow(tableDataPtr, idx), 0);
                    _dictID2Pos.Add(id, idx);
                }
            }

            uint pos;
            // Example: if rows 0 to 2 hold IDs 7, 3 and 9, GetByID(3) finds position 1 and returns
            // this[1]; an ID that is not in the map returns null.
            if (_dictID2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }

            return null;
        }
    }
}
