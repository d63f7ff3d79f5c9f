/*
 * Gives read access to the NpcFunctionTable data through one shared instance, by row position or
 * by Id. The indexers reject positions outside 0 to Size-1 with a logged error and a null result.
 * They create the RowData cache and each wrapper only on first use, and OnClear discards the
 * cache. GetById resolves the key through TableDataProxy and returns the cached wrapper from the
 * int indexer. ButtonName is stored as a string id and resolved through the StringPoolManager
 * singleton, while the other columns are read directly; all are cached after the first read.
 */
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel.Table;

namespace ZalnoRel
{
    public class NpcFunctionTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Per-position cache of wrappers. It is allocated on the first indexer read and set back
        /// to null by OnClear.
        /// </summary>
        private NpcFunctionTableEditor.RowData[] _rows = null;
        
        /// <summary>
        /// 实例
        /// </summary>
        private static readonly NpcFunctionTableEditor _singleton = new NpcFunctionTableEditor();

        public static NpcFunctionTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Uses Size at the time of the call for the slot count, and keeps the array if one exists
        /// already.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = Size;
            _rows = new NpcFunctionTableEditor.RowData[size];
        }

        /// <summary>
        /// A negative position is logged and gives null. Otherwise the uint indexer handles the
        /// range check and caching.
        /// </summary>
        public NpcFunctionTableEditor.RowData this[int idx]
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
        /// Example with Size 6: idx 6 is logged and gives null. Idx 5 on the first call allocates
        /// six slots and fills slot 5, which later calls return as is.
        /// </summary>
        public NpcFunctionTableEditor.RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                {
                    InitRows();
                }
                if (null == _rows[idx])
                {
                    _rows[idx] = new NpcFunctionTableEditor.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        
        public override string FileName
        {
            get
            {
                return "NpcFunctionTable";
            }
        }

        /// <summary>
        /// After this, the next indexer read allocates a new cache and builds new wrappers.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table before the proxy is called, and for a negative row id
        /// from the lookup. Other results pass through the int indexer.
        /// </summary>
        public NpcFunctionTableEditor.RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
			
            int rowIndex = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndex >= 0)
                return this[rowIndex];
            return null;
        }
        
        /// <summary>
        /// line
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// The int columns use nullable fields, so 0 is cached. The string columns use null, so
            /// a null result is read again on each access.
            /// </summary>
            private int? IdPointer;
            private string ButtonNamePointer;
            private string FunctionOrderNamePointer;
            private int? FunctionParameterPointer;

            /// <summary>
            /// rowDataPtr
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// The row handle is fetched once here, and the properties read columns 0 to 3 from it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }
                    return IdPointer.Value;
                }
            }

            public string ButtonName
            {
                get
                {
                    if (ButtonNamePointer == null)
                    {
                        // Column 1 holds a uint string id, not text. The id is looked up in the
                        // StringPoolManager singleton, and the resulting string is cached.
                        uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        ButtonNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return ButtonNamePointer;
                }
            }

            public string FunctionOrderName
            {
                get
                {
                    if (FunctionOrderNamePointer == null)
                    {
                        FunctionOrderNamePointer = RowDataProxy.GetValueString(RowDataPtr, 2u);
                    }
                    return FunctionOrderNamePointer;
                }
            }

            public int FunctionParameter
            {
                get
                {
                    if (!FunctionParameterPointer.HasValue)
                    {
                        FunctionParameterPointer = RowDataProxy.GetValueInt(RowDataPtr, 3u);
                    }
                    return FunctionParameterPointer.Value;
                }
            }
        }
    }
}
