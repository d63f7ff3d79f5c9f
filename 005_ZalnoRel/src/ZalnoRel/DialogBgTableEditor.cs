/*
 * Provides DialogBgTable rows with lazily read columns: an id, a sort order, atlas and image
 * names, a colour string, two int flags and two texts. Name and Description store a uint key in
 * the row and resolve it to text through StringPoolManager. GetByID does not ask TableDataProxy
 * for a position. Instead, on its first call it builds a managed Dictionary from column 0 values
 * to row positions and uses it for every later lookup, going through the uint indexer, which
 * creates and caches RowData wrappers. OnClear drops both caches, so a later call rebuilds them
 * from the current data.
 */
using System;
using ROGameLibs;
using MoonCommonLib;
using UnityEngine;
using System.Collections.Generic;

namespace ZalnoRel
{
    /// <summary>
    /// DialogBgTableEditor
    /// </summary>
    public class DialogBgTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Single shared instance created at type initialisation; its row cache and ID map are
        /// shared by every caller.
        /// </summary>
        private static readonly DialogBgTableEditor _singleton = new DialogBgTableEditor();
        public static DialogBgTableEditor singleton { get { return _singleton; } }

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            
            private Nullable<int> IDPointer;
            /// <summary>ID</summary>
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
            private string NamePointer;
            /// <summary>名称</summary>
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        // Column 1 holds a numeric key, not the text itself; the text comes from
                        // StringPoolManager, and a null result there is looked up again on the
                        // next read.
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = StringPoolManager.singleton.GetString(key);
                    }
                    return NamePointer;
                }
            }
            private Nullable<int> SortIDPointer;
            /// <summary>排序ID</summary>
            public int SortID
            {
                get
                {
                    if (!SortIDPointer.HasValue)
                    {
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return SortIDPointer.Value;
                }
            }
            private string AtlasPointer;
            /// <summary>对话框背景图集</summary>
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
            /// <summary>对话框背景图片</summary>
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
            /// <summary>对话框描述</summary>
            public string Description
            {
                get
                {
                    if (DescriptionPointer == null)
                    {
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        // Column 5 works like Name: a uint key resolved through StringPoolManager
                        // and cached only when the result is non-null.
                        DescriptionPointer = StringPoolManager.singleton.GetString(key);
                    }
                    return DescriptionPointer;
                }
            }
            private Nullable<int> AutoUsePointer;
            /// <summary>解锁后自动使用</summary>
            public int AutoUse
            {
                get
                {
                    if (!AutoUsePointer.HasValue)
                    {
                        // AutoUse and Default are plain int columns 6 and 8; no range is applied,
                        // so any stored int is returned as is.
                        AutoUsePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return AutoUsePointer.Value;
                }
            }
            private string ColorPointer;
            /// <summary>颜色值</summary>
            public string Color
            {
                get
                {
                    if (ColorPointer == null)
                    {
                        ColorPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return ColorPointer;
                }
            }
            private Nullable<int> DefaultPointer;
            /// <summary>是否默认背景</summary>
            public int Default
            {
                get
                {
                    if (!DefaultPointer.HasValue)
                    {
                        DefaultPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return DefaultPointer.Value;
                }
            }
        }

        private RowData[] _rows;
        /// <summary>
        /// Maps ID values to row positions; null until the first GetByID call on a non-empty table.
        /// </summary>
        private Dictionary<int, uint>  _dictID2Pos;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint size = Size;
            // The array length is taken from Size once and stays fixed until OnClear resets the
            // field.
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Example with Size 3: idx 2 creates or reuses row 2's wrapper, while idx 3 logs
                // "DialogBgTable get idx[3] >= size[3]" and returns null.
                if (idx < Size)
                {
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
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return "DialogBgTable";
            }
        }

        public override void OnClear()
        {
            // The row cache and the ID map kept in _dictID2Pos are both dropped here.
            _rows = null;
            _dictID2Pos = null;
            base.OnClear();
        }
        public RowData GetByID(Int32 key)
        {
            // For an empty table the method returns null before any map is built.
            if (Size <= 0u)
            {
                return null;
            }
            return DictSearchByID(key);
        }

        private RowData DictSearchByID(Int32 key)
        {
            uint rowPos;
            if (_dictID2Pos == null)
            {
                // The scan reads column 0 straight from each native row rather than through the
                // indexer, so building the map creates no RowData wrappers.
                _dictID2Pos = new Dictionary<int, uint>();
                for (uint i = 0, size = Size; i < size; i++ )
                {
                    var row = TableDataProxy.GetRow(tableDataPtr, i);
                    var value_key = RowDataProxy.GetValueInt(row, 0);
                    // Column 0 values must be unique, because Dictionary.Add throws
                    // ArgumentException on a repeated key. Example: IDs 10, 20 and 30 in rows 0 to
                    // 2 give the map 10 to 0, 20 to 1 and 30 to 2.
                    _dictID2Pos.Add(value_key, i);
                }
            }
            if (_dictID2Pos.TryGetValue(key, out rowPos))
            {
                // The position came from a scan of 0 to Size-1, so the uint indexer serves it. In
                // the example, GetByID(20) returns this[1u] and creates that wrapper on first use.
                return this[rowPos];
            }

            // IDs absent from column 0 return null without an error log.
            return null;
        }
    }
}
