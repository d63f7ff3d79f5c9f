/*
 * Reads a table keyed by the integer mode id in column 0, with a list of ints in column 1 and a
 * second int in column 2. Both indexers return a cached RowData and build it on first request. The
 * int indexer only screens out negatives before handing off to the uint one, which checks the
 * position against Size. RowData reads and keeps each column on first access, so repeated property
 * reads do not go back to the table. OnClear releases the cached rows, and GetByModeID resolves a
 * key to a position and reuses the indexers.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class EnvironmentWeatherModeTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			} 

			TableDataRowValue RowDataPtr { get; set; }

			int? ModeIDPointer;
			public int ModeID 
			{ 
				get
				{
					if (!ModeIDPointer.HasValue)
					{
						ModeIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return ModeIDPointer.Value;
				}
			}

			MSeqList<int> DurationAndWeatherTypePointer = null;
			public MSeqList<int> DurationAndWeatherType 
			{ 
				get
				{
					if (DurationAndWeatherTypePointer == null)
					{
						// The sequence is converted once and the same list instance is returned
						// afterwards, so a caller that changes it changes what every later reader
						// sees.
						DurationAndWeatherTypePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					}
					return DurationAndWeatherTypePointer;
				}
			}

			int? WeatherTypeIDPointer;
			public int WeatherTypeID 
			{ 
				get
				{
					if (!WeatherTypeIDPointer.HasValue)
					{
						WeatherTypeIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return WeatherTypeIDPointer.Value;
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
				return "EnvironmentWeatherModeTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByModeID(int key)
		{
			if (Size == 0)
			{
				// An empty table returns null without asking TableDataProxy for a row.
				return null;
			}
			else
			{
			    int Idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			    // A negative position means the key was not found.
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

		private static EnvironmentWeatherModeTableEditor _singleton = new EnvironmentWeatherModeTableEditor();
		public static EnvironmentWeatherModeTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
	}
}
