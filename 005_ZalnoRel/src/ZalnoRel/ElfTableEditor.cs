/*
 * Reads rows of the native elf table through a lazily filled cache of RowData objects, one per row
 * index. Each RowData keeps the row handle from its constructor and converts each of its five
 * columns only on first access. GetByID maps a key to a row index, then uses the bounds-checked
 * indexer. OnClear empties the cache so that later calls rebuild rows.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class ElfTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			/// <summary>
			/// Nullable, so that a stored 0 still counts as already read.
			/// </summary>
			System.Nullable<int> _internal_oIDPointer;
			System.Nullable<int> _internal_oElfTypeIDPointer;
			System.Nullable<int> _internal_oTypePointer;
			string _internal_oParamsPointer;
			int[] _internal_oAwardIDPointer;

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
			public int ElfTypeID{
				get{
					if (_internal_oElfTypeIDPointer.HasValue == false) {
						_internal_oElfTypeIDPointer = RowDataProxy.GetValueInt (RowDataPtr, 1);
					}
					return _internal_oElfTypeIDPointer.Value;
				}
			}
			public int Type{
				get{
					if (_internal_oTypePointer.HasValue == false) {
						_internal_oTypePointer = RowDataProxy.GetValueInt (RowDataPtr, 2);
					}
					return _internal_oTypePointer.Value;
				}
			}
			public string Params{
				get{
					if (_internal_oParamsPointer == null) {
						// Column 3 is returned as the raw string. A null result is fetched again
						// on every call, because null is also the "unread" marker.
						_internal_oParamsPointer = RowDataProxy.GetValueString (RowDataPtr, 3);
					}
					return _internal_oParamsPointer;
				}
			}
			public int[] AwardID{
				get{
					if (_internal_oAwardIDPointer == null) {
						// The int vector from column 4 becomes an array once. Callers all get this
						// same array object.
						_internal_oAwardIDPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector (RowDataPtr, 4)));
					}
					return _internal_oAwardIDPointer;
				}
			}
		}
		public static ElfTableEditor singleton { get{ return _singleton; }}
		static readonly ElfTableEditor _singleton = new ElfTableEditor ();

		RowData[] _rows;
		void InitRows() {
			if (_rows != null) {
				return;
			}
			uint len = this.Size;
			// The length is taken from Size once. The array stays that length until OnClear sets
			// _rows back to null.
			_rows = new RowData[len];
		}
		public RowData this[int idx]
		{
			get {
				if (idx < 0) {
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}

				// Non-negative ints are passed on as uint, so both indexers share the same cache
				// and size check.
				return this[(uint)idx];
			}
		}

		public RowData this[uint idx] {
			get {
				if (idx >= this.Size) {
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
					return null;
				}

				if (_rows == null) {
					InitRows ();
				}
				if (_rows [idx] == null) {
					// The first access to an index creates its RowData; later accesses reuse it.
					// For example, this[0] then this[0u] give the same object.
					_rows [idx] = new RowData (idx, tableDataPtr);
				}
				return _rows [idx];
			}
		}

		public override string FileName {
			get {
				return "ElfTable";
			}
		}

		public override void OnClear ()
		{
			_rows = null;
			base.OnClear ();
		}

    public RowData GetByID(int key)
    {
			if (Size == 0) {
				// An empty table short-circuits to null before the native key lookup.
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
