/*
 * Gives cached access to rows of the native element attribute table. The uint indexer creates each
 * RowData on first request. The int indexer and GetByAttrId both route through it, so there is one
 * bounds check and one cache. Three text columns are handles resolved through StringPoolManager,
 * while Colour is read as a plain string.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class ElementAttrEditor : IMCppEditorTable
	{
		public class RowData
		{
			/// <summary>
			/// Nullable, so that an AttrId of 0 is cached rather than re-read on each call.
			/// </summary>
			System.Nullable<int> _internal_oAttrIdPointer;
			string _internal_oTextPointer;
			string _internal_oColourPointer;
			string _internal_oColourTextPointer;
			string _internal_oColourTextDefencePointer;

			TableDataRowValue RowDataPtr{ get; set; }

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow (tableDataPtr, rowNum);
			}

			public int AttrId{
				get{
					if (_internal_oAttrIdPointer.HasValue == false) {
						_internal_oAttrIdPointer = RowDataProxy.GetValueInt (RowDataPtr, 0);
					}
					return _internal_oAttrIdPointer.Value;
				}
			}
			public string Text{
				get{
					if (_internal_oTextPointer == null) {
						// Column 1 stores a pool handle. The text comes from the string pool
						// singleton and is then cached here.
						var strHandle = RowDataProxy.GetValueUInt (RowDataPtr, 1);;
						_internal_oTextPointer = MSingleton<StringPoolManager>.singleton.GetString(strHandle);
					}
					return _internal_oTextPointer;
				}
			}
			public string Colour{
				get{
					if (_internal_oColourPointer == null) {
						// Column 2 is read directly as a string, not through the pool as columns
						// 1, 3 and 4 are.
						_internal_oColourPointer = RowDataProxy.GetValueString (RowDataPtr, 2);
					}
					return _internal_oColourPointer;
				}
			}
			public string ColourText{
				get{
					if (_internal_oColourTextPointer == null) {
						var strHandle = RowDataProxy.GetValueUInt (RowDataPtr, 3);;
						_internal_oColourTextPointer = MSingleton<StringPoolManager>.singleton.GetString(strHandle);
					}
					return _internal_oColourTextPointer;
				}
			}
			public string ColourTextDefence{
				get{
					if (_internal_oColourTextDefencePointer == null) {
						// Column 4 is a separate pool handle from column 3, so the two strings are
						// resolved and cached independently.
						var strHandle = RowDataProxy.GetValueUInt (RowDataPtr, 4);;
						_internal_oColourTextDefencePointer = MSingleton<StringPoolManager>.singleton.GetString(strHandle);
					}
					return _internal_oColourTextDefencePointer;
				}
			}
		}
		public static ElementAttrEditor singleton { get{ return _singleton; }}
		/// <summary>
		/// Created once at type initialization. All callers share this instance and its _rows
		/// cache.
		/// </summary>
		static readonly ElementAttrEditor _singleton = new ElementAttrEditor ();

		RowData[] _rows;
		void InitRows() {
			if (_rows != null) {
				return;
			}
			uint len = this.Size;
			// Slots start as null and are filled one by one by the uint indexer, not all at once.
			_rows = new RowData[len];
		}
		public RowData this[int idx]
		{
			get {
				if (idx < 0) {
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}

				// The negative check above keeps a value such as -1 from becoming 4294967295
				// through this cast.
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
					_rows [idx] = new RowData (idx, tableDataPtr);
				}
				return _rows [idx];
			}
		}

		public override string FileName {
			get {
				return "ElementAttr";
			}
		}

		public override void OnClear ()
		{
			_rows = null;
			base.OnClear ();
		}

    public RowData GetByAttrId(int key)
    {
			if (Size == 0) {
				return null;
			}

      // The native lookup returns a row index. A negative value means the key was not found, and
      // the method then returns null.
      int rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
      if (rowIdx >= 0)
      {
        return this[rowIdx];
      }
      return null;
    }

	}
}
