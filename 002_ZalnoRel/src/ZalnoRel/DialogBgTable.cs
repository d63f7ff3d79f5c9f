/*
 * Gives read-only access to the native dialog-background table through one shared instance. Rows
 * are reached by position through the indexers, which cache one RowData per slot. GetByID instead
 * builds, on first use, a dictionary from each row's column-0 value to its position, then resolves
 * the found position through the uint indexer. OnClear drops both the row cache and that
 * dictionary, so both are rebuilt from the reloaded data. Name and Description hold string-pool
 * ids that are resolved to text through StringPoolManager.
 */
using System.Collections.Generic;
using System.Text;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class DialogBgTable : IMCppTable
    {
        /// <summary>
        /// Maps the column-0 value of each row to that row's position. It is built on the first
        /// GetByID with a non-empty table and rebuilt after OnClear.
        /// </summary>
        Dictionary <int, uint> _dictID2Pos;

        static readonly DialogBgTable _singleton = new DialogBgTable();
        public static DialogBgTable singleton { get { return _singleton; } }

        RowData[] _rows = null;

        public override string FileName { get { return "DialogBgTable"; } }

        void InitRows()
        {
            if (_rows != null)
                return;
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            // One slot per row; an empty table gives a zero-length array.
            _rows = new RowData[Size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Only non-negative values reach this cast, so it keeps the value unchanged.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                    InitRows();
                // Each position gets one RowData, which later reads share.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override void OnClear()
        {
            _rows = null;
            // Cleared along with the row cache, so the next GetByID rebuilds the map from the new
            // data instead of pointing at old positions.
            _dictID2Pos = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // An empty table returns null without building the map.
            if (Size == 0)
                return null;
            return DictSearchByID(key);
        }

        RowData DictSearchByID(int key)
        {
            // The map is built once by scanning every row, so the first lookup costs one pass over
            // the table and later lookups are dictionary hits.
            if (_dictID2Pos == null)
            {
                _dictID2Pos = new Dictionary<int, uint>();
                uint size = Size;
                for (uint i = 0; i < size; i++)
                {
                    // The raw row handle is read directly instead of through the indexer, so
                    // building the map creates no RowData objects.
                    TableDataRowValue row = TableDataProxy.GetRow(tableDataPtr, i);
                    int id = RowDataProxy.GetValueInt(row, 0u);
                    // Dictionary.Add throws ArgumentException when two rows share an ID, so
                    // column-0 values must be unique.
                    _dictID2Pos.Add(id, i);
                }
            }
            uint pos;
            // A found position is resolved through the uint indexer; for example, ID 1003 stored
            // at row 2 returns this[2u]. A missing ID falls through and returns null.
            if (_dictID2Pos.TryGetValue(key, out pos))
                return this[pos];
            return null;
        }

        /// <summary>
        /// Wraps one native row and caches each of its nine columns, 0 to 8, after the first read.
        /// </summary>
        public class RowData
        {
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            int? IDPointer = null;
            string NamePointer = null;
            int? SortIDPointer = null;
            string AtlasPointer = null;
            string PhotoPointer = null;
            string DescriptionPointer = null;
            int? AutoUsePointer = null;
            string ColorPointer = null;
            int? DefaultPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// id 
            /// </summary>
            public int ID
            {
                get
                {
                    // This check only logs an error when the row is at or past the current Size;
                    // the column read below still runs.
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    // HasValue marks whether column 0 has been read, so an ID of 0 is cached too.
                    if (!IDPointer.HasValue)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    return IDPointer.Value;
                }
            }
            /// <summary>
            /// 昵称（多语言） 
            /// </summary>
            public string Name
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    if (NamePointer == null)
                    {
                        // Column 1 holds a uint string-pool id, not the text itself. The text is
                        // looked up in StringPoolManager and cached; if the lookup returns null it
                        // is repeated on the next read.
                        uint id = RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }
                    return NamePointer;
                }
            }
            /// <summary>
            /// 排序ID 
            /// </summary>
            public int SortID
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
                    if (!SortIDPointer.HasValue)
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    return SortIDPointer.Value;
                }
            }
            /// <summary>
            /// 小图资源（227*188 像素） 
            /// </summary>
            public string Atlas
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                    // Column 3 is read as a string and cached by reference.
                    if (AtlasPointer == null)
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3u);
                    return AtlasPointer;
                }
            }
            /// <summary>
            /// 大图资源 (847*656 像素) 
            /// </summary>
            public string Photo
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Photo out of index, rowNum={0}", _rowNum);
                    if (PhotoPointer == null)
                        PhotoPointer = RowDataProxy.GetValueString(RowDataPtr, 4u);
                    return PhotoPointer;
                }
            }
            /// <summary>
            /// 描述 
            /// </summary>
            public string Description
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Description out of index, rowNum={0}", _rowNum);
                    if (DescriptionPointer == null)
                    {
                        // Column 5 is resolved through the string pool the same way as Name, and
                        // cached after the first lookup.
                        uint id = RowDataProxy.GetValueUInt(RowDataPtr, 5u);
                        DescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }
                    return DescriptionPointer;
                }
            }
            /// <summary>
            /// 是否自动使用(新注册玩家默认使用) 
            /// </summary>
            public int AutoUse
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AutoUse out of index, rowNum={0}", _rowNum);
                    // Column 6 is read as an int and cached even when it is 0.
                    if (!AutoUsePointer.HasValue)
                        AutoUsePointer = RowDataProxy.GetValueInt(RowDataPtr, 6u);
                    return AutoUsePointer.Value;
                }
            }
            /// <summary>
            /// 简介页底色 
            /// </summary>
            public string Color
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Color out of index, rowNum={0}", _rowNum);
                    // Column 7 is read as a string and returned as stored; no parsing happens
                    // here.
                    if (ColorPointer == null)
                        ColorPointer = RowDataProxy.GetValueString(RowDataPtr, 7u);
                    return ColorPointer;
                }
            }
            /// <summary>
            /// 默认 
            /// </summary>
            public int Default
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Default out of index, rowNum={0}", _rowNum);
                    // Column 8 is read as an int once and cached.
                    if (!DefaultPointer.HasValue)
                        DefaultPointer = RowDataProxy.GetValueInt(RowDataPtr, 8u);
                    return DefaultPointer.Value;
                }
            }
        }
    }
}
