/*
 * Gives typed, lazily cached access to the rows of a native-backed ornament table held by the
 * IMCppTable base, shared through one eagerly created instance. The indexers allocate a per-row
 * cache on first use and build each RowData only when its slot is requested. Each RowData reads a
 * column from the native row only on the first access to that property. GetByOrnamentID asks the
 * native table for the row position of a key and then goes through the indexer. No managed lookup
 * map is kept, so OnClear only has to drop the row cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	public class OrnamentTable : IMCppTable
	{
		private static readonly OrnamentTable _singleton = new OrnamentTable();
		public static OrnamentTable singleton
		{
			get
			{
				return _singleton;
			}
		}
		/// <summary>
		/// Runs only while _rows is null. Outside game running mode, it first loads an unloaded
		/// table by file name so Size is meaningful, then allocates one empty slot per row.
		/// </summary>
		private void InitRows()
		{
			if(_rows != null)
			{
				return;
			}
			if(!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}
			uint size = Size;
			_rows = new RowData[size];
		}
		/// <summary>
		/// Negative indices are stopped here: cast to uint, -1 would become 4294967295 and be
		/// reported against Size instead.
		/// </summary>
		public RowData this[int idx]
		{
			get
			{
				if(idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		/// <summary>
		/// Range-checks against Size before allocating anything; a valid index yields the same
		/// RowData object on every call until OnClear.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				if(idx >= Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if(_rows == null)
				{
					InitRows();
				}
				if(_rows[(int)idx] == null)
				{
					_rows[(int)idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[(int)idx];
			}
		}
		public override string FileName
		{
			get
			{
				return "OrnamentTable";
			}
		}
		public override void OnClear()
		{
			// Only the row cache needs dropping, since lookups by ID are answered by the native
			// table. RowData objects already handed out keep their cached values.
			_rows = null;
			base.OnClear();
		}
		public RowData GetByOrnamentID(int key)
		{
			if(Size == 0)
			{
				return null;
			}
			// The native lookup returns the row position for the key; the code treats any negative
			// result as no match and returns null.
			int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (idx < 0)
			{
				return null;
			}
			// Uses the int indexer, so a found position is range-checked and its RowData is
			// cached.
			return this[idx];
		}
		private RowData[] _rows = null;
		/// <summary>
		/// Each property checks the row number against the current Size, logging an error but still
		/// reading. It then fetches its column once and caches it in a nullable or reference field.
		/// </summary>
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set;}
			private uint _rowNum = 0;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			public int OrnamentID
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("OrnamentID out of index, rowNum={0}", this._rowNum);
                    }
				if(!OrnamentIDPointer.HasValue) OrnamentIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return OrnamentIDPointer.Value;
				}
			}
			int? OrnamentIDPointer = null;
			public string OrnamentName
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("OrnamentName out of index, rowNum={0}", this._rowNum);
                    }
				if (OrnamentNamePointer == null)
				{
 					// Column 1 stores a string pool index, not text; the text is looked up once
 					// through StringPoolManager.
 					uint idx = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
					OrnamentNamePointer = StringPoolManager.singleton.GetString(idx);
				}
					return OrnamentNamePointer;
				}
			}
			string OrnamentNamePointer = null;
			public int OrnamentType
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("OrnamentType out of index, rowNum={0}", this._rowNum);
                    }
				if(!OrnamentTypePointer.HasValue) OrnamentTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					return OrnamentTypePointer.Value;
				}
			}
			int? OrnamentTypePointer = null;
			public string OrnamentFrame
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("OrnamentFrame out of index, rowNum={0}", this._rowNum);
                    }
				if (OrnamentFramePointer == null)
				{
 					// Columns 3 and 4 are read directly as strings. A null result is not cached,
 					// so the column would be read again on the next call.
 					OrnamentFramePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);					
				}
					return OrnamentFramePointer;
				}
			}
			string OrnamentFramePointer = null;
			public string Coloration
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Coloration out of index, rowNum={0}", this._rowNum);
                    }
				if (ColorationPointer == null)
				{
 					ColorationPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);					
				}
					return ColorationPointer;
				}
			}
			string ColorationPointer = null;
			public bool UsedForPreview
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("UsedForPreview out of index, rowNum={0}", this._rowNum);
                    }
				// Column 5 is the only bool column; caching it in a bool? keeps false apart from
				// not yet read.
				if(!UsedForPreviewPointer.HasValue) UsedForPreviewPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 5);
					return UsedForPreviewPointer.Value;
				}
			}
			bool? UsedForPreviewPointer = null;
			public MSeqList<int> ResolveAmount
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ResolveAmount out of index, rowNum={0}", this._rowNum);
                    }
				// Column 6 is converted from an int sequence vector to an MSeqList on first
				// access, and that same list is returned afterwards.
				if (ResolveAmountPointer == null) ResolveAmountPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
					return ResolveAmountPointer;
				}
			}
			MSeqList<int> ResolveAmountPointer = null;
			public int ExpendZeny
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ExpendZeny out of index, rowNum={0}", this._rowNum);
                    }
				if(!ExpendZenyPointer.HasValue) ExpendZenyPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
					return ExpendZenyPointer.Value;
				}
			}
			int? ExpendZenyPointer = null;
			public int ItemQuality
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ItemQuality out of index, rowNum={0}", this._rowNum);
                    }
				if(!ItemQualityPointer.HasValue) ItemQualityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
					return ItemQualityPointer.Value;
				}
			}
			int? ItemQualityPointer = null;
			public int ItemGrade
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ItemGrade out of index, rowNum={0}", this._rowNum);
                    }
				if(!ItemGradePointer.HasValue) ItemGradePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
					return ItemGradePointer.Value;
				}
			}
			int? ItemGradePointer = null;
			public int SortID
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SortID out of index, rowNum={0}", this._rowNum);
                    }
				if(!SortIDPointer.HasValue) SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
					return SortIDPointer.Value;
				}
			}
			int? SortIDPointer = null;
			public int IsShare
			{
				get
				{
                    if (OrnamentTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsShare out of index, rowNum={0}", this._rowNum);
                    }
				// IsShare is read from column 11 as an int, not as a bool like UsedForPreview.
				if(!IsSharePointer.HasValue) IsSharePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
					return IsSharePointer.Value;
				}
			}
			int? IsSharePointer = null;
		}
	}
}
