/*
 * Exposes a native table keyed by string through one shared static instance. Index access checks
 * the bound, allocates a row cache on first use and builds each row wrapper once. GetByID resolves
 * a string key to a row number natively and then reuses that same index path. Each row caches its
 * three columns on first read. OnClear discards the wrappers before the base resets the table
 * pointer and size.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class ItemAchievingTypeTable : IMCppTable
    {
        private static readonly ItemAchievingTypeTable _singleton = new ItemAchievingTypeTable();
        public static ItemAchievingTypeTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        RowData[] _rows = null;

        void InitRows()
        {
            if (null != _rows)
                return;
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
                MCppTableLoader.singleton.ReadFile(FileName, true);
            uint size = Size;
            _rows = new RowData[size];
            return;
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
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // Size has already been read above, so the array is created with the current row
                // count; later hits reuse the stored wrapper.
                if (null == _rows)
                    InitRows();
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ItemAchievingTypeTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(string key)
        {
            // An empty table returns null without searching.
            if (Size == 0)
                return null;
            // The string key is matched natively. A negative row means not found, and a found row
            // still passes the indexer's bound check.
            int row = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }

        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0; 
            string IDPointer = null;
            int? SortIDPointer = null;
            int? GuildActivityPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr )
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public string ID
            {
                get
                {
                    if (ItemAchievingTypeTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    // The ID column is read directly as a managed string, with no string-pool
                    // step. Null marks "not yet read", so a null value would be read again each
                    // time.
                    if (null == IDPointer)
                        IDPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    return IDPointer;
                }
            }
            public int SortID
            {
                get
                {
                    if (ItemAchievingTypeTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
                    // SortID and GuildActivity are ints cached in nullable fields, so a stored 0
                    // is still read only once.
                    if (!SortIDPointer.HasValue)
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return SortIDPointer.Value;
                }
            }
            public int GuildActivity
            {
                get
                {
                    if (ItemAchievingTypeTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("GuildActivity out of index, rowNum={0}", _rowNum);
                    if (!GuildActivityPointer.HasValue)
                        GuildActivityPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return GuildActivityPointer.Value;
                }
            }
        }
    }
}
