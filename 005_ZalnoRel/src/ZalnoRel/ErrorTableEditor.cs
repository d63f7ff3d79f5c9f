/*
 * Looks up rows of a native error table by string key and returns the message for each. Id is read
 * as column text directly, while Value resolves a uint handle from column 1 through
 * StringPoolManager; both are cached per RowData. Lookups share the lazily built row cache and
 * bounds-checked indexers used by the other table editors.
 */
using ROGameLibs;
using MoonCommonLib;
namespace ZalnoRel
{
	public  class ErrorTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum,TableData tableDataPtr)
			{
				this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
			}
			
			private string IdPointer = null;
			public string Id
			{
				get
				{
					if (IdPointer == null){
						// Id is read directly as text, and GetById also takes a string key. A null
						// read is not cached and is repeated on the next access.
						IdPointer = RowDataProxy.GetValueString(RowDataPtr,0);
					}
					return IdPointer;
				}
			}



			private string ValuePointer = null;
			public string Value
			{
				get
				{
					if (ValuePointer == null){
						// Value is stored as a string pool handle and resolved on first access.
						uint valuePtrPtr = RowDataProxy.GetValueUInt(RowDataPtr,1);
						ValuePointer = StringPoolManager.singleton.GetString(valuePtrPtr);
					}
					return ValuePointer;
				}
			}



		}
		RowData[] _rows;
		private static readonly ErrorTableEditor _singleton = new ErrorTableEditor();
		public static ErrorTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}

		private void InitRows()
		{
			if(_rows != null)
			{
				return;
			}
			uint listSize = this.Size;
			// Sized from Size at first use and kept until OnClear.
			_rows = new RowData[listSize];	
		}

		public RowData this[int idx]
		{
			get
			{
				if(idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
					return null;
				}
				return this[(uint)idx];
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				if(idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,Size);
					return null;
				}
				if(_rows == null) { InitRows(); }
				if(_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx,tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName { get { return "ErrorTable";} }

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetById(string key)
        {
            // An empty table returns null before the native lookup is called.
            if (Size == 0)
            {
                return null;
            }

            // A negative row position means no row has this key. Any other position is checked
            // again by the int indexer.
            int rowd = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);

            if (rowd >= 0)
            {
                return this[rowd];
            }
            else
            {
                return null;
            }
        }
    }
}
