/*
 * Reads CookMenuTable rows and exposes each as a RowData wrapper. A wrapper is created on first
 * request and kept in a per-index array until OnClear. Lookups by ID resolve the key to a row
 * index via TableDataProxy, then use the bounds-checked uint indexer, which logs and returns null
 * when the index is out of range. RowData fetches its row handle once in its constructor and
 * caches each column value on first read.
 */
using ROGameLibs;
namespace ZalnoRel
{
    public class CookMenuTableEditor : IMCppEditorTable
	{
		public static CookMenuTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private readonly static CookMenuTableEditor _singleton = new CookMenuTableEditor();

		private RowData[] _rows;
		private void InitRows()
		{
			if(_rows != null) return;
			uint size = this.Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
        {
			get 
			{
				if(idx >= 0)
                {
					return this[(uint)idx];
				}
                else
                {
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
            }
		}

		public RowData this[uint idx]
		{
			get
			{
				if(idx < Size)
				{
					if(_rows == null) InitRows();

					if(_rows[idx] == null)
					{
						_rows[idx] = new RowData(idx, tableDataPtr);
					}

					return _rows[idx];
				}
				else
				{
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}

			}
		}

		public override string FileName
		{
			get
			{
				return "CookMenuTable";
			}
		}

		public override void OnClear()
		{
            _rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			if(Size == 0)
                return null;
	
			var rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(rowIdx >= 0)
				return this[rowIdx]; 

			return null;
		}

		public class RowData
        {
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				// The row handle is fetched only once here. Every property of this RowData
				// therefore reads from the table data that was current when the row was first
				// requested.
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
		
			int? IDPointer;
			public int ID
			{
				get
				{
					if (IDPointer == null)
					{
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return (int)IDPointer;
				}
			}

			uint[] FoodsPointer;
			public uint[] Foods
			{
				get
				{
					if (FoodsPointer == null)
					{
						// Column 1 is a uint vector copied into an array on the first read. The
						// same array is handed out on every later read.
						FoodsPointer = new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 1)).VectorToArray();
					}
					return FoodsPointer;
				}
			}

			int? TimeLimitPointer;
			public int TimeLimit
			{
				get
				{
					if (TimeLimitPointer == null)
					{
						TimeLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return (int)TimeLimitPointer;
				}
			}

			int? MenuTypePointer;
			public int MenuType
			{
				get
				{
					if (MenuTypePointer == null)
					{
						// MenuType comes from column 3, after TimeLimit in column 2. It is cached
						// like the other ints.
						MenuTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
					}
					return (int)MenuTypePointer;
				}
			}
		}
	}
}
