/*
 * Reads rows of the table named GreatSecretTable, whose eleven columns mix unsigned ids, ints, an
 * int array and three lists of int lists. A single shared instance holds a cache of RowData
 * objects by position. The uint indexer checks Size, allocates the cache on first use and builds
 * each RowData once. Each RowData keeps its own row handle and loads a property's column on the
 * first get only. GetByGreatSecretID finds a row number from an unsigned key and returns the row
 * through that same indexer. OnClear discards the cache so later lookups rebuild rows.
 */
using ROGameLibs;
using System;
using System.Runtime.CompilerServices;
using MoonCommonLib;

namespace ZalnoRel
{
	public class GreatSecretTableEditor:IMCppEditorTable
	{
		public class RowData
		{
			private System.Nullable<System.UInt32> GreatSecretIDPointer;
			public System.UInt32 GreatSecretID
			{
				get
				{
					// A null nullable marks column 0 as unread. The first get stores the unsigned
					// value, and later gets skip the proxy.
					if(GreatSecretIDPointer == null)
					GreatSecretIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
					return GreatSecretIDPointer.Value;
				}
			}
			private System.Nullable<System.Int32> ServerOpeningLevelPointer;
			public System.Int32 ServerOpeningLevel
			{
				get
				{
					if(ServerOpeningLevelPointer == null)
					ServerOpeningLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return ServerOpeningLevelPointer.Value;
				}
			}
			private System.Nullable<System.Int32> RecommendLevelPointer;
			public System.Int32 RecommendLevel
			{
				get
				{
					if(RecommendLevelPointer == null)
					RecommendLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return RecommendLevelPointer.Value;
				}
			}
			private System.Nullable<System.UInt32> GreatSecretLimitPointer;
			public System.UInt32 GreatSecretLimit
			{
				get
				{
					if(GreatSecretLimitPointer == null)
					GreatSecretLimitPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
					return GreatSecretLimitPointer.Value;
				}
			}
			private System.Int32[] AffixChoicePointer;
			public System.Int32[] AffixChoice
			{
				get
				{
					if(AffixChoicePointer == null)
					{
						// Column 4 is an int vector copied into an array. The stored array itself
						// is returned, so writing into it changes what every later read of
						// AffixChoice on this row sees.
						var vPtr = RowDataProxy.GetValueIntVector(RowDataPtr, 4);
						AffixChoicePointer = Ptr2Value.VectorToArray(new IntVector(vPtr));
					}
					return AffixChoicePointer;
				}
			}
			private MSeqList<System.Int32> GreatSecretNormalAttributePointer;
			public MSeqList<System.Int32> GreatSecretNormalAttribute
			{
				get
				{
					if(GreatSecretNormalAttributePointer == null)
					{
						// The Normal, Elite and Boss attribute columns (5, 6 and 7) are each a
						// list of int lists. Each is converted to its own MSeqList on first read.
						var vvPtr = RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5);
						GreatSecretNormalAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(vvPtr));
					}
					return GreatSecretNormalAttributePointer;
				}
			}
			private MSeqList<System.Int32> GreatSecretEliteAttributePointer;
			public MSeqList<System.Int32> GreatSecretEliteAttribute
			{
				get
				{
					if(GreatSecretEliteAttributePointer == null)
					{
						var vvPtr = RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6);
						GreatSecretEliteAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(vvPtr));
					}
					return GreatSecretEliteAttributePointer;
				}
			}
			private MSeqList<System.Int32> GreatSecretBossAttributePointer;
			public MSeqList<System.Int32> GreatSecretBossAttribute
			{
				get
				{
					if(GreatSecretBossAttributePointer == null)
					{
						var vvPtr = RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7);
						GreatSecretBossAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(vvPtr));
					}
					return GreatSecretBossAttributePointer;
				}
			}
			private System.Nullable<System.Int32> ThemeIDPointer;
			public System.Int32 ThemeID
			{
				get
				{
					// ThemeID, Difficulty and EntityLevel come from columns 8, 9 and 10, and each
					// is loaded independently of the others.
					if(ThemeIDPointer == null)
					ThemeIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					return ThemeIDPointer.Value;
				}
			}
			private System.Nullable<System.Int32> DifficultyPointer;
			public System.Int32 Difficulty
			{
				get
				{
					if(DifficultyPointer == null)
					DifficultyPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					return DifficultyPointer.Value;
				}
			}
			private System.Nullable<System.Int32> EntityLevelPointer;
			public System.Int32 EntityLevel
			{
				get
				{
					if(EntityLevelPointer == null)
					EntityLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					return EntityLevelPointer.Value;
				}
			}

            private TableDataRowValue RowDataPtr {get;set;}
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The constructor fetches only the row handle and reads no column, so creating a
                // RowData does not load any column values.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		}
        private static readonly GreatSecretTableEditor _singleton = new GreatSecretTableEditor();
        public static GreatSecretTableEditor singleton
        {
            get
            {
                return GreatSecretTableEditor._singleton;
            }
        }
		private RowData[] _rows = null;
		private void InitRows()
		{
			if(_rows != null)
				return;
			var size = this.Size;
			// The cache length is Size at first use, for example eight empty slots for an
			// eight-row table.
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
				// This check runs before the cast, because (uint)-1 would become 4294967295 and be
				// logged as too large.
				if(idx < 0)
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
				// With Size 8, index 8 logs and returns null. Index 7 creates row 7 on its first
				// call and returns that same object until OnClear.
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
				return "GreatSecretTable";
			}
		}
        public override void OnClear()
        {
            // Clearing the cache before the base clear ensures no earlier RowData is handed out by
            // later indexer calls.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByGreatSecretID(System.UInt32 key)
        {
            // An empty table returns null before GetRowIDByUINT is called. A negative row number
            // is treated as no match, and any other number still passes through the indexer's Size
            // check.
            if(this.Size == 0)
                return null;
            var rowNum = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if(rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
