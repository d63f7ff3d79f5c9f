/*
 * Exposes GlobalTable as rows of two string columns through one shared instance. The indexers wrap
 * rows on demand and cache them in _rows, and each RowData reads its two columns once and keeps
 * them. GetByName finds a row by a string key through the native lookup and returns the cached
 * RowData. OnClear drops all cached rows.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class GlobalTable : IMCppTable
    {
        private static readonly GlobalTable _singleton = new GlobalTable();

        public static GlobalTable singleton => _singleton;

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
    
            private string NamePointer = null;
            private string ValuePointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public string Name { get
            {
                if (GlobalTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                }
                
                // Column 0. It is cached only when non-null, so a null cell is fetched again on
                // each access.
                if (NamePointer == null)
                    NamePointer = RowDataProxy.GetValueString(RowDataPtr, (uint)0);
    
                return (string)NamePointer;
            }}
            
            public string Value { get
            {
                if (GlobalTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Value out of index, rowNum={0}", _rowNum);
                }
                
                if (ValuePointer == null)
                    ValuePointer = RowDataProxy.GetValueString(RowDataPtr, (uint)1);
    
                return (string)ValuePointer;
            }}
        }

        /// <summary>
        /// Row cache, allocated at Size length on first indexer use and reset by OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game-running mode, an unloaded table is read first so that Size counts its
            // rows.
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
                // Out-of-range indices log and return null before the cache is touched.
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
        public override string FileName { get { return "GlobalTable"; } }

        public override void OnClear()
        {
            // Dropping the cached rows first makes later lookups build new RowData objects.
            _rows = null;
            base.OnClear();
        }
        public RowData GetByName(string key)
        {
            // With no rows there is no lookup, and null is returned.
            if (Size == 0)
            {
                return null;
            }

            // String key lookup; a negative row ID means no matching key.
            int rowID = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if (rowID < 0)
            {
                return null;
            }

            return this[rowID];
        }
    }
}
