/*
 * Gives lazy access to the table named GreatSecretDifficultyMap, whose five int columns are ID,
 * Level, Easy, Warn and Hard. A single shared instance keeps a cache of RowData objects indexed by
 * position. The indexers reject negative or out-of-range positions with a logged error and return
 * null. GetByID converts a key to a row number and reuses that indexer, and OnClear drops the
 * cache.
 */
using ROGameLibs;
using System;
using System.Runtime.CompilerServices;
using MoonCommonLib;

namespace ZalnoRel
{
	public class GreatSecretDifficultyMapEditor:IMCppEditorTable
	{
		public class RowData
		{
			private System.Nullable<System.Int32> IDPointer;
			public System.Int32 ID
			{
				get
				{
					// The nullable stays null until the first get and then holds column 0, so
					// repeated reads make no proxy call.
					if(IDPointer == null)
					IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}
			private System.Nullable<System.Int32> LevelPointer;
			public System.Int32 Level
			{
				get
				{
					if(LevelPointer == null)
					LevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return LevelPointer.Value;
				}
			}
			private System.Nullable<System.Int32> EasyPointer;
			public System.Int32 Easy
			{
				get
				{
					// Easy, Warn and Hard are columns 2 to 4, each loaded separately, so reading
					// Easy does not load Warn or Hard.
					if(EasyPointer == null)
					EasyPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return EasyPointer.Value;
				}
			}
			private System.Nullable<System.Int32> WarnPointer;
			public System.Int32 Warn
			{
				get
				{
					if(WarnPointer == null)
					WarnPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					return WarnPointer.Value;
				}
			}
			private System.Nullable<System.Int32> HardPointer;
			public System.Int32 Hard
			{
				get
				{
					if(HardPointer == null)
					HardPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return HardPointer.Value;
				}
			}

            private TableDataRowValue RowDataPtr {get;set;}
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Only the row handle is taken here, and the columns are read later by the
                // properties.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		}
        private static readonly GreatSecretDifficultyMapEditor _singleton = new GreatSecretDifficultyMapEditor();
        public static GreatSecretDifficultyMapEditor singleton
        {
            get
            {
                return GreatSecretDifficultyMapEditor._singleton;
            }
        }
		private RowData[] _rows = null;
		private void InitRows()
		{
			if(_rows != null)
				return;
			// The cache gets one slot per row, as counted by Size at first use, and all slots
			// start empty.
			var size = this.Size;
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
				if(idx < 0)
				{
					// Rejecting negatives before the cast avoids (uint)-1 = 4294967295 reaching
					// the uint indexer and being reported as an oversized index.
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
				// Example with Size 10: index 10 logs and returns null, and index 3 builds row 3
				// on its first call and returns that object afterwards.
				if(idx >= this.Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
					return null;
				}
				if(_rows == null)
				{
					this.InitRows();
				}
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, base.tableDataPtr);
                }
				return _rows[idx];
			}
		}
		public override string FileName
		{
			get
			{
				return "GreatSecretDifficultyMap";
			}
		}
        public override void OnClear()
        {
            // The cache is reset before the base clear, so the next access rebuilds rows from
            // base.tableDataPtr.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(System.Int32 key)
        {
            // An empty table returns null without asking the proxy. A negative row number from
            // GetRowIDByINT is treated as no match, and any other number still passes through the
            // indexer's Size check.
            if(this.Size == 0)
                return null;
            var rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
