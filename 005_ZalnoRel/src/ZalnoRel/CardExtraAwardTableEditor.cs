/*
 * Gives read access to the CardExtraAwardTable data through one shared instance. Rows are found by
 * position through the indexers, or by the int key passed to GetByEntityID. Each row is wrapped
 * once in a RowData that reads its three int columns on demand and caches them. The wrapper array
 * lives until OnClear discards it; after that, fresh wrappers are built on the next read.
 */
using MoonCommonLib;	

namespace ZalnoRel
{
	public class CardExtraAwardTableEditor : IMCppEditorTable
	{
		private static readonly CardExtraAwardTableEditor _singleton = new CardExtraAwardTableEditor();
		public static CardExtraAwardTableEditor singleton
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
				// Worked example with Size 3: idx 3 logs and returns null, while idx 2 creates
				// that slot's RowData on first access and returns the same object on every later
				// call.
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
					return "CardExtraAwardTable";
			}
		}

		/// <summary>
		/// After this, RowData objects handed out earlier are no longer reused by the indexer. They
		/// still hold their own row handle and any values they already cached.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByEntityID(int key)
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
			
			/// <summary>
			/// Null in these nullable fields means columns 0, 1 or 2 have not yet been fetched from
			/// the row; once read, a value is never fetched again for this wrapper.
			/// </summary>
			private int? EntityIDPointer = null;
			private int? ExtraAwardIDPointer = null;
			private int? ExtraTypePointer = null;
			
			private ROGameLibs.TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int EntityID
			{
				get
				{
					if (EntityIDPointer == null)
					{
						EntityIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return EntityIDPointer.Value;
				}
			}
			
			public int ExtraAwardID
			{
				get
				{
					if (ExtraAwardIDPointer == null)
					{
						ExtraAwardIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);
					}
					return ExtraAwardIDPointer.Value;
				}
			}
			
			public int ExtraType
			{
				get
				{
					if (ExtraTypePointer == null)
					{
						ExtraTypePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);
					}
					return ExtraTypePointer.Value;
				}
			}
			
		}
	}
}
