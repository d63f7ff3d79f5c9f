/*
 * Gives access to the rows of the table loaded as "FashionThemeTable". Rows are reached by
 * position through the indexers, or by the integer in column 0 through GetByID. A single static
 * instance keeps a lazily allocated array of RowData, each built on first request and then reused.
 * Each RowData reads and caches its columns on first access, and OnClear drops the cache so that
 * later lookups rebuild rows from the current table data.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class FashionThemeTable : IMCppTable
    {
        static readonly FashionThemeTable _singleton = new FashionThemeTable();
        public static FashionThemeTable singleton { get { return _singleton; } }		

        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null) { return; }

            // Outside game running mode, an unloaded table is read before Size is taken, so the
            // cache length matches the file's row count.
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && false == IsLoaded)//表格未加载且不是在游戏运行情况下加载
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // A negative int index logs and returns null. Any other value goes through the
                // uint indexer, which holds the single bounds check and the cache.
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // With Size 4, for example, index 4 logs and yields null, while index 3 builds or
                // reuses row 3.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;                    
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // A row object is created only once per index, and later lookups get the same
                // instance.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName { get { return "FashionThemeTable"; } }

        public override void OnClear()
        {
            // Clearing the cache first makes the next access allocate the array again and rebuild
            // rows against the current table data.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Keeps one row handle and caches each column value in a nullable field on first read, so
        /// each column is fetched from the proxy at most once per RowData.
        /// </summary>
        public class RowData
        {
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            int? IDPointer = null;
            /// <summary>
            /// 评分主题id
            /// </summary>
            public  int ID
            {
                get
                {
                    // Logs if the row number is at or past the table's current Size, but the
                    // column is still read.
                    if(!(FashionThemeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if(IDPointer == null) IDPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
                    return IDPointer.Value ;
                }
            }
            string NamePointer = null;
            /// <summary>
            /// 评分主题名称
            /// </summary>
            public  string Name
            {
                get
                {
                    if(!(FashionThemeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 holds a string-pool id, not text. The resolved text is cached, and
                    // a null result is looked up again on the next read.
                    if(NamePointer ==null)
                    {
                        var nameStringId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(nameStringId);

                    }
                    return NamePointer;
                }
            }
            string WeightDarkTonePointer = null;
            /// <summary>
            /// 计分权重与偏色
            /// </summary>
            public  string WeightDarkTone
            {
                get
                {
                    if(!(FashionThemeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("WeightDarkTone out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is returned as the stored string, and nothing here parses it.
                    if(WeightDarkTonePointer == null) WeightDarkTonePointer = RowDataProxy.GetValueString(RowDataPtr,2);
                    return WeightDarkTonePointer ;
                }
            }
            int? HighestScorePointer = null;
            /// <summary>
            /// 最高得分
            /// </summary>
            public  int HighestScore
            {
                get
                {
                    if(!(FashionThemeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("HighestScore out of index, rowNum={0}", _rowNum);
                    }
                    if(HighestScorePointer == null) HighestScorePointer = RowDataProxy.GetValueInt(RowDataPtr,3);
                    return HighestScorePointer.Value ;
                }
            }
        }

		
        /// <summary>
        /// An empty table gives null with no lookup. A negative row id from the integer-key search
        /// means not found, and a found id goes through the bounds-checked, cached indexer.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            var rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowID >= 0)
            {
                return this[rowID];
            }
            return null;
        }
    };
}
