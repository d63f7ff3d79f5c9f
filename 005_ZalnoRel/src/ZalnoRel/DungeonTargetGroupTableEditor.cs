/*
 * Gives cached, read-only access to the rows of a native dungeon target group table. RowData
 * objects are made lazily, one per row index, and each reads its columns only when first asked.
 * GetByID turns a key into a row index through TableDataProxy, then uses the same bounds-checked
 * indexer. OnClear drops the cache so that rows are rebuilt on the next access.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class DungeonTargetGroupTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			/// <summary>
			/// Nullable, so that an ID of 0 still counts as read and is not fetched again.
			/// </summary>
			System.Nullable<int> _internal_oIDPointer;
			int[] _internal_oTargetsPointer;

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
			public int[] Targets{
				get{
					if (_internal_oTargetsPointer == null) {
						// Column 1 is converted to a managed array once. Every later call returns
						// that same instance, so a change made by one caller is seen by all
						// others.
						_internal_oTargetsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector (RowDataPtr, 1)));
					}
					return _internal_oTargetsPointer;
				}
			}
		}
		public static DungeonTargetGroupTableEditor singleton { get{ return _singleton; }}
		static readonly DungeonTargetGroupTableEditor _singleton = new DungeonTargetGroupTableEditor ();

		RowData[] _rows;
		void InitRows() {
			if (_rows != null) {
				return;
			}
			// The array length is fixed at the Size read here, and only OnClear resets it.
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
					_rows [idx] = new RowData (idx, tableDataPtr);
				}
				return _rows [idx];
			}
		}

		public override string FileName {
			get {
				return "DungeonTargetGroupTable";
			}
		}

		public override void OnClear ()
		{
			_rows = null;
			base.OnClear ();
		}

    public RowData GetByID(int key)
    {
			// An empty table returns null without querying the native lookup.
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
