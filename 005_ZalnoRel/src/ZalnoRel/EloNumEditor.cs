/*
 * Exposes the EloNum table through one shared instance whose rows are read on demand. A key lookup
 * or a row index ends at the uint indexer. That indexer range-checks against Size, allocates the
 * row cache on first use and wraps each row once in a RowData. RowData reads each column only when
 * its property is first read and keeps the value. OnClear drops the cache, so the next access
 * rebuilds it at the then-current Size.
 */
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
	public class EloNumEditor : IMCppEditorTable
	{
		public static EloNumEditor singleton
		{
			get { return _singleton; }
		}
		private readonly static EloNumEditor _singleton = new EloNumEditor();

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
				// A negative index is rejected here because casting it to uint would wrap, for
				// example -1 becoming 4294967295, and the log would show that wrapped value
				// instead of the one passed.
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
				// Valid indexes run from 0 to Size - 1; with Size 3, index 3 logs an error and
				// returns null.
				if (idx >= Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				// Each slot is filled once, so repeated reads of the same index return the same
				// RowData until OnClear.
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
				return "EloNum";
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
		public RowData GetByPoint(int key)
		{
			if(Size == 0)
			{
				return null;
			}

			// A negative row position is treated as no match and yields null; a non-negative one
			// still passes the indexer's range check.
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
			/// 扑克点数
			/// </summary>
			public int Point
			{
				get
				{
					if(!PointPointer.HasValue)
					{
						// HasValue marks the column as loaded, so a stored 0 is not fetched again.
						PointPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return PointPointer.Value;
				}
			}
			private int? PointPointer;

			/// <summary>
			/// 难度系数
			/// </summary>
			public int Kvalue
			{
				get
				{
					if(!KvaluePointer.HasValue)
					{
						KvaluePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return KvaluePointer.Value;
				}
			}
			private int? KvaluePointer;

			/// <summary>
			/// 点数抽样值
			/// </summary>
			public int PointReduce
			{
				get
				{
					if(!PointReducePointer.HasValue)
					{
						PointReducePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return PointReducePointer.Value;
				}
			}
			private int? PointReducePointer;

			/// <summary>
			/// 累计降低
			/// </summary>
			public string ReduceLimit
			{
				get
				{
					// The cache test is null, so if the fetch yields null the next read fetches
					// again.
					if(this.ReduceLimitPointer == null)
					{
						this.ReduceLimitPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					}
					return ReduceLimitPointer;
				}
			}
			private string ReduceLimitPointer;

			/// <summary>
			/// 点数浮动参数
			/// </summary>
			public int PointFloat
			{
				get
				{
					if(!PointFloatPointer.HasValue)
					{
						PointFloatPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return PointFloatPointer.Value;
				}
			}
			private int? PointFloatPointer;

		}
	}
}
