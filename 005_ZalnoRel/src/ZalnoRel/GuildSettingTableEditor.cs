/*
 * Maps GuildSettingTable rows onto RowData wrappers that read a string key and a string value from
 * the native row on first use. The indexers bounds-check against Size, allocate the row cache
 * lazily and create each wrapper once. GetBySetting resolves a string key to a row position with
 * TableDataProxy.GetRowIDBySTRING. It returns the cached wrapper, or null when the table is empty
 * or nothing matches.
 */
using System;
using UnityEngine;

using ROEditorInterface;
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
    public class GuildSettingTableEditor : IMCppEditorTable 
    {
        private static readonly GuildSettingTableEditor _singleton = new GuildSettingTableEditor();

        public static GuildSettingTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// One slot per row, filled on demand. OnClear resets it to null.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
                return;

            UInt32 size = Size;
            _rows = new RowData[size];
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

                // Reached only for idx >= 0, so the cast keeps the value unchanged.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // Because each row is wrapped only once, Setting and Value are fetched at most
                    // once per row, as long as the reads return non-null.
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "GuildSettingTable"; } }

        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            
            private string SettingPointer;
            public string Setting
            {
                get
                {
                    if (SettingPointer == null)
                    {
                        // Columns 0 and 1 are both read as plain strings; neither goes through the
                        // string pool.
                        SettingPointer = RowDataProxy.GetValueString(RowDataPtr,0);
                    }
                    return SettingPointer;
                }
            }
            private string ValuePointer;
            public string Value
            {
                get
                {
                    if (ValuePointer == null)
                    {
                        ValuePointer = RowDataProxy.GetValueString(RowDataPtr,1);
                    }
                    return ValuePointer;
                }
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        public RowData GetBySetting(string key)
        {
            // An empty table returns null before any native lookup.
            if (Size == 0)
                return null;

            int row = TableDataProxy.GetRowIDBySTRING(tableDataPtr,key);
            // A negative result means no row matched key.
            if (row >= 0)
                return this[row];
            else
                return null;
        }
    }
}
