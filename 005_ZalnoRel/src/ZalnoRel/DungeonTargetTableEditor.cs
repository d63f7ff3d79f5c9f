/*
 * Reads dungeon target rows from a native table, caching each row object and each column value
 * after first use. The uint indexer is the single place where rows are created. The int indexer
 * and GetByID both funnel into it, so every path shares one bounds check and one cache. Column
 * values arrive as an int, a double vector, a string-pool handle and a float sequence, each
 * converted once.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class DungeonTargetTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			System.Nullable<int> _internal_oIDPointer;
			double[] _internal_oTargetPointer;
			string _internal_oTargetDesPointer;
			MSeq<float> _internal_oGuidePosPointer;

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
			public double[] Target{
				get{
					if (_internal_oTargetPointer == null) {
						_internal_oTargetPointer = Ptr2Value.VectorToArray(new DoubleVector(RowDataProxy.GetValueDoubleVector (RowDataPtr, 1)));
					}
					return _internal_oTargetPointer;
				}
			}
			public string TargetDes{
				get{
					if (_internal_oTargetDesPointer == null) {
						// Column 2 holds a handle into the shared string pool, not the text
						// itself. The resolved string is cached, so the pool is asked only once
						// per row unless it returns null.
						var strHandle = RowDataProxy.GetValueUInt (RowDataPtr, 2);;
						_internal_oTargetDesPointer = MSingleton<StringPoolManager>.singleton.GetString(strHandle);
					}
					return _internal_oTargetDesPointer;
				}
			}
			public MSeq<float> GuidePos{
				get{
					if (_internal_oGuidePosPointer == null) {
						// The float sequence is wrapped in an MSeq once, and that same MSeq is
						// handed to every caller.
						_internal_oGuidePosPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence (RowDataPtr, 3)));
					}
					return _internal_oGuidePosPointer;
				}
			}
		}
		public static DungeonTargetTableEditor singleton { get{ return _singleton; }}
		static readonly DungeonTargetTableEditor _singleton = new DungeonTargetTableEditor ();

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
				// Negatives are caught here because casting -1 to uint gives 4294967295. The uint
				// indexer would still reject that, but it would log a misleading size message.
				if (idx < 0) {
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}

				return this[(uint)idx];
			}
		}

		public RowData this[uint idx] {
			get {
				// For example, with Size 5, idx 5 logs and returns null, while idx 4 is the last
				// valid row.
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
				return "DungeonTargetTable";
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
				return null;
			}

      int rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
      // A negative row index from the lookup means no row has this key, and the method returns
      // null.
      if (rowIdx >= 0)
      {
        return this[rowIdx];
      }
      return null;
    }

	}
}
