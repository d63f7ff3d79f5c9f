/*
 * Reads the table named GiftPackageTable through one shared instance that caches a RowData per row
 * position. Callers reach a row either by position through the indexers or by key through
 * GetByMajorID. Both paths end in the uint indexer, which checks Size, allocates the cache on
 * first use and creates each RowData once. A RowData holds one row handle and fills each property
 * from its column the first time it is read, mixing plain ints, pooled strings, direct strings and
 * lists of int lists. OnClear empties the cache so rows are rebuilt on the next access.
 */
using ROGameLibs;
using System;
using System.Runtime.CompilerServices;
using MoonCommonLib;

namespace ZalnoRel
{
	public class GiftPackageTableEditor:IMCppEditorTable
	{
		public class RowData
		{
			private System.Nullable<System.Int32> MajorIDPointer;
			public System.Int32 MajorID
			{
				get
				{
					// A null nullable marks an unread column. The first get calls the proxy for
					// column 0, and later gets return the stored value.
					if(MajorIDPointer == null)
					MajorIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return MajorIDPointer.Value;
				}
			}
			private System.Nullable<System.Int32> AwardIDPointer;
			public System.Int32 AwardID
			{
				get
				{
					if(AwardIDPointer == null)
					AwardIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return AwardIDPointer.Value;
				}
			}
			private System.Nullable<System.Int32> SequenceIdPointer;
			public System.Int32 SequenceId
			{
				get
				{
					if(SequenceIdPointer == null)
					SequenceIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return SequenceIdPointer.Value;
				}
			}
			private System.String GiftPackageNamePointer;
			public System.String GiftPackageName
			{
				get
				{
					if(GiftPackageNamePointer == null)
					{
						// GiftPackageName is stored in column 3 as a string-pool id and resolved
						// through the pool singleton. GiftPackageAtlas and GiftPackageIcon below
						// are instead read directly as strings.
						var Ptr = RowDataProxy.GetValueUInt(RowDataPtr, 3);
						GiftPackageNamePointer = MSingleton<StringPoolManager>.singleton.GetString(Ptr);
					}
					return GiftPackageNamePointer;
				}
			}
			private System.Nullable<System.Int32> PackageShowPointer;
			public System.Int32 PackageShow
			{
				get
				{
					if(PackageShowPointer == null)
					PackageShowPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return PackageShowPointer.Value;
				}
			}
			private System.String GiftPackageAtlasPointer;
			public System.String GiftPackageAtlas
			{
				get
				{
					if(GiftPackageAtlasPointer == null)
					{
						// Null doubles as the "not loaded" marker, so a column that reads back as
						// null is fetched again on every get.
						GiftPackageAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
					}
					return GiftPackageAtlasPointer;
				}
			}
			private System.String GiftPackageIconPointer;
			public System.String GiftPackageIcon
			{
				get
				{
					if(GiftPackageIconPointer == null)
					{
						GiftPackageIconPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
					}
					return GiftPackageIconPointer;
				}
			}
			private MSeqList<System.Int32> ValuePointer;
			public MSeqList<System.Int32> Value
			{
				get
				{
					if(ValuePointer == null)
					{
						// Column 7 is a vector of int sequences, converted once into an MSeqList
						// that is reused afterwards.
						var vvPtr = RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7);
						ValuePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(vvPtr));
					}
					return ValuePointer;
				}
			}
			private System.Nullable<System.Int32> TabPointer;
			public System.Int32 Tab
			{
				get
				{
					if(TabPointer == null)
					TabPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					return TabPointer.Value;
				}
			}
			private System.Nullable<System.Int32> BuyLimitConditionPointer;
			public System.Int32 BuyLimitCondition
			{
				get
				{
					if(BuyLimitConditionPointer == null)
					BuyLimitConditionPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					return BuyLimitConditionPointer.Value;
				}
			}
			private MSeqList<System.Int32> CostPointer;
			public MSeqList<System.Int32> Cost
			{
				get
				{
					if(CostPointer == null)
					{
						// Cost reads column 11, and BuyLimitCondition reads column 9. Each index
						// must match the column's position in the loaded row, not the order of
						// properties in this class.
						var vvPtr = RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11);
						CostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(vvPtr));
					}
					return CostPointer;
				}
			}

            private TableDataRowValue RowDataPtr {get;set;}
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Only the row handle is fetched here. No column is read until its property is
                // first accessed.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		}
        private static readonly GiftPackageTableEditor _singleton = new GiftPackageTableEditor();
        public static GiftPackageTableEditor singleton
        {
            get
            {
                return GiftPackageTableEditor._singleton;
            }
        }
		private RowData[] _rows = null;
		private void InitRows()
		{
			if(_rows != null)
				return;
			var size = this.Size;
			// The cache length equals Size at the moment of first use, for example 12 slots for a
			// 12-row table, all starting null.
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
				// The check must run before the cast, since (uint)-1 becomes 4294967295 and would
				// produce the wrong error message.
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
				// Example: with Size 12, index 12 logs and returns null, while index 4 returns the
				// same RowData object on every call until OnClear.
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
				return "GiftPackageTable";
			}
		}
        public override void OnClear()
        {
            // Dropping the cache before the base clear means no RowData built earlier is returned
            // by a later indexer call.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByMajorID(System.Int32 key)
        {
            // An empty table gives null without a proxy call. A negative result from GetRowIDByINT
            // counts as no match, and any other row number still passes through the indexer's Size
            // check.
            if(this.Size == 0)
                return null;
            var rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
