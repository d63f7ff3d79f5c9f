/*
 * Gives read-only access to the rows of TeamScoreTable through one shared instance, with values
 * loaded and cached only when first read. Callers either index by row number or look up a row by
 * integer key via GetByPosition. GetByPosition asks TableDataProxy for the matching row number and
 * then goes through the same indexers. Each row is wrapped once in a RowData, which keeps the
 * native row handle and reads its seven integer columns on first access. OnClear drops every
 * cached wrapper, so the next access builds new ones.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    ///  
    ///  代码自动生成，修改无效
    /// </summary>
    public class TeamScoreTableEditor : IMCppEditorTable
	{
        /// <summary>
        /// The single instance handed out by singleton; being static readonly, it is created once
        /// and never replaced.
        /// </summary>
        private static readonly TeamScoreTableEditor _singleton = new TeamScoreTableEditor();
        public static TeamScoreTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        #region Table_base

        /// <summary>
        /// Per-row wrapper cache indexed by row number; it stays null until the first in-range
        /// indexer call, and OnClear sets it back to null.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Allocates the cache with one empty slot per row, reading Size once; a second call does
        /// nothing while the array exists. With Size 3 the array has slots 0 to 2, all null until
        /// read.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Rejects negative numbers with an error log and null before casting, because the cast to
        /// uint would turn -1 into 4294967295 and the error would then report that wrapped index
        /// instead.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// The bounds check comes first, so an out-of-range read logs and returns null without
        /// allocating the cache. For a table of Size 5, index 5 fails, while index 4 builds the
        /// wrapper for the last row once and returns it.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }
        
        public override string FileName
        {
            get { return "TeamScoreTable";}
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion Table_base

        /// <summary>
        /// Returns null at once for an empty table. Otherwise the native lookup gives a row number,
        /// where any negative value means the key has no row. A found row goes through the int
        /// indexer, so it shares the cache.
        /// </summary>
        public RowData GetByPosition(int key)
        {
            if (this.Size == 0) return null;
            int rowId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId >= 0)
            {
                return this[rowId];
            }
            return null;
        }

        public class RowData
        {
            /// <summary>
            /// Native handle to this row, taken once in the constructor and used by every column
            /// getter below.
            /// </summary>
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            public RowData(uint rowNum,TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
            }


	        /// <summary>
	        /// Each nullable field below caches one column: null means not yet read, so the native
	        /// read happens only on the first get. Column numbers here follow the property order, 0
	        /// to 6.
	        /// </summary>
	        private int? PositionPointer = null;
            public int Position
            {
                get
                {
                    if (PositionPointer == null)
                    {
                        PositionPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return PositionPointer.Value;
                }
            }
	        private int? DamSufferPointer = null;
            public int DamSuffer
            {
                get
                {
                    if (DamSufferPointer == null)
                    {
                        DamSufferPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return DamSufferPointer.Value;
                }
            }
	        private int? DamAvoidPointer = null;
            public int DamAvoid
            {
                get
                {
                    if (DamAvoidPointer == null)
                    {
                        DamAvoidPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return DamAvoidPointer.Value;
                }
            }
	        private int? DpsPointer = null;
            public int Dps
            {
                get
                {
                    if (DpsPointer == null)
                    {
                        DpsPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return DpsPointer.Value;
                }
            }
	        private int? RebornPointer = null;
            public int Reborn
            {
                get
                {
                    if (RebornPointer == null)
                    {
                        RebornPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return RebornPointer.Value;
                }
            }
	        private int? EffectHealPointer = null;
            public int EffectHeal
            {
                get
                {
                    if (EffectHealPointer == null)
                    {
                        EffectHealPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return EffectHealPointer.Value;
                }
            }
	        private int? DeathRatePointer = null;
            public int DeathRate
            {
                get
                {
                    if (DeathRatePointer == null)
                    {
                        DeathRatePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return DeathRatePointer.Value;
                }
            }
        }
	}
}
