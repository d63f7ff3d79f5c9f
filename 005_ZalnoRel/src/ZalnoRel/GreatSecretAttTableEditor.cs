/*
 * Reads rows of the table named GreatSecretAttTable, whose columns mix unsigned ids and an int
 * sequence. One shared instance caches a RowData per position. The uint indexer checks Size,
 * allocates the cache lazily and creates each row object once. A RowData pulls each column from
 * its row handle on first access and keeps the value. GetByID finds a row number from an unsigned
 * key and returns the row through the same indexer, and OnClear discards the cache.
 */
using ROGameLibs;
using System;
using System.Runtime.CompilerServices;
using MoonCommonLib;

namespace ZalnoRel
{
	public class GreatSecretAttTableEditor:IMCppEditorTable
	{
		public class RowData
		{
			private System.Nullable<System.UInt32> GreatSecretIDPointer;
			public System.UInt32 GreatSecretID
			{
				get
				{
					// Unsigned columns are read with GetValueUInt and stored in a nullable uint,
					// so the proxy is asked only once per property.
					if(GreatSecretIDPointer == null)
					GreatSecretIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
					return GreatSecretIDPointer.Value;
				}
			}
			private System.Nullable<System.UInt32> EntityIdPointer;
			public System.UInt32 EntityId
			{
				get
				{
					if(EntityIdPointer == null)
					EntityIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
					return EntityIdPointer.Value;
				}
			}
			private MSeq<System.Int32> GreatSecretNormalAttributePointer;
			public MSeq<System.Int32> GreatSecretNormalAttribute
			{
				get
				{
					if(GreatSecretNormalAttributePointer == null)
					{
						// Column 2 is a flat int sequence, converted once to an MSeq that later
						// gets return unchanged.
						var vPtr = RowDataProxy.GetValueIntSequence(RowDataPtr, 2);
						GreatSecretNormalAttributePointer = Ptr2Value.SequenceToMSeq(new IntSequence(vPtr));
					}
					return GreatSecretNormalAttributePointer;
				}
			}
			private System.Nullable<System.UInt32> IDPointer;
			public System.UInt32 ID
			{
				get
				{
					// ID is read from column 3, after GreatSecretID and EntityId. It has the same
					// unsigned type that GetByID takes as its key.
					if(IDPointer == null)
					IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
					return IDPointer.Value;
				}
			}

            private TableDataRowValue RowDataPtr {get;set;}
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		}
        private static readonly GreatSecretAttTableEditor _singleton = new GreatSecretAttTableEditor();
        public static GreatSecretAttTableEditor singleton
        {
            get
            {
                return GreatSecretAttTableEditor._singleton;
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
				// Negative positions stop here, so the uint cast below only ever sees values from
				// 0 upward.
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
				// With Size 6, index 6 logs the size error and returns null, while index 5 builds
				// row 5 once and reuses it.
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
				return "GreatSecretAttTable";
			}
		}
        public override void OnClear()
        {
            _rows = null;
            // The cache is cleared before the base clear so no previously built RowData is
            // returned afterwards.
            base.OnClear();
        }

        public RowData GetByID(System.UInt32 key)
        {
            // The unsigned key goes to GetRowIDByUINT. An empty table returns null first, and a
            // negative row number is treated as no match.
            if(this.Size == 0)
                return null;
            var rowNum = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if(rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
