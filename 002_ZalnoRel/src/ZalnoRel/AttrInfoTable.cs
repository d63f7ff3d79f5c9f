/*
 * Exposes one loaded table as a single shared instance whose rows are read on demand from a native
 * table handle. Callers reach a row by position through the two indexers, or by key through
 * GetById, which turns the key into a position and then goes through the int indexer. Row wrappers
 * are built lazily into the _rows array. That array is sized from Size the first time any row is
 * asked for and is dropped by OnClear, so rows fetched after a clear are new objects. Each RowData
 * then caches each column value on its first read.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class AttrInfoTable : IMCppTable
    {
    	public static AttrInfoTable singleton
    	{
            get
            {
                return _singleton;
            }
    	}
        
        #region singleton
        /// <summary>
        /// Created during static initialisation of the class, so every caller of singleton shares
        /// this one instance and its row cache.
        /// </summary>
        private static readonly AttrInfoTable _singleton = new AttrInfoTable();
        #endregion
        #region Property
        /// <summary>
        /// Wraps one row by position; the row handle is fetched once in the constructor, and each
        /// property reads its own fixed column index from it, from Id at column 0 to AttrTips at
        /// column 9.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            /// <summary>
            /// Kept only for the bounds checks in the getters; the values themselves are read from
            /// the row handle.
            /// </summary>
            private uint _rowNum = 0;
			
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			
            #region Id
            //编号 删除填副表 命名规则：编号+带“Data”中文名
            private int? IdPointer = null;
            public int Id
            {
                get
                {
                    // The out-of-range check only writes an error log and does not stop the read,
                    // so the value below is still fetched from the handle.
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    // The nullable field is the cache flag: null means column 0 has not been read
                    // yet, and after the first read the same value is returned without touching
                    // the handle again.
                    if (IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            #endregion
            #region ShortId
            //短id 引用内容：EquipBestAttr：装备最佳化第一条属性
            private int? ShortIdPointer = null;
            public int ShortId
            {
                get
                {
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ShortId out of index, rowNum={0}", _rowNum);
                    if (ShortIdPointer == null)
                        ShortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return ShortIdPointer.Value;
                }
            }
            #endregion
            #region EquipId
            //装备ID 属性的装备id 引用内容：EquipStarAttribute：装备对应属性
            private int? EquipIdPointer = null;
            public int EquipId
            {
                get
                {
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("EquipId out of index, rowNum={0}", _rowNum);
                    if (EquipIdPointer == null)
                        EquipIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return EquipIdPointer.Value;
                }
            }
            #endregion
            #region AttrName
            //属性id 属性相关的功能设计里 请自己找id
            //中文名 
            //AttrName自动组合 是否显示在右键
            private string AttrNamePointer = null;
            public string AttrName
            {
                get
                {
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AttrName out of index, rowNum={0}", _rowNum);
                    if (AttrNamePointer == null)
                    {
                        // Column 3 holds a uint index into the string pool rather than the text
                        // itself, so the text is resolved through StringPoolManager.
                        var stringIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        // If the pool gives back null, the field stays null and the next read
                        // looks it up again.
                        AttrNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringIndex);
                    }
                    return AttrNamePointer;
                }
            }
            #endregion
            #region Type
            //属性类型 1:百分比 2：固定精确显示
            private int? TypePointer = null;
            public int Type
            {
                get
                {
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    if (TypePointer == null)
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return TypePointer.Value;
                }
            }
            #endregion
            #region ShowDetail
            //详细属性显示 用于DetailProperty显示装备对应属性
            private int? ShowDetailPointer = null;
            public int ShowDetail
            {
                get
                {
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ShowDetail out of index, rowNum={0}", _rowNum);
                    if (ShowDetailPointer == null)
                        ShowDetailPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return ShowDetailPointer.Value;
                }
            }
            #endregion
            #region FloorNum
            //显示位数 1：显示小数点一位保留 2：精度显示  
            private int? FloorNumPointer = null;
            public int FloorNum
            {
                get
                {
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("FloorNum out of index, rowNum={0}", _rowNum);
                    if (FloorNumPointer == null)
                        FloorNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return FloorNumPointer.Value;
                }
            }
            #endregion
            #region TypeId
            //属性类型 属性分组
            private int? TypeIdPointer = null;
            public int TypeId
            {
                get
                {
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeId out of index, rowNum={0}", _rowNum);
                    if (TypeIdPointer == null)
                        TypeIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return TypeIdPointer.Value;
                }
            }
            #endregion
            #region MatchId
            //属性换算系数 属性最佳与未精炼2用到。百分数请直接填百分数。
            private int? MatchIdPointer = null;
            public int MatchId
            {
                get
                {
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("MatchId out of index, rowNum={0}", _rowNum);
                    if (MatchIdPointer == null)
                        MatchIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return MatchIdPointer.Value;
                }
            }
            #endregion
            #region AttrTips
            //属性tips描述
            //无需数据检测
            private string AttrTipsPointer = null;
            public string AttrTips
            {
                get
                {
                    if (AttrInfoTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AttrTips out of index, rowNum={0}", _rowNum);
                    if (AttrTipsPointer == null)
                    {
                        // Column 9 is resolved the same way as AttrName, through a pool index.
                        var stringIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 9);
                        AttrTipsPointer = MSingleton<StringPoolManager>.singleton.GetString(stringIndex);
                    }
                    return AttrTipsPointer;
                }
            }
            #endregion
        }
        /// <summary>
        /// Null until the first indexer call allocates it; each slot stays null until its row is
        /// first requested.
        /// </summary>
        private AttrInfoTable.RowData[] _rows = null;
        public AttrInfoTable.RowData this[int idx]
        {
            get
            {
                // Negative indexes are logged and yield null here, before the cast below would
                // turn them into huge uint values.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint) idx];
            }
            
        }

        public AttrInfoTable.RowData this[uint idx]
        {
            get
            {
                // The range check runs before InitRows, so it uses Size as it stands at that
                // moment; an index equal to Size, for example 5 in a five-row table, is logged and
                // gives null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each slot is filled once, so repeated calls with the same index return the same
                // RowData instance until OnClear.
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
            // Outside game running mode, the table file is read here by FileName if it is not
            // already loaded, before the array is sized.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
            {
                if (!IsLoaded)
                    MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            uint size = Size;
            // The array length is fixed at this Size; with Size 5 it holds slots 0 to 4, all null.
            _rows = new RowData[size];
        }

        public override string FileName
        {
            // The name passed to MCppTableLoader when InitRows has to load the table.
            get { return "AttrInfoTable"; }
        }
        
        public override void OnClear()
        {
            // Dropping the array before the base clear makes the next indexer call run InitRows
            // again and size the array afresh.
            _rows = null;
            base.OnClear();
        }

        #endregion
        #region GetById
        public RowData GetById(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0)
                return null;
            // The key is turned into a row position, and a negative result means no row has that
            // key, which gives null; otherwise, for example, key 1001 found at position 3 returns
            // this[3].
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos < 0)
                return null;
            return this[pos];
        }
        #endregion
    } 
}
