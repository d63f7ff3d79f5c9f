/*
 * Wraps GuildIconTable rows as RowData objects created on demand, each reading its three columns
 * from the native row only when a property is first used. Access goes through two indexers: the
 * int one rejects negatives and forwards to the uint one, which bounds-checks against Size and
 * fills a per-row cache array. GetByGuildIconID asks TableDataProxy for the row position matching
 * an integer key and reuses the indexer, so lookups and positional reads return the same RowData
 * instance.
 */
using System;
using UnityEngine;

using ROEditorInterface;
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
    public class GuildIconTableEditor : IMCppEditorTable 
    {
        private static readonly GuildIconTableEditor _singleton = new GuildIconTableEditor();

        public static GuildIconTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Allocated lazily with Size slots and reset by OnClear, so it is sized again on the next
        /// access after a clear.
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
                    // The message includes FileName, so the log shows which table was indexed with
                    // a negative value.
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
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // Each row is wrapped once; later calls for the same index skip
                    // TableDataProxy.GetRow.
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "GuildIconTable"; } }

        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// Null until column 0 is first read. The nullable keeps a stored 0 distinguishable
            /// from a value not yet fetched.
            /// </summary>
            private int? GuildIconIDPointer;
            public int GuildIconID
            {
                get
                {
                    if (!GuildIconIDPointer.HasValue)
                    {
                        GuildIconIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return GuildIconIDPointer.Value;
                }
            }
            private string GuildIconAltasPointer;
            public string GuildIconAltas
            {
                get
                {
                    // Column 1 is read as a plain string, not through the string pool.
                    if (GuildIconAltasPointer == null)
                    {
                        GuildIconAltasPointer = RowDataProxy.GetValueString(RowDataPtr,1);
                    }
                    return GuildIconAltasPointer;
                }
            }
            private string GuildIconNamePointer;
            public string GuildIconName
            {
                get
                {
                    if (GuildIconNamePointer == null)
                    {
                        GuildIconNamePointer = RowDataProxy.GetValueString(RowDataPtr,2);
                    }
                    return GuildIconNamePointer;
                }
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        public RowData GetByGuildIconID(int key)
        {
            if (Size == 0)
                return null;

            // A negative row id from the proxy means no match and yields null. A non-negative one
            // still goes through the indexer's bounds check.
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr,key);
            if (row >= 0)
                return this[row];
            else
                return null;
        }
    }
}
