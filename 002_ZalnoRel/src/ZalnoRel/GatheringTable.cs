/*
 * Gives shared, lazily filled access to GatheringTable rows. An indexer checks the row number,
 * builds the row cache on first use, and wraps each row once in RowData. RowData reads three typed
 * columns and one pooled string, and caches each after its first read. GetByID resolves an int key
 * to a row, and OnClear discards the cached rows.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class GatheringTable : IMCppTable
    {
        private static readonly GatheringTable _singleton = new GatheringTable();

        public static GatheringTable singleton => _singleton;

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
    
            private int? IDPointer = null;
            private int? TypePointer = null;
            /// <summary>
            /// bool? uses null to mean "not read yet", so a stored false is still cached.
            /// </summary>
            private bool? SupportNavPointer = null;
            private string DescShortPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int ID { get
            {
                // Only logs when the row lies past the current Size; the value is still read and
                // returned.
                if (GatheringTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                }
                
                if (IDPointer == null)
                    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
    
                return (int)IDPointer;
            }}
            
            public int Type { get
            {
                if (GatheringTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                }
                
                if (TypePointer == null)
                    TypePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)1);
    
                return (int)TypePointer;
            }}
            
            public bool SupportNav { get
            {
                if (GatheringTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("SupportNav out of index, rowNum={0}", _rowNum);
                }
                
                if (SupportNavPointer == null)
                    SupportNavPointer = RowDataProxy.GetValueBool(RowDataPtr, (uint)2);
    
                return (bool)SupportNavPointer;
            }}

            public string DescShort
            {
                get
                {
                    if (GatheringTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DescShort out of index, rowNum={0}", _rowNum);
                    }

                    // Column 3 stores a uint index into the string pool, not the text itself. The
                    // text is resolved through StringPoolManager and cached. If GetString returns
                    // null, the lookup repeats on the next access.
                    if (DescShortPointer == null)
                    {
                        uint strIdx = RowDataProxy.GetValueUInt(RowDataPtr, (uint) 3);
                        DescShortPointer = MSingleton<StringPoolManager>.singleton.GetString(strIdx);
                    }

                    return DescShortPointer;
                }
            }
        }

        /// <summary>
        /// One slot per row, filled on demand; OnClear sets it back to null.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // When not in game-running mode and not yet loaded, the file is read first so that
            // Size below counts its rows.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            uint count = Size;
            _rows = new RowData[count];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indices are refused here, before the uint cast could wrap them to large
                // values.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint) idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Out-of-range requests log and return null, so callers must check for null.
                // InitRows and row creation run only for valid indices.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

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
        }
        public override string FileName { get { return "GatheringTable"; } }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        public RowData GetByID(int key)
        {
            // With no rows, the native key lookup is skipped and null is returned.
            if (Size == 0)
            {
                return null;
            }

            // A negative row ID means the key was not found.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID < 0)
            {
                return null;
            }

            return this[rowID];
        }
    }
}
