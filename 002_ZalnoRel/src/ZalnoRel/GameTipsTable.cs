/*
 * Gives access to the rows of the table loaded as "GameTipsTable", by row position or by the
 * integer in column 0 through GetByMajorId. A single static instance lazily allocates a RowData
 * cache sized from Size and fills each slot on first request. Each RowData reads its columns on
 * first access and caches them. For the text columns, it turns stored string-pool ids into strings
 * through StringPoolManager. OnClear drops the cache so that later lookups rebuild from the
 * current table data.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class GameTipsTable : IMCppTable
    {
        static readonly GameTipsTable _singleton = new GameTipsTable();
        public static GameTipsTable singleton { get { return _singleton; } }		

        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null) { return; }

            // Outside game running mode, an unloaded table is read before Size is taken, so the
            // cache length matches the file.
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && false == IsLoaded)//表格未加载且不是在游戏运行情况下加载
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index logs and gives null; other values share the uint indexer's
                // bounds check and cache.
                if (idx < 0)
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
                // With Size 6, for example, index 6 logs and returns null, while index 5 builds or
                // reuses row 5.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;                    
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each row is wrapped once, and later lookups return the same object until
                // OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName { get { return "GameTipsTable"; } }

        public override void OnClear()
        {
            // Clearing first makes the next access allocate the cache again from the current Size.
            _rows = null;
            base.OnClear();
        }

        public class RowData
        {
            TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            int? MajorIdPointer = null;
            /// <summary>
            /// 功能ID
            /// </summary>
            public  int MajorId
            {
                get
                {
                    // Every property repeats this check. It only logs, and the column is still
                    // read.
                    if(!(GameTipsTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("MajorId out of index, rowNum={0}", _rowNum);
                    }
                    if(MajorIdPointer == null) MajorIdPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
                    return MajorIdPointer.Value ;
                }
            }
            string NamePointer = null;
            /// <summary>
            /// 功能名
            /// </summary>
            public  string Name
            {
                get
                {
                    if(!(GameTipsTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 is a string-pool id, so the text is resolved here and cached. A
                    // null result leaves the field null, and it is resolved again next read.
                    if(NamePointer ==null)
                    {
                        var nameStringId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(nameStringId);

                    }
                    return NamePointer;
                }
            }
            string[] SystemIconPointer = null;
            /// <summary>
            /// 系统图标
            /// </summary>
            public  string[] SystemIcon
            {
                get
                {
                    if(!(GameTipsTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SystemIcon out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 holds the strings directly; they are converted once, and the same
                    // array is returned to every caller.
                    if(SystemIconPointer == null) SystemIconPointer =Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 2)));
                    return SystemIconPointer;
                }
            }
            string[] TipsPointer = null;
            /// <summary>
            /// Tips图
            /// </summary>
            public  string[] Tips
            {
                get
                {
                    if(!(GameTipsTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Tips out of index, rowNum={0}", _rowNum);
                    }
                    if(TipsPointer ==null)
                    {
                        // Column 3 holds a vector of string-pool ids, and each id is resolved in
                        // order into a parallel array. Ids [a, b], for example, give a two-element
                        // array of their texts. An empty vector gives an empty array, which is
                        // non-null and so stays cached.
                        var tipsStringVector = RowDataProxy.GetValueUIntVector(RowDataPtr, 3);
                        var tipsIDList = Ptr2Value.VectorToArray(new UIntVector(tipsStringVector));
                        TipsPointer = new string[tipsIDList.Length];
                        for(int i = 0; i < tipsIDList.Length; i++)
                        {
                            var tip = MSingleton<StringPoolManager>.singleton.GetString(tipsIDList[i]);
                            TipsPointer[i] = tip;
                        }
                    }
                    return TipsPointer;
                }
            }
        }

		
        /// <summary>
        /// An empty table returns null at once. A negative row id from the integer-key search means
        /// not found, and a found id goes through the bounds-checked, cached indexer.
        /// </summary>
        public RowData GetByMajorId(int key)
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
