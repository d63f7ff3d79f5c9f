/*
 * Keeps one shared instance of a table backed by native data and hands out row wrappers by index.
 * Each wrapper is created on its first request and stored in an array sized to the table's row
 * count. The array is built on the first indexed access, and OnClear discards it, so the next
 * access rebuilds it.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class DungeonEntityAttrTable : IMCppTable
    {
        public static DungeonEntityAttrTable singleton => _singleton;
        private static readonly DungeonEntityAttrTable _singleton = new DungeonEntityAttrTable();

        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;

            // Outside game running mode, a table that is not yet loaded is read from its file
            // before the row count is taken.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            var len = Size;
            _rows = new RowData[len];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged and yields null. Any other value is passed on
                // unchanged to the unsigned indexer.
                if (idx < 0)
                {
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
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each slot is filled once and the same wrapper is returned on later requests
                // until OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName => "DungeonEntityAttrTable";
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // Fetches the native row handle once, at construction, and the wrapper keeps it
                // for its lifetime.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

        }
    }
}
