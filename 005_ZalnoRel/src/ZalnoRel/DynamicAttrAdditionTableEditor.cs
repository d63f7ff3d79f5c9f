/*
 * Wraps the native dynamic attribute addition table, building one RowData per row index on demand
 * and caching it in _rows. Each RowData keeps the native row handle it got in its constructor and
 * reads columns from it lazily. Lookup by key resolves a row index first, then reuses the indexer,
 * so keyed and positional access return the same cached object.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class DynamicAttrAdditionTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			System.Nullable<int> _internal_oIDPointer;
			System.Nullable<int> _internal_oBuffIdPointer;
			/// <summary>
			/// The jagged array comes from column 1, while BuffId reads column 2, so property order
			/// here does not follow column order.
			/// </summary>
			int[][] _internal_oConcatenate_1Pointer;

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
			public int BuffId{
				get{
					if (_internal_oBuffIdPointer.HasValue == false) {
						_internal_oBuffIdPointer = RowDataProxy.GetValueInt (RowDataPtr, 2);
					}
					return _internal_oBuffIdPointer.Value;
				}
			}
			public int[][] Concatenate_1{
				get{
					if (_internal_oConcatenate_1Pointer == null) {
						// Each inner vector becomes its own int array. The outer array is cached,
						// so the nested data is converted only on the first call.
						_internal_oConcatenate_1Pointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector (RowDataPtr, 1)));
					}
					return _internal_oConcatenate_1Pointer;
				}
			}
		}
		public static DynamicAttrAdditionTableEditor singleton { get{ return _singleton; }}
		/// <summary>
		/// Created once when the type initializes; every access through singleton shares its row
		/// cache.
		/// </summary>
		static readonly DynamicAttrAdditionTableEditor _singleton = new DynamicAttrAdditionTableEditor ();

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
					return null;
				}

				if (_rows == null) {
					InitRows ();
				}
				if (_rows [idx] == null) {
					// The first request for an index builds its RowData; later requests return the
					// same object. For example, this[3] twice gives one instance.
					_rows [idx] = new RowData (idx, tableDataPtr);
				}
				return _rows [idx];
			}
		}

		public override string FileName {
			get {
				return "DynamicAttrAdditionTable";
			}
		}

		public override void OnClear ()
		{
			// With the cache nulled, the next indexer call allocates a new array sized from the
			// Size at that time.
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
