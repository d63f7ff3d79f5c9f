/*
 * Gives cached, read-only access to rows of the CardAttrTable data through one shared instance. A
 * row is reached by position through the indexers, or by an int key through GetByID. Each RowData
 * pulls a column from the native row only on its first read and keeps it. OnClear drops every
 * cached wrapper, so later reads create new ones from the table.
 */
using MoonCommonLib;	

namespace ZalnoRel
{
	public class CardAttrTableEditor : IMCppEditorTable
	{
		private static readonly CardAttrTableEditor _singleton = new CardAttrTableEditor();
		public static CardAttrTableEditor singleton
		{
			get
			{
					return _singleton;
			}
		}
		
		private RowData[] _rows;
		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			uint size = this.Size;
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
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
				// Covers both an index past the end and an empty table: with Size 0, every index
				// fails here, is logged and returns null.
				if (idx >= Size)
				{	
				    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				    return null;
				}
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
					return "CardAttrTable";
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
			int searchKey = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (searchKey < 0)
			{
				return null;
			}
			return this[searchKey];
		}

		public class RowData
		{
			
			private int? IDPointer = null;
			private int[] TypeIDPointer = null;
			
			private ROGameLibs.TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int ID
			{
				get
				{
					if (IDPointer == null)
					{
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}
			
			public int[] TypeID
			{
				get
				{
					// The column-1 int vector is converted to a managed array only once. Later
					// reads return that same array instance, so a change a caller makes to it is
					// seen by every other reader of this row.
					if (TypeIDPointer == null)
						{
						
						ROGameLibs.IntVector intVectorList = new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 1));
						TypeIDPointer = ROGameLibs.Ptr2Value.VectorToArray(intVectorList);
						}
					return TypeIDPointer;
				}
			}
			
		}
	}
}
