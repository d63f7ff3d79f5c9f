/*
 * Exposes the rows of the table named GiftLimitTable by position only, since this class has no key
 * lookup. One shared instance holds a row cache. The uint indexer checks the position against
 * Size, allocates the cache on first use and builds each RowData once. Each RowData reads its
 * columns lazily from the row handle it fetched when it was constructed. OnClear discards the
 * cache.
 */
using ROGameLibs;
using System;
using System.Runtime.CompilerServices;
using MoonCommonLib;

namespace ZalnoRel
{
	public class GiftLimitTableEditor:IMCppEditorTable
	{
		public class RowData
		{
			private System.Nullable<System.Int32> GiftTypePointer;
			public System.Int32 GiftType
			{
				get
				{
					if(GiftTypePointer == null)
					GiftTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return GiftTypePointer.Value;
				}
			}
			private MSeq<System.Int32> LevelDifferPointer;
			public MSeq<System.Int32> LevelDiffer
			{
				get
				{
					if(LevelDifferPointer == null)
					{
						// Column 1 holds a flat int sequence, which is converted once to an MSeq.
						// Later gets return that same MSeq instance.
						var vPtr = RowDataProxy.GetValueIntSequence(RowDataPtr, 1);
						LevelDifferPointer = Ptr2Value.SequenceToMSeq(new IntSequence(vPtr));
					}
					return LevelDifferPointer;
				}
			}
			private MSeqList<System.Int32> LimitPointer;
			public MSeqList<System.Int32> Limit
			{
				get
				{
					if(LimitPointer == null)
					{
						// Column 2 is a vector of int sequences, that is, a list of lists,
						// converted into an MSeqList and kept for later gets.
						var vvPtr = RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2);
						LimitPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(vvPtr));
					}
					return LimitPointer;
				}
			}

            private TableDataRowValue RowDataPtr {get;set;}
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		}
        private static readonly GiftLimitTableEditor _singleton = new GiftLimitTableEditor();
        public static GiftLimitTableEditor singleton
        {
            get
            {
                return GiftLimitTableEditor._singleton;
            }
        }
		private RowData[] _rows = null;
		private void InitRows()
		{
			if(_rows != null)
				return;
			var size = this.Size;
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
				// Negative positions are rejected here because the cast to uint would turn them
				// into huge values.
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
				// With Size 3, index 3 logs "GiftLimitTable get idx[3] >= size[3]" and returns
				// null, while index 0 builds and caches row 0.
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
				return "GiftLimitTable";
			}
		}
        public override void OnClear()
        {
            // Clearing the cache before the base clear makes the next indexer call build fresh
            // RowData from base.tableDataPtr.
            _rows = null;
            base.OnClear();
        }
    }
}
