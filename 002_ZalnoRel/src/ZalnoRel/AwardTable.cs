/*
 * Gives read access to the rows of the native table named "AwardTable" through one shared
 * instance. Callers reach a row by position through the two indexers, or by key through
 * GetByAwardId, which turns the key into a position and then uses the same indexer. Each position
 * is wrapped once in a RowData stored in _rows. Each RowData reads a column from its native row,
 * by fixed column position, the first time that column is asked for and keeps the converted value.
 * OnClear drops the row array, so the next indexed read rebuilds it through InitRows.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class AwardTable : IMCppTable
	{
		/// <summary>
		/// Created when the class is first used; every caller shares this instance and its row
		/// cache.
		/// </summary>
		private static readonly AwardTable _singleton = new AwardTable();
		public static AwardTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		/// <summary>
		/// One slot per table row, filled lazily; null until the first indexed read, and null again
		/// after OnClear.
		/// </summary>
		private RowData[] _rows = null;
		private void InitRows()
		{
			if ( this._rows != null ) {
				return;
			}
			// Outside game-running mode the table may not be loaded yet, so it is read here before
			// Size is used to size the array.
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
				// Checked before the cast because (uint)-1 would become 4294967295, which the uint
				// indexer would reject only as too large.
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
				// Out-of-range positions write to the error log and return null instead of
				// throwing, so callers must handle null.
				if(idx >= Size)
				{
					MDebug.singleton.AddErrorLogF( "{0} get idx[{1}] >= size[{2}]", FileName, idx, Size );
					return null;
				}
				if ( _rows == null ) {
					InitRows();
				}
				// A RowData is built only the first time its position is asked for, so this[3]
				// read twice returns the same object.
				if ( _rows[idx] == null )
				{
					_rows[idx] = new RowData( idx, tableDataPtr );
				}
				return _rows[idx];
			}
		}

		/// <summary>
		/// Wraps one native row. Every property fills a nullable or reference cache field from the
		/// row on first read and returns that field afterwards.
		/// </summary>
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			uint _rowNum = 0;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			int? AwardIdPointer;
			public int AwardId
			{
				get
				{
					// This size check only writes to the error log; the column is still read after
					// it.
					if ( AwardTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "AwardId out of index, rowNum={0}", _rowNum );
					}
					// A nullable int is used so that a stored 0 still counts as already read.
					if ( AwardIdPointer == null ) AwardIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return AwardIdPointer.Value;
				}
			}

			int? AwardTypePointer;
			public int AwardType
			{
				get
				{
					if ( AwardTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "AwardType out of index, rowNum={0}", _rowNum );
					}
					if ( AwardTypePointer == null ) AwardTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return AwardTypePointer.Value;
				}
			}

			int[] PackIdsPointer;
			public int[] PackIds
			{
				get
				{
					if ( AwardTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "PackIds out of index, rowNum={0}", _rowNum );
					}
					// Column 2 is converted to an int[] on first read, and the same array object
					// is returned on every later read, so a change one caller makes to it is seen
					// by the next.
					if ( PackIdsPointer == null ) PackIdsPointer = ROGameLibs.Ptr2Value.VectorToArray( new ROGameLibs.IntVector( ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2) ) );
					return PackIdsPointer;
				}
			}

			double[] PackRatesPointer;
			public double[] PackRates
			{
				get
				{
					if ( AwardTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "PackRates out of index, rowNum={0}", _rowNum );
					}
					// Read the same way as column 2, but as doubles.
					if ( PackRatesPointer == null ) PackRatesPointer = ROGameLibs.Ptr2Value.VectorToArray( new ROGameLibs.DoubleVector( ROGameLibs.RowDataProxy.GetValueDoubleVector(RowDataPtr, 3) ) );
					return PackRatesPointer;
				}
			}

			int? PreviewTypePointer;
			public int PreviewType
			{
				get
				{
					if ( AwardTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "PreviewType out of index, rowNum={0}", _rowNum );
					}
					if ( PreviewTypePointer == null ) PreviewTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
					return PreviewTypePointer.Value;
				}
			}

			MSeqList<int> PreviewItemPointer;
			public MSeqList<int> PreviewItem
			{
				get
				{
					if ( AwardTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "PreviewItem out of index, rowNum={0}", _rowNum );
					}
					// Column 5 holds a vector of int sequences, turned into an MSeqList once per
					// RowData.
					if ( PreviewItemPointer == null ) PreviewItemPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList( new ROGameLibs.IntSequenceVector( ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5) ) );
					return PreviewItemPointer;
				}
			}

			int? PreviewNumPointer;
			public int PreviewNum
			{
				get
				{
					if ( AwardTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "PreviewNum out of index, rowNum={0}", _rowNum );
					}
					if ( PreviewNumPointer == null ) PreviewNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
					return PreviewNumPointer.Value;
				}
			}

			int? PreviewCountPointer;
			public int PreviewCount
			{
				get
				{
					if ( AwardTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "PreviewCount out of index, rowNum={0}", _rowNum );
					}
					if ( PreviewCountPointer == null ) PreviewCountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
					return PreviewCountPointer.Value;
				}
			}

			string PreviewLuaFunctionPointer;
			public string PreviewLuaFunction
			{
				get
				{
					if ( AwardTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "PreviewLuaFunction out of index, rowNum={0}", _rowNum );
					}
					// For strings, null is the "not yet read" marker.
					if ( PreviewLuaFunctionPointer == null ) PreviewLuaFunctionPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
					return PreviewLuaFunctionPointer;
				}
			}

		}

		public override string FileName
		{
			get{
				return "AwardTable";
			}
		}

		public override void OnClear()
		{
			// RowData objects already handed out keep their cached values; only reads made after
			// this build new ones.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByAwardId( int key)
		{
			// An empty table returns null without calling the native lookup.
			if(Size == 0)
			{
				return null;
			}
			int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			// A negative row number yields null. A row number such as 5 goes through this[5u],
			// which applies the bounds check and the row cache.
			if( rowNum >= 0)
			{
				return this[(uint)rowNum];
			}
			return null;
		}
	}
}
