/*
 * Gives read access to a loaded table whose rows are found by position or by the integer in column
 * 0, with column 1 read as a list of ints. The indexers build a RowData the first time a row is
 * requested and keep it in _rows, and each RowData reads a column only on its first access and
 * keeps the value. OnClear empties that cache, so rows built afterwards read from whatever table
 * data the base then holds. GetById maps a key to a row position and goes through the int indexer,
 * so it shares the same cache.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class EnvironmentWeatherEnumTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			} 

			TableDataRowValue RowDataPtr { get; set; }

			/// <summary>
			/// Null until Id is first read; the nullable lets a stored value of 0 still count as
			/// cached.
			/// </summary>
			int? IdPointer;
			public int Id 
			{ 
				get
				{
					if (!IdPointer.HasValue)
					{
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IdPointer.Value;
				}
			}

			MSeqList<int> ElementChargePointer = null;
			public MSeqList<int> ElementCharge 
			{ 
				get
				{
					if (ElementChargePointer == null)
					{
						ElementChargePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					}
					return ElementChargePointer;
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
				// Rejecting negatives here keeps the log accurate: cast straight to uint, -1 would
				// become 4294967295 and fail the size check with a misleading message.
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
				return "EnvironmentWeatherEnumTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetById(int key)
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

		private static EnvironmentWeatherEnumTableEditor _singleton = new EnvironmentWeatherEnumTableEditor();
		public static EnvironmentWeatherEnumTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
	}
}
