/*
 * Reads a table keyed by the integer ID in column 0, with strings in columns 1 and 2 and a list of
 * strings in column 3. The uint indexer makes RowData objects on demand and keeps them in _rows,
 * and each one reads a column on first access and then serves the cached value. Negative and
 * out-of-range positions are logged through MDebug with FileName and answered with null. GetByID
 * maps a key to a position, and OnClear drops the cache.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class EnvironmentWeatherTypeTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			} 

			TableDataRowValue RowDataPtr { get; set; }

			int? IDPointer;
			public int ID 
			{ 
				get
				{
					if (!IDPointer.HasValue)
					{
						IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}

			string DayTimeDataNamePointer = null;
			public string DayTimeDataName 
			{ 
				get
				{
					if (DayTimeDataNamePointer == null)
					{
						// Read as a plain string from the row rather than through the string pool.
						DayTimeDataNamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
					}
					return DayTimeDataNamePointer;
				}
			}

			string LightmapDataNamePointer = null;
			public string LightmapDataName 
			{ 
				get
				{
					if (LightmapDataNamePointer == null)
					{
						LightmapDataNamePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					}
					return LightmapDataNamePointer;
				}
			}

			MSeqList<string> WeatherTypesRefPointer = null;
			public MSeqList<string> WeatherTypesRef 
			{ 
				get
				{
					if (WeatherTypesRefPointer == null)
					{
						// Column 3 is a sequence of strings, so it goes through the string
						// sequence wrapper rather than the int one.
						WeatherTypesRefPointer = Ptr2Value.SequenceVectorToMSeqList(new StringSequenceVector(RowDataProxy.GetValueStringSequenceVector(RowDataPtr, 3)));
					}
					return WeatherTypesRefPointer;
				}
			}
		}

		private RowData[] _rows;

		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}

			uint size = Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				else
				{
				    return this[(uint)idx];
				}
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
					if (_rows == null)
					{
						InitRows();
					}

					// Each row object is built once per cache lifetime, so repeated reads of the
					// same index return the same RowData with its cached columns.
					if (_rows[idx] == null)
					{
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				else
				{
				    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				    return null;
				}
			}
		}

		public override string FileName
		{
			get
			{
				return "EnvironmentWeatherTypeTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			else
			{
			    int Idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			    if (Idx >= 0)
			    {
			        return this[Idx];
			    }
			    else
			    {
			        return null;
			    }
			}
		}

		private static EnvironmentWeatherTypeTableEditor _singleton = new EnvironmentWeatherTypeTableEditor();
		public static EnvironmentWeatherTypeTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
	}
}
