/*
 * Gives read access to the CatRecycleTable data through one shared instance, by row position or by
 * int key through GetByBaseLv. Each row is wrapped once in a RowData that reads an int from column
 * 0 and a long from column 1 on first use. OnClear drops the cached wrappers so the next access
 * rebuilds them.
 */
using MoonCommonLib;	

namespace ZalnoRel
{
	public class CatRecycleTableEditor : IMCppEditorTable
	{
		private static readonly CatRecycleTableEditor _singleton = new CatRecycleTableEditor();
		public static CatRecycleTableEditor singleton
		{
			get
			{
					return _singleton;
			}
		}
		
		private RowData[] _rows;
		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			uint size = this.Size;
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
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
				if (idx >= Size)
				{	
				    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				    return null;
				}
				if (_rows == null)
				{
					InitRows();
				}
				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			 }
		}

		public override string FileName
		{
			get
			{
					return "CatRecycleTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Looks a row up by int key. Both an empty table and a negative row number from the lookup
		/// give null.
		/// </summary>
		public RowData GetByBaseLv(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			int searchKey = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (searchKey < 0)
			{
				return null;
			}
			return this[searchKey];
		}

		public class RowData
		{
			
			/// <summary>
			/// Null in either field means that column has not been read yet for this wrapper.
			/// </summary>
			private int? BaseLvPointer = null;
			private long? RecycleMoneyPointer = null;
			
			private ROGameLibs.TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int BaseLv
			{
				get
				{
					if (BaseLvPointer == null)
					{
						BaseLvPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return BaseLvPointer.Value;
				}
			}
			
			public long RecycleMoney
			{
				get
				{
					if (RecycleMoneyPointer == null)
					{
						// Column 1 is read as a 64-bit value, so amounts beyond the int range are
						// kept intact.
						RecycleMoneyPointer = ROGameLibs.RowDataProxy.GetValueLong(this.RowDataPtr, 1);
					}
					return RecycleMoneyPointer.Value;
				}
			}
			
		}
	}
}
