/*
 * Gives indexed and key-based access to CookFoodTable rows, wrapping each table row in a RowData
 * that is built on first request and cached by row index. A lookup by ID asks TableDataProxy for
 * the row index, then uses the uint indexer. That indexer rejects any index of Size or more with a
 * logged error and null. The row cache is sized from Size when first needed and discarded in
 * OnClear, so later reads rebuild the rows. Each RowData property reads its column on first access
 * and returns the cached value afterwards.
 */
namespace ZalnoRel
{
    public class CookFoodTableEditor : IMCppEditorTable
	{
		public static CookFoodTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private readonly static CookFoodTableEditor _singleton = new CookFoodTableEditor();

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
				// A negative index is logged and returns null here. Casting it instead would turn
				// -1 into 4294967295 and produce a misleading out-of-range message from the uint
				// indexer.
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
				return "CookFoodTable";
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

			string NamePointer;
			public string Name
			{
				get
				{
					if (NamePointer == null)
					{
						// Column 1 holds a uint id rather than text. StringPoolManager resolves
						// that id to the string cached in NamePointer.
						uint rowDataPtr0 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = StringPoolManager.singleton.GetString(rowDataPtr0);
					}
					return NamePointer;
				}
			}

			string IconPointer;
			public string Icon
			{
				get
				{
					if (IconPointer == null)
					{
						IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
					}
					return IconPointer;
				}
			}

			int? CarryItemIdPointer;
			public int CarryItemId
			{
				get
				{
					if (CarryItemIdPointer == null)
					{
						CarryItemIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
					}
					return (int)CarryItemIdPointer;
				}
			}

			int? PrepareTimePointer;
			public int PrepareTime
			{
				get
				{
					if (PrepareTimePointer == null)
					{
						PrepareTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return (int)PrepareTimePointer;
				}
			}

			float? CookTimePointer;
			public float CookTime
			{
				get
				{
					if (CookTimePointer == null)
					{
						// Float column 5 is cached in a nullable, so a stored value of 0 still
						// counts as already read.
						CookTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 5);
					}
					return (float)CookTimePointer;
				}
			}
		}
	}
}
