/*
 * Gives read access to the CardAttrListTable data through one shared instance. Callers reach rows
 * by position through the two indexers, or by int key through GetByTypeID. Each row is wrapped
 * once in a RowData, which reads a column from the native row handle only on first use and then
 * caches it. The wrapper array is created on the first indexed read and sized from the base-class
 * Size. OnClear drops it, so the next read rebuilds it.
 */
using MoonCommonLib;	

namespace ZalnoRel
{
	public class CardAttrListTableEditor : IMCppEditorTable
	{
		private static readonly CardAttrListTableEditor _singleton = new CardAttrListTableEditor();
		public static CardAttrListTableEditor singleton
		{
			get
			{
					return _singleton;
			}
		}
		
		private RowData[] _rows;
		/// <summary>
		/// Allocates the per-row cache once, sized to the table's current Size. The slots stay null
		/// until each row is first read through the uint indexer.
		/// </summary>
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
				// A negative index is rejected here instead of being cast. For example, idx -1
				// logs this message rather than becoming 4294967295 and failing the size check
				// with a different message.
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
					return "CardAttrListTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByTypeID(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			// A negative row number from the lookup is treated as no match and gives null without
			// logging; any other value goes through the int indexer, which still checks it against
			// Size.
			int searchKey = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (searchKey < 0)
			{
				return null;
			}
			return this[searchKey];
		}

		public class RowData
		{
			
			private int? TypeIDPointer = null;
			private string TypeNamePointer = null;
			private int? CategoryTabPointer = null;
			
			private ROGameLibs.TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int TypeID
			{
				get
				{
					if (TypeIDPointer == null)
					{
						TypeIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return TypeIDPointer.Value;
				}
			}
			
			public string TypeName
			{
				get
				{
					if (TypeNamePointer == null)
						{
						
						uint strKey  = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1);
						TypeNamePointer = StringPoolManager.singleton.GetString(strKey);
						}
					return TypeNamePointer;
				}
			}
			
			public int CategoryTab
			{
				get
				{
					if (CategoryTabPointer == null)
					{
						CategoryTabPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);
					}
					return CategoryTabPointer.Value;
				}
			}
			
		}
	}
}
