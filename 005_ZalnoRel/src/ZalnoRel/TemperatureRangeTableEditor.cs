/*
 * Gives access to TemperatureRangeTable rows through one shared instance, either by row number or
 * by integer ID via GetByID. Row wrappers are built on first request and kept until OnClear. Each
 * RowData reads its ID, its Range integer sequence and its pooled Name string from the native row
 * the first time each property is read.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    ///  
    ///  代码自动生成，修改无效
    /// </summary>
    public class TemperatureRangeTableEditor : IMCppEditorTable
	{
        private static readonly TemperatureRangeTableEditor _singleton = new TemperatureRangeTableEditor();
        public static TemperatureRangeTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        #region Table_base

        /// <summary>
        /// Sized to Size when first needed; each slot gets its RowData the first time that row is
        /// requested.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// A negative index is logged and yields null; any other value is passed on as uint to the
        /// bounds-checked indexer.
        /// </summary>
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

        /// <summary>
        /// For Size 10, indices 0 to 9 return a cached wrapper, while 10 or above logs the index
        /// with the size and returns null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }
        
        public override string FileName
        {
            get { return "TemperatureRangeTable";}
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion Table_base

        /// <summary>
        /// Returns null for an empty table or for a key the native lookup cannot place (a negative
        /// row id); otherwise returns the row from the shared cache.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (this.Size == 0) return null;
            int rowId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId >= 0)
            {
                return this[rowId];
            }
            return null;
        }

        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            public RowData(uint rowNum,TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
            }


	        private int? IDPointer = null;
            public int ID
            {
                get
                {
                    if (IDPointer == null)
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
	        /// <summary>
	        /// Column 1 is a native integer sequence, converted to an MSeq once and then returned
	        /// as the same object on each read.
	        /// </summary>
	        private MSeq<int> RangePointer = null;
            public MSeq<int> Range
            {
                get
                {
                    if (RangePointer == null)
                    {
                        var intSeq = new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1));
                        RangePointer = Ptr2Value.SequenceToMSeq(intSeq);
                    }
                    return RangePointer;
                }
            }
	        /// <summary>
	        /// Column 2 stores a string-pool id; the text comes from StringPoolManager and is
	        /// cached only when it is non-null.
	        /// </summary>
	        private string NamePointer = null;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,2);
                        NamePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return NamePointer;
                }
            }
        }
	}
}
