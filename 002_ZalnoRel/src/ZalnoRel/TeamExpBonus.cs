/*
 * Reads the team experience bonus table from native table data, one RowData per row with two int
 * columns, TeamNum and Bonus. The shared singleton creates its row array and each row lazily
 * through the uint indexer, which both the int indexer and GetByTeamNum call. Each row caches its
 * column values after the first read, and OnClear empties the row cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TeamExpBonus : IMCppTable
    {
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            int? TeamNumPointer;
            int? BonusPointer;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int TeamNum
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TeamNum out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 is TeamNum and column 1 is Bonus; each is read from the native row
                    // once and kept in its nullable field.
                    if (TeamNumPointer == null) TeamNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    return TeamNumPointer.Value;
                }
            }
            public int Bonus
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Bonus out of index, rowNum={0}", _rowNum);
                    }
                    if (BonusPointer == null) BonusPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);

                    return BonusPointer.Value;
                }
            }
        }
        private static readonly TeamExpBonus _singleton = new TeamExpBonus();
        public static TeamExpBonus singleton { get { return _singleton; } }
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null) return;
            // Loads the file first when the game is not in running mode and the table reports it
            // is not loaded.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // On a table of Size 2, index 2 is out of range, so it logs and gives null; index
                // 1 builds or reuses the row in slot 1.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "TeamExpBonus"; } }
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByTeamNum(int key)
        {
            if (Size == 0) return null;
            // The key goes to GetRowIDByINT. With Size 0 no lookup is made, and a negative row
            // index gives null.
            int IdxRow = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (IdxRow < 0)
                return null;
            return this[IdxRow];
        }
    }
}
