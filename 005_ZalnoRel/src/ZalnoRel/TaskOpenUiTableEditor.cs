/*
 * Wraps a table loaded through IMCppEditorTable as one shared instance and exposes each row as a
 * RowData that reads a column from its row handle on first access and then keeps the value.
 * Callers reach a row by position through the indexers, or by book id through GetByBookId, which
 * maps the key to a position and goes through the same indexer. The row wrappers sit in an array
 * that is built lazily from Size and dropped by OnClear.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class TaskOpenUiTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			private string BookIdPointer;
			private Nullable<int> TypePointer;
			private string TextPointer;
			private TableDataRowValue RowDataPtr { get; set; }

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			public string BookId
			{
				get
				{
					if (BookIdPointer == null)
					{
						BookIdPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
					}
					return BookIdPointer;
				}
			}
			
			public int Type
			{
				get
				{
					if (TypePointer == null)
					{
						TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return TypePointer.Value;
				}
			}
			
			
			public string Text
			{
				get
				{
					if (TextPointer == null)
					{
						// Column 2 holds a string-pool id rather than text, and the pool resolves
						// that id to the returned string.
						var strId = RowDataProxy.GetValueUInt(RowDataPtr, 2);
						TextPointer = MSingleton<StringPoolManager>.singleton.GetString(strId);
					}
					return TextPointer;
				}
			}
			

			
		}
		private static readonly TaskOpenUiTableEditor _singleton = new TaskOpenUiTableEditor();
		
		public static TaskOpenUiTableEditor singleton
		{
			get { return _singleton; }
		}
		
		private RowData[] _rows;

		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			var size = Size;
			_rows = new RowData[size];
			return;
		}

		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return default(RowData);
				}

				return this[(uint) idx];
			}
		}
		
		public RowData this[uint idx]
		{
			get
			{
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return default(RowData);
				}

				if (_rows == null)
				{
					InitRows();
				}

				// Each slot is created once and then reused, so repeated reads of a row share its
				// cached column values.
				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData((uint)idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}
		
		public override string FileName
		{
			get { return "TaskOpenUiTable"; }
		}
		
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByBookId(string key)
		{
			// An empty table returns null without asking the proxy for a row.
			if (Size == 0)
			{
				return null;
			}
			var column = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);

			if (column >= 0)
			{
				return this[column];
			}

			return null;
		}
		
		
	}
}
