using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class FishTable : IMCppTable
    {
        static readonly FishTable _singleton = new FishTable();
        public static FishTable singleton { get { return _singleton; } }		

        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null) { return; }

            // Outside game running mode, an unloaded table is loaded before Size is read, so the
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
                // A negative index is logged and returns null; other values fall through to the
                // uint indexer's single bounds check.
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
                // With Size 8, for example, index 8 logs and returns null, while index 7 builds or
                // reuses row 7.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;                    
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Rows are wrapped once, so repeated lookups share one RowData and its cached
                // values.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName { get { return "FishTable"; } }

        public override void OnClear()
        {
            // The cache is dropped before the base clear, so later lookups rebuild rows against
            // the current table data.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Keeps one row handle and caches each column in a nullable field, so each column is
        /// fetched from the proxy at most once per RowData.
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
            uint? IDPointer = null;
            /// <summary>
            /// 鱼的ID
            /// </summary>
            public  uint ID
            {
                get
                {
                    if(!(FishTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 is read as unsigned, which matches the unsigned key lookup in
                    // GetByID.
                    if(IDPointer == null) IDPointer = RowDataProxy.GetValueUInt(RowDataPtr,0);
                    return IDPointer.Value ;
                }
            }
            int? GradePointer = null;
            /// <summary>
            /// 阶级
            /// </summary>
            public  int Grade
            {
                get
                {
                    if(!(FishTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Grade out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 is not read by this class, and Grade comes from column 2.
                    if(GradePointer == null) GradePointer = RowDataProxy.GetValueInt(RowDataPtr,2);
                    return GradePointer.Value ;
                }
            }
            int? MaxSizePointer = null;
            /// <summary>
            /// 最大尺寸
            /// </summary>
            public  int MaxSize
            {
                get
                {
                    if(!(FishTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("MaxSize out of index, rowNum={0}", _rowNum);
                    }
                    if(MaxSizePointer == null) MaxSizePointer = RowDataProxy.GetValueInt(RowDataPtr,3);
                    return MaxSizePointer.Value ;
                }
            }
            int? MinSizePointer = null;
            /// <summary>
            /// 最小尺寸
            /// </summary>
            public  int MinSize
            {
                get
                {
                    if(!(FishTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("MinSize out of index, rowNum={0}", _rowNum);
                    }
                    if(MinSizePointer == null) MinSizePointer = RowDataProxy.GetValueInt(RowDataPtr,4);
                    return MinSizePointer.Value ;
                }
            }
        }

		
        /// <summary>
        /// An empty table returns null without a lookup. The key is matched with the unsigned-key
        /// search, a negative row id means not found, and a found id goes through the
        /// bounds-checked, cached indexer.
        /// </summary>
        public RowData GetByID(uint key)
        {
            if (Size == 0)
            {
                return null;
            }
            var rowID = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if(rowID >= 0)
            {
                return this[rowID];
            }
            return null;
        }
    };
}
