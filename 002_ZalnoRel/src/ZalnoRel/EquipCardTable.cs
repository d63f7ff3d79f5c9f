/*
 * Serves the rows of a loaded native card table keyed by an int ID. Each row has nine columns read
 * lazily as ints, unsigned ints, strings, flat and nested int arrays, and int sequences. Callers
 * use the static singleton: GetByID turns a key into a row number and goes through the indexer,
 * which allocates the row cache in InitRows on first use and builds each RowData once. The name
 * column holds a number that the StringPoolManager singleton turns into text on first read.
 * OnClear drops the row cache so the next access rebuilds it from the current Size.
 */
using System.Text;

namespace ZalnoRel
{
    public class EquipCardTable : IMCppTable
    {
        public class RowData
        {
            /// <summary>
            /// Native handle to this row, fetched in the constructor; every getter reads its column
            /// from it.
            /// </summary>
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            /// <summary>
            /// The array and string caches use null to mean not yet read. The int and uint caches
            /// are nullable so a stored 0 still counts as read.
            /// </summary>
            private int? IDPointer = null;
            private string CardNamePointer = null;
            private int[][] CardAttributesPointer = null;
            private int[] CanUsePositionPointer = null;
            private string CardTexturePointer = null;
            private MoonCommonLib.MSeqList<int> RecommendSchoolPointer = null;
            private int? IsShowInHandBookPointer = null;
            private MoonCommonLib.MSeqList<int> ResolveAmountPointer = null;
            private uint? ExpendZenyPointer = null;
            public RowData( uint rowNum, ROGameLibs.TableData  tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            ////卡片ID
            public int ID
            {
                get
                {
                    // Each getter first compares rowNum with the singleton's Size. A failure is
                    // only logged, and the read still goes ahead.
                    if (!(EquipCardTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    if (!IDPointer.HasValue)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer;
                }
            }
            ////卡片名称
            public string CardName
            {
                get
                {
                    if (!(EquipCardTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CardName out of index, rowNum={0}", _rowNum);
                    if (CardNamePointer == null)
                    {
                        // Column 1 holds a uint key, not text. The string pool maps it to the
                        // name, and the pool is asked again only while the cached result is null.
                        uint rowData = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        CardNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(rowData);
                    }
                    return CardNamePointer;
                }
            }
            /////卡片属性描述
            public int[][] CardAttributes
            {
                get
                {
                    if (!(EquipCardTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CardAttributes out of index, rowNum={0}", _rowNum);
                    // Column 2 is a vector of int vectors turned into a jagged array with one
                    // inner array per entry. The same arrays are handed out on later reads, so
                    // writing into them changes what later readers of this row see.
                    if (CardAttributesPointer == null)
                        CardAttributesPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.IntVectorVector(ROGameLibs.RowDataProxy.GetValueIntVectorVector(RowDataPtr, 2)));
                    return CardAttributesPointer;
                }
            }
            ////可装备部位（如果名数组为空代表所有部位都可以装备，eg：0代表戒1）
            public int[] CanUsePosition
            {
                get
                {
                    if (!(EquipCardTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CanUsePosition out of index, rowNum={0}", _rowNum);
                    // Column 3 is a flat int vector turned into an array. An empty array is cached
                    // like any other result, since only null triggers another read.
                    if (CanUsePositionPointer == null)
                        CanUsePositionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    return CanUsePositionPointer;
                }
            }
            ////卡片材质
            public string CardTexture
            {
                get
                {
                    if (!(EquipCardTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CardTexture out of index, rowNum={0}", _rowNum);
                    if (CardTexturePointer == null)
                        CardTexturePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                    return CardTexturePointer;
                }
            }
            //// 推荐门派（为空代表全推荐）
            public MoonCommonLib.MSeqList<int> RecommendSchool
            {
                get
                {
                    if (!(EquipCardTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("RecommendSchool out of index, rowNum={0}", _rowNum);
                    // Column 5 is converted once into an MSeqList, and that instance is reused.
                    if (RecommendSchoolPointer == null)
                        RecommendSchoolPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
                    return RecommendSchoolPointer;
                }
            }
            ///是否在卡牌图鉴中显示（1是，0否）
            public int IsShowInHandBook
            {
                get
                {
                    if (!(EquipCardTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("IsShowInHandBook out of index, rowNum={0}", _rowNum);
                    // Column 6 is cached in a nullable, so a stored 0 is read only once.
                    if (!IsShowInHandBookPointer.HasValue)
                        IsShowInHandBookPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return (int)IsShowInHandBookPointer;
                }
            }
            //// 数量，分解得到的道具id和数量
            public MoonCommonLib.MSeqList<int> ResolveAmount
            {
                get
                {
                    if (!(EquipCardTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ResolveAmount out of index, rowNum={0}", _rowNum);
                    // Column 7 follows the same one-time conversion as column 5.
                    if (ResolveAmountPointer == null)
                        ResolveAmountPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7)));
                    return ResolveAmountPointer;
                }
            }
            ////分解zeny花费
            public uint ExpendZeny
            {
                get
                {
                    if (!(EquipCardTable.singleton.Size > _rowNum))
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ExpendZeny out of index, rowNum={0}", _rowNum);
                    // Column 8 is read as a uint on first access and kept in the nullable cache
                    // for later calls.
                    if (!ExpendZenyPointer.HasValue)
                        ExpendZenyPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 8);
                    return (uint)ExpendZenyPointer;
                }
            }
        }
        public static EquipCardTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Row cache, null until InitRows runs and again after OnClear.
        /// </summary>
        RowData[] _rows = null;
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game running mode an unloaded table is read from file first, so the array
            // below is sized from the loaded data.
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
            return;
        }
        public RowData this[int idx]
        {
            get
            {
                // For example, -1 is logged and gives null. Otherwise the index is cast and
                // checked again against Size.
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx );
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // For example, with Size 10, index 10 is logged and gives null.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // A row built earlier is returned as is, so each row has one RowData and its
                // column caches are shared.
                if (_rows[idx] != null)
                {
                    return _rows[idx];
                }
                RowData rowData = new RowData(idx, tableDataPtr);
                _rows[idx] = rowData;
                return rowData;
            }
        }
        public override string FileName
        {
            get
            {
                return "EquipCardTable";
            }
        }
        public override void OnClear()
        {
            // The cache is dropped before the base clear runs, so the next indexer call allocates
            // a fresh array.
            _rows = null;
            base.OnClear();
        }
        private static readonly EquipCardTable _singleton=new EquipCardTable();
		public RowData  GetByID(int key)
		{
		    // An empty table gives null without a key lookup.
		    if (Size == 0)
		    {
		        return null;
		    }
		    int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    // A negative row id from the int lookup is treated as no match and gives null.
		    if (idx >= 0)
			    return this[idx];
		    else
			    return null;
        }
    }
}
