/*
 * Gives typed, cached access to the PayGlobalTable rows through one shared singleton, finding rows
 * either by position or by a string key. The indexers bound-check against Size, log and return
 * null when out of range, and create each RowData once. GetByPayGlobalKey turns the key into a row
 * position with TableDataProxy.GetRowIDBySTRING. OnClear drops the row cache.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class PayGlobalTableEditor : IMCppEditorTable
    {
        public static PayGlobalTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly PayGlobalTableEditor _singleton = new PayGlobalTableEditor();

        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = this.Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                    return this[(uint)idx];
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName ,idx);
                return null;
            }
        }

        /// <summary>
        /// The index must be below Size; otherwise the call logs an error and returns null.
        /// In-range rows are wrapped once and then reused.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName, idx, Size);
                return null;
            }
        }

        private RowData[] _rows;

        public override string FileName
        {
            get
            {
                return "PayGlobalTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByPayGlobalKey(string key)
        {

            // An empty table returns null before the key is looked up.
            if (Size == 0)
            {
                return null;
            }

            // The key is matched as a string; a negative position means no match and gives null.
            int order = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if (order >= 0)
            {
                return this[order];
            }

            return null;

        }

        /// <summary>
        /// Value is declared before PayGlobalKey but reads column 1; the key itself is in column 0.
        /// </summary>
        public class RowData 
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private int[] ValuePointer;
			public int[] Value
            {
				get {
					if (ValuePointer == null) {
						// Column 1 is an int vector converted to an int[] once, and the same array
						// is returned each time.
						ValuePointer = Ptr2Value.VectorToArray
                            (new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
					}
					return ValuePointer;
				}
			}
            private string PayGlobalKeyPointer;
			public string PayGlobalKey
            {
				get {
					if (PayGlobalKeyPointer == null) {
						PayGlobalKeyPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
					}
					return PayGlobalKeyPointer;
				}
			}
        }
    }
}
