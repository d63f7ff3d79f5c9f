/*
 * Serves rows of the native elf type table as cached RowData objects, built one index at a time by
 * the uint indexer. Each row reads its twelve columns, 0 through 11, lazily from its native row
 * handle. Name and Description come from string-pool handles, and the other text columns are plain
 * strings. GetByID resolves a key to a row index, and OnClear resets the cache so the next access
 * rebuilds it.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class ElfTypeTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			System.Nullable<int> _internal_oIDPointer;
			/// <summary>
			/// Columns that hold pool handles still cache the final string in a string field, not
			/// the handle.
			/// </summary>
			string _internal_oNamePointer;
			System.Nullable<int> _internal_oSortIDPointer;
			string _internal_oShowAnimPointer;
			string _internal_oShowBGPointer;
			string _internal_oDescriptionPointer;
			/// <summary>
			/// Nullable int fields let values such as 0 be cached. String fields use null as the
			/// "unread" marker.
			/// </summary>
			System.Nullable<int> _internal_oEntityIDPointer;
			string _internal_oAtlasPointer;
			string _internal_oIconPointer;
			string _internal_oAtlas2Pointer;
			string _internal_oIcon2Pointer;
			System.Nullable<int> _internal_oAchievementIDPointer;

			TableDataRowValue RowDataPtr{ get; set; }

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow (tableDataPtr, rowNum);
			}

			public int ID{
				get{
					if (_internal_oIDPointer.HasValue == false) {
						_internal_oIDPointer = RowDataProxy.GetValueInt (RowDataPtr, 0);
					}
					return _internal_oIDPointer.Value;
				}
			}
			public string Name{
				get{
					if (_internal_oNamePointer == null) {
						var strHandle = RowDataProxy.GetValueUInt (RowDataPtr, 1);;
						// The uint handle from column 1 is resolved by the string pool singleton
						// once. The text is then kept for later calls.
						_internal_oNamePointer = MSingleton<StringPoolManager>.singleton.GetString(strHandle);
					}
					return _internal_oNamePointer;
				}
			}
			public int SortID{
				get{
					if (_internal_oSortIDPointer.HasValue == false) {
						_internal_oSortIDPointer = RowDataProxy.GetValueInt (RowDataPtr, 2);
					}
					return _internal_oSortIDPointer.Value;
				}
			}
			public string ShowAnim{
				get{
					if (_internal_oShowAnimPointer == null) {
						// Column 3 is read straight from the row as a string, without going
						// through the pool.
						_internal_oShowAnimPointer = RowDataProxy.GetValueString (RowDataPtr, 3);
					}
					return _internal_oShowAnimPointer;
				}
			}
			public string ShowBG{
				get{
					if (_internal_oShowBGPointer == null) {
						_internal_oShowBGPointer = RowDataProxy.GetValueString (RowDataPtr, 4);
					}
					return _internal_oShowBGPointer;
				}
			}
			public string Description{
				get{
					if (_internal_oDescriptionPointer == null) {
						// Column 5 is another pool handle, resolved separately from Name.
						var strHandle = RowDataProxy.GetValueUInt (RowDataPtr, 5);;
						_internal_oDescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(strHandle);
					}
					return _internal_oDescriptionPointer;
				}
			}
			public int EntityID{
				get{
					if (_internal_oEntityIDPointer.HasValue == false) {
						_internal_oEntityIDPointer = RowDataProxy.GetValueInt (RowDataPtr, 6);
					}
					return _internal_oEntityIDPointer.Value;
				}
			}
			/// <summary>
			/// Atlas and Icon, in columns 7 and 8, and Atlas2 and Icon2, in columns 9 and 10, are
			/// four independent plain strings, each fetched on its own first read.
			/// </summary>
			public string Atlas{
				get{
					if (_internal_oAtlasPointer == null) {
						_internal_oAtlasPointer = RowDataProxy.GetValueString (RowDataPtr, 7);
					}
					return _internal_oAtlasPointer;
				}
			}
			public string Icon{
				get{
					if (_internal_oIconPointer == null) {
						_internal_oIconPointer = RowDataProxy.GetValueString (RowDataPtr, 8);
					}
					return _internal_oIconPointer;
				}
			}
			public string Atlas2{
				get{
					if (_internal_oAtlas2Pointer == null) {
						_internal_oAtlas2Pointer = RowDataProxy.GetValueString (RowDataPtr, 9);
					}
					return _internal_oAtlas2Pointer;
				}
			}
			public string Icon2{
				get{
					if (_internal_oIcon2Pointer == null) {
						_internal_oIcon2Pointer = RowDataProxy.GetValueString (RowDataPtr, 10);
					}
					return _internal_oIcon2Pointer;
				}
			}
			public int AchievementID{
				get{
					if (_internal_oAchievementIDPointer.HasValue == false) {
						// Column 11 is the last one this row reads.
						_internal_oAchievementIDPointer = RowDataProxy.GetValueInt (RowDataPtr, 11);
					}
					return _internal_oAchievementIDPointer.Value;
				}
			}
		}
		public static ElfTypeTableEditor singleton { get{ return _singleton; }}
		/// <summary>
		/// One shared instance is created at type initialization, and its row cache is common to
		/// all callers.
		/// </summary>
		static readonly ElfTypeTableEditor _singleton = new ElfTypeTableEditor ();

		RowData[] _rows;
		void InitRows() {
			if (_rows != null) {
				return;
			}
			uint len = this.Size;
			_rows = new RowData[len];
		}
		public RowData this[int idx]
		{
			get {
				if (idx < 0) {
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}

				return this[(uint)idx];
			}
		}

		public RowData this[uint idx] {
			get {
				if (idx >= this.Size) {
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
					// For example, with Size 3, idx 3 logs an error and returns null, and no row
					// array is allocated.
					return null;
				}

				if (_rows == null) {
					InitRows ();
				}
				if (_rows [idx] == null) {
					// The row is built with this table's handle and its own index, then stored so
					// that later requests return the same object.
					_rows [idx] = new RowData (idx, tableDataPtr);
				}
				return _rows [idx];
			}
		}

		public override string FileName {
			get {
				return "ElfTypeTable";
			}
		}

		public override void OnClear ()
		{
			// After this, the next indexer call allocates a fresh array from the current Size.
			_rows = null;
			base.OnClear ();
		}

    public RowData GetByID(int key)
    {
			if (Size == 0) {
				return null;
			}

      int rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
      if (rowIdx >= 0)
      {
        return this[rowIdx];
      }
      return null;
    }

	}
}
