/*
 * Provides named string values from the table called GlobalTable, with each row holding a Name and
 * a Value column. A shared instance caches RowData per position, and GetByName maps a name to a
 * row number before using the bounds-checked indexer. Column strings are read once per RowData and
 * then kept. OnClear throws the row cache away.
 */
using ROGameLibs;
using System;
using System.Runtime.CompilerServices;
using MoonCommonLib;

namespace ZalnoRel
{
	public class GlobalTableEditor:IMCppEditorTable
	{
		public class RowData
		{
			private System.String NamePointer;
			public System.String Name
			{
				get
				{
					if(NamePointer == null)
					{
						// Strings are read directly from column 0, not through the string pool. A
						// null read is not stored and would be fetched again.
						NamePointer = RowDataProxy.GetValueString(RowDataPtr, 0);
					}
					return NamePointer;
				}
			}
			private System.String ValuePointer;
			public System.String Value
			{
				get
				{
					if(ValuePointer == null)
					{
						ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
					}
					return ValuePointer;
				}
			}

            private TableDataRowValue RowDataPtr {get;set;}
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		}
        private static readonly GlobalTableEditor _singleton = new GlobalTableEditor();
        public static GlobalTableEditor singleton
        {
            get
            {
                return GlobalTableEditor._singleton;
            }
        }
		private RowData[] _rows = null;
		private void InitRows()
		{
			if(_rows != null)
				return;
			var size = this.Size;
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
				if(idx < 0)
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
				// With Size 4, index 4 logs and returns null, while index 1 creates and caches
				// RowData for row 1.
				if(idx >= this.Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
					return null;
				}
				if(_rows == null)
				{
					this.InitRows();
				}
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, base.tableDataPtr);
                }
				return _rows[idx];
			}
		}
		public override string FileName
		{
			get
			{
				return "GlobalTable";
			}
		}
        public override void OnClear()
        {
            // Resetting the cache before the base clear forces rows to be rebuilt from
            // base.tableDataPtr on the next access.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByName(System.String key)
        {
            // A string key is resolved with GetRowIDBySTRING. An empty table returns null before
            // any lookup, and a negative row number is treated as no match.
            if(this.Size == 0)
                return null;
            var rowNum = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if(rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
