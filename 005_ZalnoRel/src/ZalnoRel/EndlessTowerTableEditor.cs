/*
 * Reads rows of the EndlessTowerTable through one shared instance. GetByID turns an int key into a
 * row position. The indexers check that position against Size and return a RowData cached per
 * position. RowData fetches each column on its first read: one list column as an MSeqList, one
 * column as a bool and the rest as ints, each stored so later reads skip the fetch.
 */
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
	public class EndlessTowerTableEditor : IMCppEditorTable
	{
		public static EndlessTowerTableEditor singleton
		{
			get { return _singleton; }
		}
		private readonly static EndlessTowerTableEditor _singleton = new EndlessTowerTableEditor();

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
				if (idx >= Size)
				{
					// Rejected indexes are logged with the name from FileName, for example
					// "EndlessTowerTable get idx[5] >= size[5]" when Size is 5.
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				if(_rows[(int)idx] == null)
				{
					_rows[(int)idx] = new RowData(idx, tableDataPtr);
				}

				return _rows[(int)idx];

			}
		}

		public override string FileName
		{
			get
			{
				return "EndlessTowerTable";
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
		public RowData GetByID(int key)
		{
			// An empty table returns null without a lookup.
			if(Size == 0)
			{
				return null;
			}

			int index = TableDataProxy.GetRowIDByINT(this.tableDataPtr,key);
			if (index >= 0)
			{
				// The lookup goes through the int indexer, so a found row still has its position
				// checked before RowData is built.
				return this[index];
			}

			return null;
		}

		public class RowData
		{
			private TableDataRowValue RowDataPtr{ get; set;}
			public RowData(uint rowNum,TableData tableDataPtr)
			{
				// The row handle comes from the table handle passed in by the indexer and is
				// fetched once per RowData.
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
			}

			/// <summary>
			/// 层数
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
			/// 进入地下城ID
			/// </summary>
			public MSeqList<int> DungeonsID
			{
				get
				{
					if (this.DungeonsIDPointer == null)
					{
						// Column 1 is converted to an MSeqList of ints once, and the same list
						// object is reused on every read.
						this.DungeonsIDPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					}
					return DungeonsIDPointer;
				}
			}
			private MSeqList<int> DungeonsIDPointer;

			/// <summary>
			/// 保存奖励机会
			/// </summary>
			public int IsSave
			{
				get
				{
					if(!IsSavePointer.HasValue)
					{
						IsSavePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return IsSavePointer.Value;
				}
			}
			private int? IsSavePointer;

			/// <summary>
			/// boss层
			/// </summary>
			public bool IsBossFloor
			{
				get
				{
					if(!IsBossFloorPointer.HasValue)
					{
						// Column 3 is the only column this row reads with GetValueBool; the
						// nullable bool keeps a stored false cached as well.
						IsBossFloorPointer = RowDataProxy.GetValueBool(RowDataPtr, 3);
					}
					return IsBossFloorPointer.Value;
				}
			}
			private bool? IsBossFloorPointer;

			/// <summary>
			/// 预期怪物血量
			/// </summary>
			public int ExpectHp
			{
				get
				{
					if(!ExpectHpPointer.HasValue)
					{
						ExpectHpPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return ExpectHpPointer.Value;
				}
			}
			private int? ExpectHpPointer;

			/// <summary>
			/// 预期伤害
			/// </summary>
			public int ExpectDps
			{
				get
				{
					if(!ExpectDpsPointer.HasValue)
					{
						// Columns 4 to 8 are plain ints read the same way, and each keeps its own
						// nullable cache field.
						ExpectDpsPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
					return ExpectDpsPointer.Value;
				}
			}
			private int? ExpectDpsPointer;

			/// <summary>
			/// 推荐等级
			/// </summary>
			public int ExpectLv
			{
				get
				{
					if(!ExpectLvPointer.HasValue)
					{
						ExpectLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return ExpectLvPointer.Value;
				}
			}
			private int? ExpectLvPointer;

			/// <summary>
			/// 首次抵达通关奖励
			/// </summary>
			public int FirstArrivalReward
			{
				get
				{
					if(!FirstArrivalRewardPointer.HasValue)
					{
						FirstArrivalRewardPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
					return FirstArrivalRewardPointer.Value;
				}
			}
			private int? FirstArrivalRewardPointer;

			/// <summary>
			/// 建议难度
			/// </summary>
			public int RecommendedLv
			{
				get
				{
					if(!RecommendedLvPointer.HasValue)
					{
						RecommendedLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					}
					return RecommendedLvPointer.Value;
				}
			}
			private int? RecommendedLvPointer;

		}
	}
}
