/*
 * Wraps the TdEntityTable data file in one shared instance and hands out its rows through two
 * indexers as lazily created RowData objects. A RowData keeps only its row number and the row
 * handle it fetched from the table data when it was built, and it exposes no column properties.
 * The row array is allocated on the first in-range lookup. If the game is not in running mode and
 * the table is not loaded, the file is read first. OnClear drops the array, so later lookups build
 * fresh rows.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdEntityTable : IMCppTable
    {
        public class RowData
       {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set;}
            private uint _rowNum = 0;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) 
            {
                _rowNum = rowNum; RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
   }

        private TdEntityTable.RowData[] _rows = null;

        public static TdEntityTable singleton
        {
            get { return _singleton; }
        }

        private void InitRows()
        {
            // Returning early keeps rows that were already handed out, so repeated calls do not
            // reset the cache.
            if (_rows != null) return;
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            var size = Size;
            _rows = new TdEntityTable.RowData[size];
        }

        public TdEntityTable.RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Any value that is not negative keeps its value when cast, so 4 becomes 4u and
                // gets the uint indexer's range check.
                return this[(uint)idx];
            }
        }
        public TdEntityTable.RowData this[uint idx]
        {
            get
            {
                // Size is checked before the cache exists. With Size 3, index 2 creates or reuses
                // slot 2, and index 3 is logged and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    if (_rows[idx] == null)
                        _rows[idx] = new TdEntityTable.RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }
        public override string FileName { get { return "TdEntityTable"; } }
        public override void OnClear()
        {
            // Nulling the array lets RowData objects built against the old table data be replaced
            // on the next lookup.
            _rows = null;
            base.OnClear();
        }
        private static readonly TdEntityTable _singleton = new TdEntityTable();
        

    }
}
