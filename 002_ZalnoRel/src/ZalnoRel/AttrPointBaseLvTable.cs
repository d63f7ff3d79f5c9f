/*
 * Serves a two-column integer table as a shared singleton, looked up either by row position or by
 * the BaseLv key. GetByBaseLv maps the key to a position and reuses the int indexer, which rejects
 * negatives and hands on to the uint indexer. The uint indexer checks against Size, builds the
 * _rows array on first use and creates each RowData once. OnClear discards the array so rows are
 * rebuilt after the table is cleared.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class AttrPointBaseLvTable : IMCppTable
    {
    	public static AttrPointBaseLvTable singleton
    	{
            get
            {
                return _singleton;
            }
    	}
        
        #region singleton
        private static readonly AttrPointBaseLvTable _singleton = new AttrPointBaseLvTable();
        #endregion
        #region Property
        /// <summary>
        /// Holds the row handle taken at construction; BaseLv reads column 0 and Attrpoint reads
        /// column 1, each cached in its nullable field after the first read.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            private uint _rowNum = 0;
			
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			
            #region BaseLv
            //等级 等级
            private int? BaseLvPointer = null;
            public int BaseLv
            {
                get
                {
                    // An out-of-range row is only logged; the column is still read.
                    if (AttrPointBaseLvTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseLv out of index, rowNum={0}", _rowNum);
                    if (BaseLvPointer == null)
                        BaseLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return BaseLvPointer.Value;
                }
            }
            #endregion
            #region Attrpoint
            //基础属性点 当前等级拥有的属性点
            private int? AttrpointPointer = null;
            public int Attrpoint
            {
                get
                {
                    if (AttrPointBaseLvTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Attrpoint out of index, rowNum={0}", _rowNum);
                    if (AttrpointPointer == null)
                        AttrpointPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return AttrpointPointer.Value;
                }
            }
            #endregion
        }
        private AttrPointBaseLvTable.RowData[] _rows = null;
        public AttrPointBaseLvTable.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint) idx];
            }
            
        }

        /// <summary>
        /// Index checks against Size happen before the row array exists; an index at or past Size
        /// logs and returns null.
        /// </summary>
        public AttrPointBaseLvTable.RowData this[uint idx]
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

        private void InitRows()
        {
            if (_rows != null)
                return;
            // When not in game running mode, an unloaded table is read from its file before Size
            // is taken for the array length.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
            {
                if (!IsLoaded)
                    MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        public override string FileName
        {
            get { return "AttrPointBaseLvTable"; }
        }
        
        public override void OnClear()
        {
            // Clearing the cache first means rows fetched later are new RowData objects, not the
            // ones held before the clear.
            _rows = null;
            base.OnClear();
        }

        #endregion
        #region GetByBaseLv
        public RowData GetByBaseLv(int key)
        {
            if (Size == 0)
                return null;
            // A negative position from the key lookup means the level is absent and yields null;
            // otherwise the row at that position is returned.
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos < 0)
                return null;
            return this[pos];
        }
        #endregion
    } 
}
