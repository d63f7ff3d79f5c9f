/*
 * Gives shared, lazy access to the EmotionTable rows. GetById maps a key to a row position through
 * TableDataProxy and passes that position to the int indexer. The int indexer rejects negatives
 * and defers to the uint indexer for the Size check and the per-index RowData cache. Each RowData
 * holds one row handle and reads its three columns on first use.
 */
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
	public class EmotionTableEditor : IMCppEditorTable
	{
		public static EmotionTableEditor singleton
		{
			get { return _singleton; }
		}
		private readonly static EmotionTableEditor _singleton = new EmotionTableEditor();

		private void InitRows()
		{
			// Returns early once allocated, so the array is sized only on the first access after
			// construction or after OnClear.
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
				return "EmotionTable";
			}
		}

		public override void OnClear()
		{
			// The cache is dropped before the base clear, so later indexing re-allocates it from
			// Size instead of handing back RowData objects created before the clear.
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// 通过ID获得表一行数据
		/// </summary>
		public RowData GetById(int key)
		{
			// An empty table returns null without asking TableDataProxy for a lookup.
			if(Size == 0)
			{
				return null;
			}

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
			/// 表情id
			/// </summary>
			public int Id
			{
				get
				{
					if(!IdPointer.HasValue)
					{
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IdPointer.Value;
				}
			}
			private int? IdPointer;

			/// <summary>
			/// 表情路径
			/// </summary>
			public string EmotionPath
			{
				get
				{
					if(this.EmotionPathPointer == null)
					{
						this.EmotionPathPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
					}
					return EmotionPathPointer;
				}
			}
			private string EmotionPathPointer;

			/// <summary>
			/// 表情时长
			/// </summary>
			public float EmotionTime
			{
				get
				{
					if(!EmotionTimePointer.HasValue)
					{
						// Column 2 is read as a float, unlike the int in column 0 and the string
						// in column 1.
						EmotionTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 2);
					}
					return EmotionTimePointer.Value;
				}
			}
			private float? EmotionTimePointer;

		}
	}
}
