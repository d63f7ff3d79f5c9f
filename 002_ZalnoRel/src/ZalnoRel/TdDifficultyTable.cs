/*
 * Gives shared, index-based access to the TdDifficultyTable data through two indexers that return
 * lazily built RowData objects. RowData holds only a row number and the native row handle and
 * defines no column accessors. The row array is allocated on the first valid lookup, loading the
 * file first when the game is not in running mode and the table is not loaded. OnClear discards
 * the array.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdDifficultyTable : IMCppTable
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

        private TdDifficultyTable.RowData[] _rows = null;

        public static TdDifficultyTable singleton
        {
            get { return _singleton; }
        }

        private void InitRows()
        {
            // Rows built earlier survive repeated calls because the array is only allocated once.
            if (_rows != null) return;
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            var size = Size;
            _rows = new TdDifficultyTable.RowData[size];
        }

        public TdDifficultyTable.RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Casting a non-negative int keeps its value, so both indexers share the same
                // range check.
                return this[(uint)idx];
            }
        }
        public TdDifficultyTable.RowData this[uint idx]
        {
            get
            {
                // With Size 4, index 4 is logged and returns null, while index 0 allocates the
                // array if needed and returns the row in slot 0.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // A row is built only the first time its slot is requested.
                    if (_rows[idx] == null)
                        _rows[idx] = new TdDifficultyTable.RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }
        public override string FileName { get { return "TdDifficultyTable"; } }
        public override void OnClear()
        {
            // Later lookups rebuild both the array and the row objects.
            _rows = null;
            base.OnClear();
        }
        private static readonly TdDifficultyTable _singleton = new TdDifficultyTable();
        

    }
}
