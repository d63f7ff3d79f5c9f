/*
 * Serves the rows of the team score table, each with seven integer columns, from native table data
 * through one shared instance. Lookups by index or by Position end in the uint indexer, which
 * creates the row array on first use and a RowData for each requested row. Each RowData holds its
 * native row handle and reads a column only on its first request, storing the int in a nullable
 * field for later calls. OnClear discards the row array so the indexer builds new RowData objects
 * afterwards.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TeamScoreTable : IMCppTable
    {
        public class RowData
        {
            /// <summary>
            /// Set once in the constructor from TableDataProxy.GetRow; the getters pass it to
            /// RowDataProxy with a column number.
            /// </summary>
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            /// <summary>
            /// Nullable caches, one per column; null means the column has not been read yet.
            /// </summary>
            int? PositionPointer;
            int? DamSufferPointer;
            int? DamAvoidPointer;
            int? DpsPointer;
            int? RebornPointer;
            int? EffectHealPointer;
            int? DeathRatePointer;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Position
           {
                get
                {
                    // The error log notes an out-of-range row number but does not stop the read
                    // that follows.
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Position out of index, rowNum={0}", _rowNum);
                    }
                    // Column numbers follow property order, from Position at 0 to DeathRate at 6.
                    if (PositionPointer == null) PositionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    return PositionPointer.Value;
                }
            }
            public int DamSuffer
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DamSuffer out of index, rowNum={0}", _rowNum);
                    }
                    if (DamSufferPointer == null) DamSufferPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);

                    return DamSufferPointer.Value;
                }
            }
            public int DamAvoid
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DamAvoid out of index, rowNum={0}", _rowNum);
                    }
                    if (DamAvoidPointer == null) DamAvoidPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);

                    return DamAvoidPointer.Value;
                }
            }
            public int Dps
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Dps out of index, rowNum={0}", _rowNum);
                    }
                    if (DpsPointer == null) DpsPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);

                    return DpsPointer.Value;
                }
            }
            public int Reborn
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Reborn out of index, rowNum={0}", _rowNum);
                    }
                    if (RebornPointer == null) RebornPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);

                    return RebornPointer.Value;
                }
            }
            public int EffectHeal
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EffectHeal out of index, rowNum={0}", _rowNum);
                    }
                    if (EffectHealPointer == null) EffectHealPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);

                    return EffectHealPointer.Value;
                }
            }
            public int DeathRate
           {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DeathRate out of index, rowNum={0}", _rowNum);
                    }
                    if (DeathRatePointer == null) DeathRatePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);

                    return DeathRatePointer.Value;
                }
            }
        }
        /// <summary>
        /// Static readonly, so the instance exists before any row is fetched and the RowData bounds
        /// checks can reach it.
        /// </summary>
        private static readonly TeamScoreTable _singleton = new TeamScoreTable();
        public static TeamScoreTable singleton { get { return _singleton; } }
        /// <summary>
        /// Stays null until the first in-range index call; InitRows then allocates Size slots.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null) return;
            // The loader is called only outside game-running mode and only if IsLoaded is false;
            // in running mode the data is used as it stands.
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
                // For idx 5 the call becomes this[5u]. For idx -3 it logs the table name and the
                // bad index and returns null.
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // Rows are created on demand, so an index that is never read never gets a
                    // RowData.
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "TeamScoreTable"; } }
        public override void OnClear()
        {
            // The row array is dropped before base.OnClear runs; the next index call runs InitRows
            // again.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByPosition(int key)
        {
            if (Size == 0) return null;
            // Null comes back for an empty table or when GetRowIDByINT gives a negative index for
            // the key; otherwise the found row goes through the int indexer.
            int IdxRow = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (IdxRow < 0)
                return null;
            return this[IdxRow];
        }
    }
}
