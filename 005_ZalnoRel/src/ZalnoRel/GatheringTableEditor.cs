/*
 * Gives lazy, read-only access to the rows of the table this class names GatheringTable, through
 * one shared instance. The indexers check a position against Size and build each RowData once,
 * keeping it in a cache. Each RowData then reads a column from its row handle only the first time
 * that property is asked for. GetByID turns a key into a row number and goes through the same
 * indexer. OnClear drops the cache.
 */
using ROGameLibs;
using System;
using System.Runtime.CompilerServices;
using MoonCommonLib;

namespace ZalnoRel
{
	public class GatheringTableEditor:IMCppEditorTable
	{
		public class RowData
		{
			/// <summary>
			/// Null means column 0 has not been read yet; after the first get, the stored int is
			/// returned without calling the proxy again.
			/// </summary>
			private System.Nullable<System.Int32> IDPointer;
			public System.Int32 ID
			{
				get
				{
					if(IDPointer == null)
					IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}
			private System.Nullable<System.Int32> TypePointer;
			public System.Int32 Type
			{
				get
				{
					if(TypePointer == null)
					TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return TypePointer.Value;
				}
			}
			private System.Nullable<System.Boolean> SupportNavPointer;
			public System.Boolean SupportNav
			{
				get
				{
					if(SupportNavPointer == null)
					SupportNavPointer = RowDataProxy.GetValueBool(RowDataPtr, 2);
					return SupportNavPointer.Value;
				}
			}
			private System.String DescShortPointer;
			public System.String DescShort
			{
				get
				{
					if(DescShortPointer == null)
					{
						// DescShort is kept in column 3 as an unsigned string-pool id rather than
						// as text, and the pool singleton resolves it. A null result is not
						// stored, so it would be looked up again on the next get.
						var Ptr = RowDataProxy.GetValueUInt(RowDataPtr, 3);
						DescShortPointer = MSingleton<StringPoolManager>.singleton.GetString(Ptr);
					}
					return DescShortPointer;
				}
			}

            private TableDataRowValue RowDataPtr {get;set;}
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		}
        private static readonly GatheringTableEditor _singleton = new GatheringTableEditor();
        public static GatheringTableEditor singleton
        {
            get
            {
                return GatheringTableEditor._singleton;
            }
        }
		private RowData[] _rows = null;
		private void InitRows()
		{
			if(_rows != null)
				return;
			// The array length is fixed to Size at first use. OnClear sets it back to null so a
			// later access sizes it again.
			var size = this.Size;
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
				// This check runs before the cast, because (uint)-1 is 4294967295 and would be
				// reported as too large instead of negative.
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
				// With Size 5, index 5 logs and returns null. Index 2 allocates five empty slots
				// if none exist, builds RowData for row 2 once, and returns that same object
				// afterwards.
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
				return "GatheringTable";
			}
		}
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(System.Int32 key)
        {
            // An empty table gives null without asking the proxy. A negative row number is treated
            // as no match, and any other row still passes the indexer's Size check.
            if(this.Size == 0)
                return null;
            var rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
