/*
 * Gives cached, read-only access to the rows of the native "BarberStyleTable" through one shared
 * instance, with the same layout as AwardTable. Rows are found by position through the indexers,
 * or by integer key through GetByBarberStyleID. Each position gets one RowData, which reads each
 * of its seven columns by position on first request and keeps the result. OnClear resets the row
 * array, so it is rebuilt on the next indexed read.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class BarberStyleTable : IMCppTable
	{
		private static readonly BarberStyleTable _singleton = new BarberStyleTable();
		public static BarberStyleTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		/// <summary>
		/// Left null here and sized from Size inside InitRows, because outside game-running mode
		/// the table may need loading first.
		/// </summary>
		private RowData[] _rows = null;
		private void InitRows()
		{
			if ( this._rows != null ) {
				return;
			}
			if ( !MGameContext.singleton.IsGameRunningMode && !IsLoaded ) {
				MCppTableLoader.singleton.ReadFile( FileName, true );
			}
			var size = Size;
			_rows = new RowData[(int)size];
		}

		public RowData this[int idx]
		{
			get
			{
				// Negative positions are logged and refused here; the rest are cast and passed to
				// the uint indexer.
				if(idx < 0)
				{
					MDebug.singleton.AddErrorLogF( "{0} get idx[{1}] < 0", FileName, idx );
					return null;
				}
				return this[(uint)idx];
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				// Compares against Size as a uint, so any index from Size upward, e.g. 10 in a
				// 10-row table, returns null.
				if(idx >= Size)
				{
					MDebug.singleton.AddErrorLogF( "{0} get idx[{1}] >= size[{2}]", FileName, idx, Size );
					return null;
				}
				// The array is created only after the bounds check passes, so an out-of-range
				// request never calls InitRows.
				if ( _rows == null ) {
					InitRows();
				}
				if ( _rows[idx] == null )
				{
					_rows[idx] = new RowData( idx, tableDataPtr );
				}
				return _rows[idx];
			}
		}

		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			uint _rowNum = 0;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				// The native row handle is fetched once here; every property below reads from it.
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			int? BarberStyleIDPointer;
			public int BarberStyleID
			{
				get
				{
					if ( BarberStyleTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberStyleID out of index, rowNum={0}", _rowNum );
					}
					// Column 0, kept in a nullable field so that a stored 0 is not read again.
					if ( BarberStyleIDPointer == null ) BarberStyleIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return BarberStyleIDPointer.Value;
				}
			}

			int? BarberIDPointer;
			public int BarberID
			{
				get
				{
					if ( BarberStyleTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberID out of index, rowNum={0}", _rowNum );
					}
					if ( BarberIDPointer == null ) BarberIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return BarberIDPointer.Value;
				}
			}

			int? ColourPointer;
			public int Colour
			{
				get
				{
					if ( BarberStyleTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "Colour out of index, rowNum={0}", _rowNum );
					}
					if ( ColourPointer == null ) ColourPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					return ColourPointer.Value;
				}
			}

			string BarberModelPointer;
			public string BarberModel
			{
				get
				{
					if ( BarberStyleTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberModel out of index, rowNum={0}", _rowNum );
					}
					// The string in column 3 is cached by testing for null.
					if ( BarberModelPointer == null ) BarberModelPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
					return BarberModelPointer;
				}
			}

			MSeqList<int> ItemCostPointer;
			public MSeqList<int> ItemCost
			{
				get
				{
					if ( BarberStyleTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "ItemCost out of index, rowNum={0}", _rowNum );
					}
					// Column 4 is a vector of int sequences, converted to an MSeqList once per
					// RowData.
					if ( ItemCostPointer == null ) ItemCostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList( new ROGameLibs.IntSequenceVector( ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4) ) );
					return ItemCostPointer;
				}
			}

			MSeq<int> MoneyCostPointer;
			public MSeq<int> MoneyCost
			{
				get
				{
					if ( BarberStyleTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "MoneyCost out of index, rowNum={0}", _rowNum );
					}
					// Column 5 holds a single int sequence, so it becomes an MSeq rather than a
					// list.
					if ( MoneyCostPointer == null ) MoneyCostPointer = ROGameLibs.Ptr2Value.SequenceToMSeq( new ROGameLibs.IntSequence( ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5) ) );
					return MoneyCostPointer;
				}
			}

			string BarberFramePointer;
			public string BarberFrame
			{
				get
				{
					if ( BarberStyleTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberFrame out of index, rowNum={0}", _rowNum );
					}
					if ( BarberFramePointer == null ) BarberFramePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
					return BarberFramePointer;
				}
			}

		}

		public override string FileName
		{
			get{
				return "BarberStyleTable";
			}
		}

		public override void OnClear()
		{
			// Dropped before base.OnClear runs; the next indexed read then sizes a new array from
			// the current Size.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByBarberStyleID( int key)
		{
			// With no rows, null is returned before the native key lookup is called.
			if(Size == 0)
			{
				return null;
			}
			int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			// Only a non-negative row number is passed on, through the uint indexer and its cache;
			// any other result gives null.
			if( rowNum >= 0)
			{
				return this[(uint)rowNum];
			}
			return null;
		}
	}
}
