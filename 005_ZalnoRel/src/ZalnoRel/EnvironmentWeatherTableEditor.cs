/*
 * Reads a table keyed by an unsigned scene id in column 0, with four lists of ints in columns 1 to
 * 4. Lookups by key use the unsigned row search. The position it returns goes to the int indexer,
 * which forwards to the uint indexer; that one checks the position against Size and caches the
 * RowData in _rows. Each RowData fetches a column on first read and keeps it for later reads.
 * OnClear throws away the cached rows before the base clears.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class EnvironmentWeatherTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			} 

			TableDataRowValue RowDataPtr { get; set; }

			/// <summary>
			/// Unsigned because column 0 is read with GetValueUInt, matching the uint key that
			/// GetBySceneID searches with.
			/// </summary>
			uint? SceneIDPointer;
			public uint SceneID 
			{ 
				get
				{
					if (!SceneIDPointer.HasValue)
					{
						SceneIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
					}
					return SceneIDPointer.Value;
				}
			}

			MSeqList<int> MorningPointer = null;
			public MSeqList<int> Morning 
			{ 
				get
				{
					if (MorningPointer == null)
					{
						MorningPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					}
					return MorningPointer;
				}
			}

			MSeqList<int> AfternoonPointer = null;
			public MSeqList<int> Afternoon 
			{ 
				get
				{
					if (AfternoonPointer == null)
					{
						AfternoonPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
					}
					return AfternoonPointer;
				}
			}

			MSeqList<int> EveningPointer = null;
			public MSeqList<int> Evening 
			{ 
				get
				{
					if (EveningPointer == null)
					{
						EveningPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
					}
					return EveningPointer;
				}
			}

			MSeqList<int> LateNightPointer = null;
			public MSeqList<int> LateNight 
			{ 
				get
				{
					if (LateNightPointer == null)
					{
						LateNightPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
					}
					return LateNightPointer;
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
			// The array starts with every slot null; the indexer fills a slot only when that row
			// is first asked for.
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
				return "EnvironmentWeatherTable";
			}
		}

		public override void OnClear()
		{
			// Dropping the cache before the base clears stops RowData objects holding row values
			// from the old table from being handed out later.
			_rows = null;
			base.OnClear();
		}

		public RowData GetBySceneID(uint key)
		{
			if (Size == 0)
			{
				return null;
			}
			else
			{
			    int Idx = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
			    if (Idx >= 0)
			    {
			        // The found position is an int, so it passes the int indexer's negative check
			        // before the Size bounds check.
			        return this[Idx];
			    }
			    else
			    {
			        return null;
			    }
			}
		}

		private static EnvironmentWeatherTableEditor _singleton = new EnvironmentWeatherTableEditor();
		public static EnvironmentWeatherTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
	}
}
