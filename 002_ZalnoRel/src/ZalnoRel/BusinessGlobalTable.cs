/*
 * Wraps a string-keyed two-column table (name, value) in one shared instance that hands out cached
 * row wrappers. Both indexers check a row position against Size. On first use they build the row
 * array, loading the file first when the game is not in running mode and the table is not yet
 * loaded. Each RowData is then created once per slot, and GetByName reuses the indexers after a
 * key lookup.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	public class BusinessGlobalTable : IMCppTable
	{
		public static BusinessGlobalTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

			uint _rowNum = 0;

			/// <summary>
			/// Null means not read yet; if the read itself returns null, the column is fetched
			/// again on the next access.
			/// </summary>
			string NamePointer = null;
			string ValuePointer = null;

			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			public string Name
			{
				get
				{
					// A row past Size is only logged; the read below still runs.
					if (BusinessGlobalTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
					}
					if (NamePointer == null) NamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
					return NamePointer;
				}
			}

			public string Value
			{
				get
				{
					if (BusinessGlobalTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Value out of index, rowNum={0}", _rowNum);
					}
					if (ValuePointer == null) ValuePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
					return ValuePointer;
				}
			}

		}

		private RowData[] _rows = null;
		private void InitRows()
		{
			if(_rows != null)
			{
				return;
			}

			// Outside running mode, the file is read here on demand so the array below can be
			// sized from the loaded row count.
			if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
			{
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}

			var size = Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
				if(idx < 0)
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
				if(idx < Size)
				{
					if(_rows == null)
					{
						InitRows();
					}
					if(_rows[idx] == null)
					{
						// Each slot is filled once, so the same index returns the same wrapper
						// until OnClear discards the array.
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				else
				{
				  MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				  return null;
				}
			}
		}

		public override string FileName
		{
			get
			{
				return "BusinessGlobalTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByName(string key)
		{
			if(Size == 0)
			{
				return null;
			}

			var rowID = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
			// A negative id means no row has this key, so the method returns null.
			if(rowID >= 0)
			{
				return this[rowID];
			}
			
			return null;
		}

		private static readonly BusinessGlobalTable _singleton = new BusinessGlobalTable();

	}

}
