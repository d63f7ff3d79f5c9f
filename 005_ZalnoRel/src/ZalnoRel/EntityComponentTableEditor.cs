/*
 * Gives shared access to the EntityComponentTable rows. GetById finds a row position for an int
 * key, and the indexers check that position and cache one RowData per position. RowData reads an
 * int id and a uint array from the row on demand. OnClear discards the cached rows.
 */
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
	public class EntityComponentTableEditor : IMCppEditorTable
	{
		public static EntityComponentTableEditor singleton
		{
			get { return _singleton; }
		}
		private readonly static EntityComponentTableEditor _singleton = new EntityComponentTableEditor();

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
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				if(_rows[(int)idx] == null)
				{
					// A RowData built here keeps the row handle it fetched at creation and reads
					// from it until OnClear discards the cache.
					_rows[(int)idx] = new RowData(idx, tableDataPtr);
				}

				return _rows[(int)idx];

			}
		}

		public override string FileName
		{
			get
			{
				return "EntityComponentTable";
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
		public RowData GetById(int key)
		{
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
			/// ID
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
			/// 组件类型
			/// </summary>
			public uint[] CompType
			{
				get
				{
					if (this.CompTypePointer == null)
					{
						// Column 1 is wrapped in UIntVector and turned into a uint array by
						// Ptr2Value.
						this.CompTypePointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 1)));
					}
					// The same array is returned on every read, and C# arrays are mutable, so a
					// caller that writes into it changes what later reads of this row see.
					return CompTypePointer;
				}
			}
			private uint[] CompTypePointer;

		}
	}
}
