/*
 * Provides one shared accessor for CountTable rows. Rows are looked up by position or by an int
 * key that TableDataProxy maps to a row index. Position lookups share one bounds check against
 * Size and one array of RowData that is built lazily and cleared in OnClear. RowData exposes eight
 * int columns, 0 through 7. Each is read from the row handle at most once and then served from a
 * nullable cache field.
 */
namespace ZalnoRel
{
    public class CountTableEditor : IMCppEditorTable
	{
		public static CountTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private readonly static CountTableEditor _singleton = new CountTableEditor();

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
				// Non-negative ints are cast to uint and handled by the uint indexer, so both
				// indexers share one bounds check and one cache. For example, this[2] and this[2u]
				// return the same RowData.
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
				return "CountTable";
			}
		}

		public override void OnClear()
		{
            _rows = null;
			base.OnClear();
		}

		public RowData GetById(int key)
		{
			if(Size == 0)
                return null;
	
			// The key is not compared with Id here. GetRowIDByINT alone decides which row position
			// the key maps to.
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
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
		
			int? IdPointer;
			public int Id
			{
				get
				{
					if (IdPointer == null)
					{
						// A nullable int lets a column value of 0 still count as cached after the
						// first read. The same holds for every property below.
						IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return (int)IdPointer;
				}
			}

			int? ActionPointer;
			public int Action
			{
				get
				{
					if (ActionPointer == null)
					{
						ActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return (int)ActionPointer;
				}
			}

			int? KeyPointer;
			public int Key
			{
				get
				{
					if (KeyPointer == null)
					{
						KeyPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return (int)KeyPointer;
				}
			}

			int? RefreshTypePointer;
			public int RefreshType
			{
				get
				{
					if (RefreshTypePointer == null)
					{
						RefreshTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
					}
					return (int)RefreshTypePointer;
				}
			}

			int? RefreshNumPointer;
			public int RefreshNum
			{
				get
				{
					if (RefreshNumPointer == null)
					{
						RefreshNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return (int)RefreshNumPointer;
				}
			}

			int? LimitPointer;
			public int Limit
			{
				get
				{
					if (LimitPointer == null)
					{
						LimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
					return (int)LimitPointer;
				}
			}

			int? ActivePointer;
			public int Active
			{
				get
				{
					if (ActivePointer == null)
					{
						ActivePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return (int)ActivePointer;
				}
			}

			int? TellClientPointer;
			public int TellClient
			{
				get
				{
					if (TellClientPointer == null)
					{
						TellClientPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
					return (int)TellClientPointer;
				}
			}
		}
	}
}
