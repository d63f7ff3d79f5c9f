/*
 * Gives read access to ThemePartyBGMTable rows by row number or by integer id via GetById, all
 * through one shared instance. RowData objects are built the first time a row is requested and
 * then reused until OnClear drops them. Each one wraps the native row handle and reads its Id,
 * BGMName and BGMEvent columns once, on first access.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    ///  
    ///  代码自动生成，修改无效
    /// </summary>
    public class ThemePartyBGMTableEditor : IMCppEditorTable
	{
        private static readonly ThemePartyBGMTableEditor _singleton = new ThemePartyBGMTableEditor();
        public static ThemePartyBGMTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        #region Table_base

        /// <summary>
        /// Cache of row wrappers; its length equals Size at the moment InitRows ran.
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
        /// Negative numbers are logged and give null; non-negative ones go on to the uint indexer.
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
        /// A valid index creates the RowData on its first request, so two reads of row 0 return the
        /// same object.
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
            get { return "ThemePartyBGMTable";}
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion Table_base

        /// <summary>
        /// An empty table or a key with no row gives null; a match returns the cached wrapper for
        /// that row.
        /// </summary>
        public RowData GetById(int key)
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


	        private int? IdPointer = null;
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
	        /// <summary>
	        /// BGMName and BGMEvent are read as plain strings from columns 1 and 2, with no
	        /// string-pool step, and a null value is read again on each access.
	        /// </summary>
	        private string BGMNamePointer = null;
            public string BGMName
            {
                get
                {
                    if (BGMNamePointer == null)
                    {
                        BGMNamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return BGMNamePointer;
                }
            }
	        private string BGMEventPointer = null;
            public string BGMEvent
            {
                get
                {
                    if (BGMEventPointer == null)
                    {
                        BGMEventPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return BGMEventPointer;
                }
            }
        }
	}
}
