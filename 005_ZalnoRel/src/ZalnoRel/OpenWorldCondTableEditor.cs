/*
 * Exposes the rows of the OpenWorldCondTable data through one shared editor instance, looked up by
 * row position only. Each RowData keeps its row handle and reads each column on first access,
 * caching the result. Range columns come back as lists of integer sequences, and the others as
 * plain int arrays. Rows are built lazily into a cache sized to Size, which OnClear drops.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class OpenWorldCondTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Columns run from ID at index 0 to Temperature at index 5, and each getter reads its
		/// column only once.
		/// </summary>
		public class RowData
		{
			private int? IDPointer;
			public int ID
			{
				get
				{
					if (!IDPointer.HasValue) { IDPointer = RowDataPtr.GetValueInt(0); }
					return IDPointer.Value;
					
				}
			}
			
			private MSeqList<int> RealTimeRangePointer;
			public MSeqList<int> RealTimeRange
			{
				get
				{
					// Each range column holds a vector of integer sequences. It is converted once
					// to an MSeqList<int>, and that list is reused on later reads.
					if (RealTimeRangePointer == null) { RealTimeRangePointer = new IntSequenceVector(RowDataPtr.GetValueIntSequenceVector(1)).SequenceVectorToMSeqList(); }
					return RealTimeRangePointer;
					
				}
			}
			
			private int[] WeekDayPointer;
			public int[] WeekDay
			{
				get
				{
					if (WeekDayPointer == null) { WeekDayPointer = new IntVector(RowDataPtr.GetValueIntVector(2)).VectorToArray(); }
					return WeekDayPointer;
					
				}
			}
			
			private MSeqList<int> GameTimeRangePointer;
			public MSeqList<int> GameTimeRange
			{
				get
				{
					if (GameTimeRangePointer == null) { GameTimeRangePointer = new IntSequenceVector(RowDataPtr.GetValueIntSequenceVector(3)).SequenceVectorToMSeqList(); }
					return GameTimeRangePointer;
					
				}
			}
			
			private int[] WeatherPointer;
			public int[] Weather
			{
				get
				{
					if (WeatherPointer == null) { WeatherPointer = new IntVector(RowDataPtr.GetValueIntVector(4)).VectorToArray(); }
					return WeatherPointer;
					
				}
			}
			
			private MSeqList<int> TemperaturePointer;
			public MSeqList<int> Temperature
			{
				get
				{
					if (TemperaturePointer == null) { TemperaturePointer = new IntSequenceVector(RowDataPtr.GetValueIntSequenceVector(5)).SequenceVectorToMSeqList(); }
					return TemperaturePointer;
					
				}
			}
			
			private TableDataRowValue RowDataPtr { get; set; }
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = tableDataPtr.GetRow(rowNum);
			}
		}
		
		private static readonly OpenWorldCondTableEditor _singleton = new OpenWorldCondTableEditor();
		public static OpenWorldCondTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private RowData[] _rows;
		
		private void InitRows()
		{
			if(_rows != null) { return; }
			var tSize = Size;
			_rows = new RowData[tSize];
		}
		
		public RowData this[int idx]
		{
			get
			{
				if(0 <= idx)
				{
					return this[(uint)idx];
				}
				else
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
			}
		}
		
		/// <summary>
		/// Checks idx against Size. An index that is too large is logged and gives null; otherwise
		/// the row is created on first access and the cached one is returned afterwards.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				if(idx < Size)
				{
					if(_rows == null) { InitRows(); }
					if(_rows[idx] == null) { _rows[idx] = new RowData(idx, tableDataPtr); }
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
			{ return "OpenWorldCondTable"; }
		}
		
		/// <summary>
		/// Clears the row cache before the base clear, so the next access rebuilds rows from the
		/// current data.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

	}
}
