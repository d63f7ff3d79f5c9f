/*
 * Gives typed, cached access to the rows of the "ExpressionTable" data table through a single
 * shared instance. A row is reached by position or by its integer ID, built on first request and
 * stored in _rows. Its ID and two string columns are read from the native row only when first
 * asked for.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class ExpressionTableEditor : IMCppEditorTable
	{
		private static readonly ExpressionTableEditor _singleton = new ExpressionTableEditor();
		public static ExpressionTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		private RowData[] _rows;
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			private int? IDPointer;
			public int ID {
				get {
					if (IDPointer == null) {
							IDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}
			private string AtlasPointer;
			public string Atlas {
				get {
					if (AtlasPointer == null) {
							// A null field means the column has not been read yet, so it is
							// fetched on first access and reused after that.
							AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 1);
					}
					return AtlasPointer;
				}
			}
			private string ExpressionNamePointer;
			public string ExpressionName {
				get {
					if (ExpressionNamePointer == null) {
							ExpressionNamePointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 2);
					}
					return ExpressionNamePointer;
				}
			}
		}
		private void InitRows()
		{
			if (_rows != null) { return; }
			var rowCount = Size;
			_rows = new RowData[rowCount];
		}
		public RowData this[int idx]
		{
			get
			{
				// Negative indexes are logged and answered with null; any other value is cast to
				// uint and goes through the bounds-checked indexer.
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		public RowData this[uint idx]
		{
			get
			{
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				// The array is allocated here, after the bounds check, so its length matches the
				// Size seen at this call.
				if (_rows == null)
				{
					InitRows();
				}
				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "ExpressionTable";
			}
		}
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
      public RowData GetByID(int key)
      {
         if (Size == 0)
         {
            return null;
         }
         int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
         if (index >= 0)
         {
            return this[index];
         }
         return null;
      }
	}
}
