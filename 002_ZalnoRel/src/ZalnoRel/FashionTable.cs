/*
 * Gives access to the rows of the table loaded under the name "FashionTable" as cached RowData
 * objects, reached either by row position or by the integer key stored in column 0. One static
 * instance holds a row cache array. The array is allocated on the first indexed access and sized
 * from Size at that moment, and each slot is filled the first time its row is read. Each RowData
 * fetches its row handle once, then reads and keeps each column on its first access. OnClear drops
 * the whole cache, so rows built afterwards use whatever table data is then current.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class FashionTable : IMCppTable
    {
        /// <summary>
        /// The nested RowData getters check their row number against this shared instance's Size.
        /// </summary>
        static readonly FashionTable _singleton = new FashionTable();
        public static FashionTable singleton { get { return _singleton; } }		

        /// <summary>
        /// Row cache indexed by row number. It is null until InitRows runs and is reset to null by
        /// OnClear, and each slot stays null until its row is first requested.
        /// </summary>
        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null) { return; }

            // Outside game running mode, an unloaded table is read through the loader first, so
            // that Size, taken on the next line, counts the file's rows. In running mode the table
            // is used as it is already loaded.
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && false == IsLoaded)//表格未加载且不是在游戏运行情况下加载
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            uint size = Size;
            // Every slot starts null, and a Size of 0 gives an empty array.
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged and answered with null instead of throwing. Any other
                // value is cast and passed on, so both indexers share one bounds check and one
                // cache.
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
                // The bounds check runs before the cache is built and uses Size as it stands now.
                // With Size 10, for example, index 10 logs and returns null, while index 9 goes
                // on.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;                    
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each row wrapper is created once and reused. Repeated lookups of one index
                // return the same RowData, with its cached column values, until OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName { get { return "FashionTable"; } }

        /// <summary>
        /// Dropping the cache before the base clear makes the next indexed access allocate it again
        /// from the Size then in effect. RowData objects handed out earlier are no longer returned
        /// by the indexers.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Wraps one row. The constructor fetches the row handle once; each property then reads its
        /// column on first access and keeps the value in a nullable backing field, so later reads
        /// skip the proxy call.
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
            int? FashionIDPointer = null;
            /// <summary>
            /// 时装ID
            /// </summary>
            public  int FashionID
            {
                get
                {
                    // Every property repeats this check against the shared table's current Size.
                    // The check only logs, and the read below still goes ahead.
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FashionID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 is the same integer that GetByFashionID matches.
                    if(FashionIDPointer == null) FashionIDPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
                    return FashionIDPointer.Value ;
                }
            }
            string FashionNamePointer = null;
            /// <summary>
            /// 时装名称
            /// </summary>
            public  string FashionName
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FashionName out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 stores a string id rather than text, and the id is resolved through
                    // the string pool. If the pool returns null, the field stays null and the next
                    // read resolves again.
                    if(FashionNamePointer ==null)
                    {
                        var nameStringId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        FashionNamePointer = MSingleton<StringPoolManager>.singleton.GetString(nameStringId);

                    }
                    return FashionNamePointer;
                }
            }
            string FashionModelPointer = null;
            /// <summary>
            /// 模型预设名称
            /// </summary>
            public  string FashionModel
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FashionModel out of index, rowNum={0}", _rowNum);
                    }
                    if(FashionModelPointer == null) FashionModelPointer = RowDataProxy.GetValueString(RowDataPtr,2);
                    return FashionModelPointer ;
                }
            }
            string FashionFramePointer = null;
            /// <summary>
            /// 头像框
            /// </summary>
            public  string FashionFrame
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FashionFrame out of index, rowNum={0}", _rowNum);
                    }
                    if(FashionFramePointer == null) FashionFramePointer = RowDataProxy.GetValueString(RowDataPtr,3);
                    return FashionFramePointer ;
                }
            }
            string[] ColorationPointer = null;
            /// <summary>
            /// 配色
            /// </summary>
            public  string[] Coloration
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Coloration out of index, rowNum={0}", _rowNum);
                    }
                    // Column 4 is a string vector, converted into a managed array once. The same
                    // array instance is returned on every read, so a change one caller makes to it
                    // is seen by later callers.
                    if(ColorationPointer == null) ColorationPointer =Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 4)));
                    return ColorationPointer;
                }
            }
            string IdleAnimPointer = null;
            /// <summary>
            /// Idle动作
            /// </summary>
            public  string IdleAnim
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IdleAnim out of index, rowNum={0}", _rowNum);
                    }
                    if(IdleAnimPointer == null) IdleAnimPointer = RowDataProxy.GetValueString(RowDataPtr,5);
                    return IdleAnimPointer ;
                }
            }
            string RunAnimPointer = null;
            /// <summary>
            /// RUN动作
            /// </summary>
            public  string RunAnim
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RunAnim out of index, rowNum={0}", _rowNum);
                    }
                    if(RunAnimPointer == null) RunAnimPointer = RowDataProxy.GetValueString(RowDataPtr,6);
                    return RunAnimPointer ;
                }
            }
            bool? IsHikaruPointer = null;
            /// <summary>
            /// 湖樱专属
            /// </summary>
            public  bool IsHikaru
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsHikaru out of index, rowNum={0}", _rowNum);
                    }
                    if(IsHikaruPointer == null) IsHikaruPointer = RowDataProxy.GetValueBool(RowDataPtr,7);
                    return IsHikaruPointer.Value ;
                }
            }
            int? ItemQualityPointer = null;
            /// <summary>
            /// 品质
            /// </summary>
            public  int ItemQuality
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemQuality out of index, rowNum={0}", _rowNum);
                    }
                    if(ItemQualityPointer == null) ItemQualityPointer = RowDataProxy.GetValueInt(RowDataPtr,8);
                    return ItemQualityPointer.Value ;
                }
            }
            int? ItemGradePointer = null;
            /// <summary>
            /// 阶位
            /// </summary>
            public  int ItemGrade
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemGrade out of index, rowNum={0}", _rowNum);
                    }
                    if(ItemGradePointer == null) ItemGradePointer = RowDataProxy.GetValueInt(RowDataPtr,9);
                    return ItemGradePointer.Value ;
                }
            }
            int? SortIDPointer = null;
            /// <summary>
            /// SortID
            /// </summary>
            public  int SortID
            {
                get
                {
                    if(!(FashionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
                    }
                    if(SortIDPointer == null) SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr,10);
                    return SortIDPointer.Value ;
                }
            }
        }

		
        /// <summary>
        /// Returns null at once for an empty table, without a lookup. Otherwise the key is matched
        /// against the table's integer key, and a negative row id means not found. A found id goes
        /// through the indexer with its bounds check and cache, so a key at row 3 returns this[3],
        /// the same object on every later call.
        /// </summary>
        public RowData GetByFashionID(int key)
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
