/*
 * Gives string-keyed access to DeathGuideTable rows, each a pair of string columns holding a
 * setting name and its value. The shared singleton caches RowData wrappers by row position, and
 * the uint indexer creates each one on its first request. GetBySetting maps a setting string to a
 * position through TableDataProxy and reuses that indexer. OnClear empties the cache so rows are
 * rebuilt on next use.
 */
using ROGameLibs;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// DeathGuideTableEditor
    /// </summary>
    public class DeathGuideTableEditor : IMCppEditorTable
    {
        private static readonly DeathGuideTableEditor _singleton = new DeathGuideTableEditor();
        public static DeathGuideTableEditor singleton { get { return _singleton; } }

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            
            private string SettingPointer;
            /// <summary>配置项</summary>
            public string Setting
            {
                get
                {
                    // The cache uses null as its unread marker, so a null column value is read
                    // again on every access, while a non-null string is read once.
                    if (SettingPointer == null)
                    {
                        SettingPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    }
                    return SettingPointer;
                }
            }
            private string ValuePointer;
            /// <summary>具体配置内容</summary>
            public string Value
            {
                get
                {
                    if (ValuePointer == null)
                    {
                        ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return ValuePointer;
                }
            }
        }

        private RowData[] _rows;
        /// <summary>
        /// Allocates the cache once, sized to Size at that moment; further calls do nothing until
        /// OnClear resets the field.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and return null before any cast to uint.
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
                // Positions outside 0 to Size-1 are logged with the table name, the position and
                // the size, and yield null.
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
                return "DeathGuideTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        public RowData GetBySetting(string key)
        {
            if (Size <= 0u)
            {
                return null;
            }
            // The setting string is resolved by TableDataProxy's string-key lookup; a negative
            // result means no row has that setting.
            var rowIdx = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if (rowIdx >= 0)
            {
                return this[rowIdx];
            }
            return null;
        }
    }
}
