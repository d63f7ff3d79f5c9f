/*
 * Gives read access to the rows of the native "BarberTable" through one shared instance. Rows are
 * found by position through the int and uint indexers, or by integer key through GetByBarberID.
 * Both routes end in the uint indexer, which checks bounds, creates the _rows array on demand and
 * builds at most one RowData per position. A RowData fetches its native row once and reads each of
 * its nineteen columns by fixed position, converting and caching a column the first time it is
 * read. Most columns are read directly. Column 1 instead holds a number that is resolved to text
 * through StringPoolManager. OnClear throws away the row array so that later reads rebuild it.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class BarberTable : IMCppTable
	{
		/// <summary>
		/// The single shared instance; its _rows cache is shared by every caller.
		/// </summary>
		private static readonly BarberTable _singleton = new BarberTable();
		public static BarberTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		/// <summary>
		/// Holds at most one RowData per position; null until first use and again after OnClear.
		/// </summary>
		private RowData[] _rows = null;
		private void InitRows()
		{
			if ( this._rows != null ) {
				return;
			}
			// When not in game-running mode and not yet loaded, the file is read here, so that
			// Size reflects the loaded table before the array is sized.
			if ( !MGameContext.singleton.IsGameRunningMode && !IsLoaded ) {
				MCppTableLoader.singleton.ReadFile( FileName, true );
			}
			var size = Size;
			// Size is cast to int for the array length; each slot starts null.
			_rows = new RowData[(int)size];
		}

		public RowData this[int idx]
		{
			get
			{
				// Without this check the cast below would turn -1 into 4294967295, which would be
				// reported only as too large.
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
				// Any position at or above Size writes to the error log and returns null; nothing
				// is thrown.
				if(idx >= Size)
				{
					MDebug.singleton.AddErrorLogF( "{0} get idx[{1}] >= size[{2}]", FileName, idx, Size );
					return null;
				}
				// Created after the bounds check, so only valid requests call InitRows.
				if ( _rows == null ) {
					InitRows();
				}
				// Built on first request and reused afterwards, so this[2] and GetByBarberID for
				// the key stored in row 2 return the same object.
				if ( _rows[idx] == null )
				{
					_rows[idx] = new RowData( idx, tableDataPtr );
				}
				return _rows[idx];
			}
		}

		/// <summary>
		/// Wraps one native row. Each property pairs a cache field (a nullable for value types, a
		/// reference for strings and sequences) with a getter that fills it from the row on first
		/// read.
		/// </summary>
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			uint _rowNum = 0;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				// The native row handle is taken once here and used by every getter.
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			int? BarberIDPointer;
			public int BarberID
			{
				get
				{
					// This size check writes to the error log only; the value is still read and
					// cached after it.
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberID out of index, rowNum={0}", _rowNum );
					}
					// Column 0, stored as a nullable so that a 0 in the table is cached like any
					// other value.
					if ( BarberIDPointer == null ) BarberIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return BarberIDPointer.Value;
				}
			}

			string BarberNamePointer;
			public string BarberName
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberName out of index, rowNum={0}", _rowNum );
					}
					// The name is looked up only once; the resolved string is kept for later
					// reads.
					if ( BarberNamePointer == null ) {
						// Column 1 is read as a uint and passed to StringPoolManager, which
						// returns the text, rather than being read as a string itself.
						var strIDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
						BarberNamePointer = MSingleton<StringPoolManager>.singleton.GetString(strIDPointer);
					}
					return BarberNamePointer;
				}
			}

			string BarberAtlasPointer;
			public string BarberAtlas
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberAtlas out of index, rowNum={0}", _rowNum );
					}
					// Strings read directly, as here in column 2, use null as the "not yet read"
					// marker.
					if ( BarberAtlasPointer == null ) BarberAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
					return BarberAtlasPointer;
				}
			}

			string BarberIconPointer;
			public string BarberIcon
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberIcon out of index, rowNum={0}", _rowNum );
					}
					if ( BarberIconPointer == null ) BarberIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
					return BarberIconPointer;
				}
			}

			int? SexLimitPointer;
			public int SexLimit
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "SexLimit out of index, rowNum={0}", _rowNum );
					}
					if ( SexLimitPointer == null ) SexLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
					return SexLimitPointer.Value;
				}
			}

			int? SortIDPointer;
			public int SortID
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "SortID out of index, rowNum={0}", _rowNum );
					}
					if ( SortIDPointer == null ) SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
					return SortIDPointer.Value;
				}
			}

			string BarberModelPointer;
			public string BarberModel
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberModel out of index, rowNum={0}", _rowNum );
					}
					if ( BarberModelPointer == null ) BarberModelPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
					return BarberModelPointer;
				}
			}

			MSeq<int> BarberPricePointer;
			public MSeq<int> BarberPrice
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberPrice out of index, rowNum={0}", _rowNum );
					}
					// Column 7 is an int sequence, turned into an MSeq the first time it is read
					// and returned as the same object after that.
					if ( BarberPricePointer == null ) BarberPricePointer = ROGameLibs.Ptr2Value.SequenceToMSeq( new ROGameLibs.IntSequence( ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 7) ) );
					return BarberPricePointer;
				}
			}

			string BarberFramePointer;
			public string BarberFrame
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "BarberFrame out of index, rowNum={0}", _rowNum );
					}
					if ( BarberFramePointer == null ) BarberFramePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
					return BarberFramePointer;
				}
			}

			int? SpecialColorPointer;
			public int SpecialColor
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "SpecialColor out of index, rowNum={0}", _rowNum );
					}
					if ( SpecialColorPointer == null ) SpecialColorPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
					return SpecialColorPointer.Value;
				}
			}

			bool? UsedForCreatePointer;
			public bool UsedForCreate
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "UsedForCreate out of index, rowNum={0}", _rowNum );
					}
					// Column 10 is read as a bool; the nullable lets a stored false be cached.
					if ( UsedForCreatePointer == null ) UsedForCreatePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 10);
					return UsedForCreatePointer.Value;
				}
			}

			uint? MaskPointer;
			public uint Mask
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "Mask out of index, rowNum={0}", _rowNum );
					}
					// Column 11 is read as an unsigned int rather than an int.
					if ( MaskPointer == null ) MaskPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 11);
					return MaskPointer.Value;
				}
			}

			bool? HidePointer;
			public bool Hide
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "Hide out of index, rowNum={0}", _rowNum );
					}
					if ( HidePointer == null ) HidePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 12);
					return HidePointer.Value;
				}
			}

			int? CollectionScoreLimitPointer;
			public int CollectionScoreLimit
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "CollectionScoreLimit out of index, rowNum={0}", _rowNum );
					}
					if ( CollectionScoreLimitPointer == null ) CollectionScoreLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13);
					return CollectionScoreLimitPointer.Value;
				}
			}

			int? AchievementPointLimitPointer;
			public int AchievementPointLimit
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "AchievementPointLimit out of index, rowNum={0}", _rowNum );
					}
					if ( AchievementPointLimitPointer == null ) AchievementPointLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14);
					return AchievementPointLimitPointer.Value;
				}
			}

			int? AchievementLimitPointer;
			public int AchievementLimit
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "AchievementLimit out of index, rowNum={0}", _rowNum );
					}
					if ( AchievementLimitPointer == null ) AchievementLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15);
					return AchievementLimitPointer.Value;
				}
			}

			int? TaskLimitPointer;
			public int TaskLimit
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "TaskLimit out of index, rowNum={0}", _rowNum );
					}
					if ( TaskLimitPointer == null ) TaskLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
					return TaskLimitPointer.Value;
				}
			}

			int? AchievementLevelLimitPointer;
			public int AchievementLevelLimit
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "AchievementLevelLimit out of index, rowNum={0}", _rowNum );
					}
					if ( AchievementLevelLimitPointer == null ) AchievementLevelLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
					return AchievementLevelLimitPointer.Value;
				}
			}

			MSeq<int> UseItemPointer;
			public MSeq<int> UseItem
			{
				get
				{
					if ( BarberTable.singleton.Size <= _rowNum )
					{
						MDebug.singleton.AddErrorLogF( "UseItem out of index, rowNum={0}", _rowNum );
					}
					// The last column, 18, is read the same way as column 7.
					if ( UseItemPointer == null ) UseItemPointer = ROGameLibs.Ptr2Value.SequenceToMSeq( new ROGameLibs.IntSequence( ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 18) ) );
					return UseItemPointer;
				}
			}

		}

		public override string FileName
		{
			get{
				return "BarberTable";
			}
		}

		public override void OnClear()
		{
			// Clearing the array does not touch RowData objects already returned, which keep their
			// cached values.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByBarberID( int key)
		{
			// An empty table gives null before the native lookup is called.
			if(Size == 0)
			{
				return null;
			}
			// The native lookup turns the key into a row number. A negative result gives null. A
			// result such as 4 is read through this[4u], so it shares the bounds check and the row
			// cache.
			int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if( rowNum >= 0)
			{
				return this[(uint)rowNum];
			}
			return null;
		}
	}
}
