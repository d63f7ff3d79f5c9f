/*
 * Provides one shared reader for the EnchantReborn table, keyed through GetByEquipLv on an integer
 * key. TableDataProxy turns the key into a row position. That position goes through the int and
 * uint indexers for range checks and the cached RowData. RowData turns each of its sequence
 * columns into an MSeqList of ints on first read. A value is fetched again only when the earlier
 * fetch produced null.
 */
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
	public class EnchantRebornEditor : IMCppEditorTable
	{
		public static EnchantRebornEditor singleton
		{
			get { return _singleton; }
		}
		private readonly static EnchantRebornEditor _singleton = new EnchantRebornEditor();

		private void InitRows()
		{
			if(_rows != null) return;

			var sz = this.Size;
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
				// The row array was sized from Size, so this check is what keeps the (int)idx
				// reads below inside the array while Size is unchanged.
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
					// The table handle is handed to RowData, which takes its own row handle from
					// it in the constructor.
					_rows[(int)idx] = new RowData(idx, tableDataPtr);
				}

				return _rows[(int)idx];

			}
		}

		public override string FileName
		{
			get
			{
				return "EnchantReborn";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// 通过ID获得表一行数据
		/// </summary>
		public RowData GetByEquipLv(int key)
		{
			if(Size == 0)
			{
				return null;
			}

			// The lookup is by key value, not by position; a key of 40 might sit at row 2, and it
			// is row 2 that the indexer then loads.
			int index = TableDataProxy.GetRowIDByINT(this.tableDataPtr,key);
			if (index >= 0)
			{
				// The int overload is used, so a position returned here still gets both the
				// negative check and the Size check.
				return this[index];
			}

			return null;
		}

		public class RowData
		{
			private TableDataRowValue RowDataPtr{ get; set;}
			public RowData(uint rowNum,TableData tableDataPtr)
			{
				// The row handle is fetched once here, and every property reads its columns from
				// it.
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
			}

			/// <summary>
			/// 装备等级
			/// </summary>
			public int EquipLv
			{
				get
				{
					if(!EquipLvPointer.HasValue)
					{
						EquipLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return EquipLvPointer.Value;
				}
			}
			private int? EquipLvPointer;

			/// <summary>
			/// 武器、副手消耗
			/// </summary>
			public MSeqList<int> WeaponConsume
			{
				get
				{
					if (this.WeaponConsumePointer == null)
					{
						// The raw column value is wrapped in IntSequenceVector and converted with
						// Ptr2Value; the resulting list is cached, so every later read returns the
						// same instance.
						this.WeaponConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					}
					return WeaponConsumePointer;
				}
			}
			private MSeqList<int> WeaponConsumePointer;

			/// <summary>
			/// 其他部位消耗
			/// </summary>
			public MSeqList<int> OtherConsume
			{
				get
				{
					if (this.OtherConsumePointer == null)
					{
						this.OtherConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
					}
					return OtherConsumePointer;
				}
			}
			private MSeqList<int> OtherConsumePointer;

			/// <summary>
			/// 返还比例
			/// </summary>
			public int ReturnRatio
			{
				get
				{
					if(!ReturnRatioPointer.HasValue)
					{
						// Column 3 is the only single int after the key, sitting between the
						// sequence columns 1 and 2 and the four sequence columns 4 to 7.
						ReturnRatioPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					}
					return ReturnRatioPointer.Value;
				}
			}
			private int? ReturnRatioPointer;

			/// <summary>
			/// 1级品质武器、副手消耗
			/// </summary>
			public MSeqList<int> PerfectWeaponConsume
			{
				get
				{
					if (this.PerfectWeaponConsumePointer == null)
					{
						this.PerfectWeaponConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
					}
					return PerfectWeaponConsumePointer;
				}
			}
			private MSeqList<int> PerfectWeaponConsumePointer;

			/// <summary>
			/// 1级品质其他部位消耗
			/// </summary>
			public MSeqList<int> PerfectOtherConsume
			{
				get
				{
					if (this.PerfectOtherConsumePointer == null)
					{
						this.PerfectOtherConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
					}
					return PerfectOtherConsumePointer;
				}
			}
			private MSeqList<int> PerfectOtherConsumePointer;

			/// <summary>
			/// 传承消耗系数
			/// </summary>
			public MSeqList<int> InheritConsume
			{
				get
				{
					if (this.InheritConsumePointer == null)
					{
						// Columns 6 and 7 use the same conversion as the other list columns and
						// differ only in column number, so each property must match its column's
						// position in the table data.
						this.InheritConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
					}
					return InheritConsumePointer;
				}
			}
			private MSeqList<int> InheritConsumePointer;

			/// <summary>
			/// 同级防具传承系数
			/// </summary>
			public MSeqList<int> EqualInheritConsume
			{
				get
				{
					if (this.EqualInheritConsumePointer == null)
					{
						this.EqualInheritConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7)));
					}
					return EqualInheritConsumePointer;
				}
			}
			private MSeqList<int> EqualInheritConsumePointer;

		}
	}
}
