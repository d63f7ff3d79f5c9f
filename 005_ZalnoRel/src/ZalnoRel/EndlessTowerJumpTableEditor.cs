/*
 * Serves the EndlessTowerJumpTable through a single shared instance. GetByID resolves an int key
 * to a row position, and the indexers return a cached RowData for it. RowData lays out five
 * targets as repeating groups of three columns after the ID: a time value, a sequence for team 1
 * and a sequence for team 2. Each sequence column becomes an MSeq of ints on first read and is
 * kept, and the int columns are kept in nullable fields.
 */
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
	/// <summary>
	/// Rows are cached per instance, so every caller going through singleton shares the same
	/// RowData objects.
	/// </summary>
	public class EndlessTowerJumpTableEditor : IMCppEditorTable
	{
		public static EndlessTowerJumpTableEditor singleton
		{
			get { return _singleton; }
		}
		private readonly static EndlessTowerJumpTableEditor _singleton = new EndlessTowerJumpTableEditor();

		private void InitRows()
		{
			if(_rows != null) return;

			var sz = this.Size;
			// Each slot starts null, so a row is built only when it is first indexed.
			_rows = new RowData[sz];
		}

		private RowData[] _rows;

		/// <summary>
		/// 获取一行数据
		/// </summary>
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
					return null;
				}
				// Non-negative values convert to uint unchanged and then take the bounds check in
				// the uint indexer.
				return this[(uint)idx];
			}
		}

		/// <summary>
		/// 获取一行数据
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				if (idx >= Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				if(_rows[(int)idx] == null)
				{
					// The RowData is stored before it is returned, so only the first read of an
					// index calls TableDataProxy.GetRow for it.
					_rows[(int)idx] = new RowData(idx, tableDataPtr);
				}

				return _rows[(int)idx];

			}
		}

		public override string FileName
		{
			get
			{
				return "EndlessTowerJumpTable";
			}
		}

		public override void OnClear()
		{
			// The field is cleared first, so the next indexer call re-creates the array through
			// InitRows.
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// 通过ID获得表一行数据
		/// </summary>
		public RowData GetByID(int key)
		{
			if(Size == 0)
			{
				return null;
			}

			// Size is checked first, so an empty table returns null before any lookup; any
			// negative result here also gives null.
			int index = TableDataProxy.GetRowIDByINT(this.tableDataPtr,key);
			if (index >= 0)
			{
				return this[index];
			}

			return null;
		}

		public class RowData
		{
			private TableDataRowValue RowDataPtr{ get; set;}
			public RowData(uint rowNum,TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
			}

			/// <summary>
			/// 序列id
			/// </summary>
			public int ID
			{
				get
				{
					if(!IDPointer.HasValue)
					{
						IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}
			private int? IDPointer;

			/// <summary>
			/// 目标1耗时（10s）
			/// </summary>
			public int TargetTime1
			{
				get
				{
					if(!TargetTime1Pointer.HasValue)
					{
						// Target n keeps its time at column 3n - 2: target 1 uses column 1 and
						// target 5 uses column 13.
						TargetTime1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return TargetTime1Pointer.Value;
				}
			}
			private int? TargetTime1Pointer;

			/// <summary>
			/// 队伍1目标1跳过
			/// </summary>
			public MSeq<int> SkipRate11
			{
				get
				{
					if (this.SkipRate11Pointer == null)
					{
						// Team 1's sequence for target n is at column 3n - 1 and team 2's is at
						// 3n, so target 1 gives columns 2 and 3. These columns go through
						// IntSequence and SequenceToMSeq into an MSeq, and the cached instance is
						// returned on each later read.
						this.SkipRate11Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
					}
					return SkipRate11Pointer;
				}
			}
			private MSeq<int> SkipRate11Pointer;

			/// <summary>
			/// 队伍2目标1跳过
			/// </summary>
			public MSeq<int> SkipRate12
			{
				get
				{
					if (this.SkipRate12Pointer == null)
					{
						// A null result from the conversion leaves the field null, so the next
						// read converts again.
						this.SkipRate12Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
					}
					return SkipRate12Pointer;
				}
			}
			private MSeq<int> SkipRate12Pointer;

			/// <summary>
			/// 目标2耗时（10s）
			/// </summary>
			public int TargetTime2
			{
				get
				{
					if(!TargetTime2Pointer.HasValue)
					{
						TargetTime2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return TargetTime2Pointer.Value;
				}
			}
			private int? TargetTime2Pointer;

			/// <summary>
			/// 队伍1目标2跳过
			/// </summary>
			public MSeq<int> SkipRate21
			{
				get
				{
					if (this.SkipRate21Pointer == null)
					{
						this.SkipRate21Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
					}
					return SkipRate21Pointer;
				}
			}
			private MSeq<int> SkipRate21Pointer;

			/// <summary>
			/// 队伍2目标2跳过
			/// </summary>
			public MSeq<int> SkipRate22
			{
				get
				{
					if (this.SkipRate22Pointer == null)
					{
						this.SkipRate22Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
					}
					return SkipRate22Pointer;
				}
			}
			private MSeq<int> SkipRate22Pointer;

			/// <summary>
			/// 目标3耗时（10s）
			/// </summary>
			public int TargetTime3
			{
				get
				{
					if(!TargetTime3Pointer.HasValue)
					{
						// Target 3 follows the same pattern: 3 × 3 - 2 = 7, with its team
						// sequences in columns 8 and 9.
						TargetTime3Pointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
					return TargetTime3Pointer.Value;
				}
			}
			private int? TargetTime3Pointer;

			/// <summary>
			/// 队伍1目标3跳过
			/// </summary>
			public MSeq<int> SkipRate31
			{
				get
				{
					if (this.SkipRate31Pointer == null)
					{
						this.SkipRate31Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 8)));
					}
					return SkipRate31Pointer;
				}
			}
			private MSeq<int> SkipRate31Pointer;

			/// <summary>
			/// 队伍2目标3跳过
			/// </summary>
			public MSeq<int> SkipRate32
			{
				get
				{
					if (this.SkipRate32Pointer == null)
					{
						this.SkipRate32Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 9)));
					}
					return SkipRate32Pointer;
				}
			}
			private MSeq<int> SkipRate32Pointer;

			/// <summary>
			/// 目标4耗时（10s）
			/// </summary>
			public int TargetTime4
			{
				get
				{
					if(!TargetTime4Pointer.HasValue)
					{
						// Target 4 reads its time from column 10 and its team sequences from
						// columns 11 and 12.
						TargetTime4Pointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					}
					return TargetTime4Pointer.Value;
				}
			}
			private int? TargetTime4Pointer;

			/// <summary>
			/// 队伍1目标4跳过
			/// </summary>
			public MSeq<int> SkipRate41
			{
				get
				{
					if (this.SkipRate41Pointer == null)
					{
						this.SkipRate41Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 11)));
					}
					return SkipRate41Pointer;
				}
			}
			private MSeq<int> SkipRate41Pointer;

			/// <summary>
			/// 队伍2目标4跳过
			/// </summary>
			public MSeq<int> SkipRate42
			{
				get
				{
					if (this.SkipRate42Pointer == null)
					{
						this.SkipRate42Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 12)));
					}
					return SkipRate42Pointer;
				}
			}
			private MSeq<int> SkipRate42Pointer;

			/// <summary>
			/// 目标5耗时（10s）
			/// </summary>
			public int TargetTime5
			{
				get
				{
					if(!TargetTime5Pointer.HasValue)
					{
						TargetTime5Pointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
					}
					return TargetTime5Pointer.Value;
				}
			}
			private int? TargetTime5Pointer;

			/// <summary>
			/// 队伍1目标5跳过
			/// </summary>
			public MSeq<int> SkipRate51
			{
				get
				{
					if (this.SkipRate51Pointer == null)
					{
						// The last group ends at column 15, so RowData reads sixteen columns,
						// numbered 0 to 15, and adding a target means extending this layout in the
						// same order.
						this.SkipRate51Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 14)));
					}
					return SkipRate51Pointer;
				}
			}
			private MSeq<int> SkipRate51Pointer;

			/// <summary>
			/// 队伍2目标5跳过
			/// </summary>
			public MSeq<int> SkipRate52
			{
				get
				{
					if (this.SkipRate52Pointer == null)
					{
						this.SkipRate52Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 15)));
					}
					return SkipRate52Pointer;
				}
			}
			private MSeq<int> SkipRate52Pointer;

		}
	}
}
