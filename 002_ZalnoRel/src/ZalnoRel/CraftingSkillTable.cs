/*
 * Exposes the crafting skill table as lazily built, cached row objects. One shared instance owns
 * an array of RowData sized from the table's Size. The array is allocated on the first indexed
 * access, and each slot is filled only when that row is first requested. Callers reach a row
 * either by position through the two indexers or by skill level through GetBySkillLv, which asks
 * TableDataProxy for the row position and then goes through the indexer. Each RowData takes its
 * row handle once and converts each column on first access, caching the result. OnClear drops the
 * row array, so the next access rebuilds it from the current table.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class CraftingSkillTable : IMCppTable
    {
        /// <summary>
        /// 单例
        /// </summary>
        private static readonly CraftingSkillTable _singleton = new CraftingSkillTable();

        public static CraftingSkillTable singleton
        {
            get
            {
                return _singleton;
            }
        }


        /// <summary>
        /// Allocates the row cache and returns at once if it already exists, so rows already built
        /// are kept. Outside running mode, a table that is not yet loaded is read first so that
        /// Size reflects the file. In running mode no load is attempted here, and the array is
        /// sized from whatever Size reports at that moment. The slots start as null and are filled
        /// by the uint indexer.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            //在游戏中如果没有被加载是不允许读取的
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint tableSize = Size;
            _rows = new RowData[tableSize];
        }

        /// <summary>
        /// Row cache indexed by row position. It is null until the first indexed access and again
        /// after OnClear, and its length is fixed at the Size seen when InitRows ran.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Takes a signed position so that lookup results, as in GetBySkillLv, can be passed in
        /// directly. A negative value is logged and gives null. Any other value is cast to uint,
        /// and the uint indexer checks the upper bound. For example, -1 returns null here, while 5
        /// with a Size of 3 returns null there.
        /// </summary>
        public  RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        /// <summary>
        /// Checks the position against Size, then allocates the row array and the requested RowData
        /// if they do not exist yet. Later access to the same position returns the same RowData
        /// object, so its cached column values are shared by every caller. A position at or past
        /// Size is logged together with the current Size and gives null instead of throwing.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        this.InitRows();
                    }

                    if (_rows[idx] == null)
                    {
                         // The row handle is taken from tableDataPtr at this point and kept by the
                         // RowData for all later column reads.
                         _rows[idx] = new RowData(idx, this.tableDataPtr);
                    }
                   
                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        /// <summary>
        /// Name passed to the loader in InitRows and used as the prefix of the indexers' error
        /// messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "CraftingSkillTable";
            }
        }

        /// <summary>
        /// Drops the row cache before the base clear, so the next indexed access allocates a fresh
        /// array sized from the new Size. A RowData that a caller still holds is not reset by this
        /// and keeps whatever it has already cached.
        /// </summary>
        public override void OnClear()
        {
            //clear rows
            _rows = null;

            //clear base file
            base.OnClear();
        }

        /// <summary>
        /// 获取一行数据 - [key] - ct_SkillLv
        /// </summary>
        public RowData GetBySkillLv(int key)
        {
            // An empty table has no row to find, so the key lookup is skipped.
            if (Size == 0)
            {
                return null;
            }
            // Maps the key to a row position, and a negative result means no row carries that key.
            // A found position goes through the int indexer, so it gets the same bounds check and
            // caching as positional access.
            int rowIndx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndx < 0)
            {
                return null;
            }
            return this[rowIndx];
        }
        
        /// <summary>
        /// One table row, read on demand. Each public property reads a fixed column through the row
        /// handle on first use and stores the converted value in its matching private field. Later
        /// reads return that same array or sequence object, so a caller that changes a returned
        /// array changes it for every other caller. The column numbers do not follow the order in
        /// which the properties are declared. The three smelt recipe lists sit at columns 7 to 9,
        /// between the cooking level conditions at 4 to 6 and the smelt level conditions at 10 to
        /// 12.
        /// </summary>
        public class RowData
        {

            /// <summary>
            /// Handle to this row, obtained once in the constructor. Every column read in this
            /// class goes through it.
            /// </summary>
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            /// <summary>
            /// Position of the row within the table, used only for the bounds check and the error
            /// messages in each property.
            /// </summary>
            private uint _rowNum = 0;

            //ct_SkillLv
            private int? SkillLvPointer = null;
            //食谱列表(食物类)
            private int[] FoodRecipeIdPointer = null;
            //食谱列表(药剂类)
            private int[] MedicineRecipeIdPointer = null;
            //食谱列表(甜点类)
            private int[] DessertRecipeIdPointer = null;
            //锻造武器食谱列表
            private int[] SmeltWepRecipeIdPointer = null;
            //锻造防具食谱列表
            private int[] SmeltArmorRecipeIdPointer = null;
            //锻造饰品食谱列表
            private int[] SmeltAccsRecipeIdPointer = null;
            //食物升级条件
            private MSeq<int> FoodLvUpCondPointer = null;
            //药剂升级条件(包含杯子升级条件noodle)
            private MSeq<int> MedicineLvUpCondPointer = null;
            //甜点升级条件
            private MSeq<int> DessertLvUpCondPointer = null;
            //锻造武器等级条件
            private MSeq<int> SmeltWepLvUpCondPointer = null;
            //锻造防具等级条件
            private MSeq<int> SmeltArmorLvUpCondPointer = null;
            //锻造饰品等级条件
            private MSeq<int> SmeltAccsLvUpCondPointer = null;
            //食物融合等级条件
            private MSeq<int> FoodFusionLvUpCondPointer = null;
            //药剂融合等级条件
            private MSeq<int> MedicineFusionLvUpCondPointer = null;
            //食物成功几率
            private MSeq<int> FoodRatesPointer = null;
            //药剂成功几率
            private MSeq<int> MedicineRatesPointer = null;
            //甜点成功几率
            private MSeq<int> DessertRatesPointer = null;
            //锻造武器成功几率
            private MSeq<int> SmeltWepRatesPointer = null;
            //锻造防具成功几率
            private MSeq<int> SmeltArmorRatesPointer = null;
            //锻造饰品成功几率
            private MSeq<int> SmeltAccsRatesPointer = null;
            //食物融合成功几率
            private MSeq<int> FoodFusionRatesPointer = null;
            //药剂融合成功几率
            private MSeq<int> MedicineFusionRatesPointer = null;
            //食物融合食谱
            private int[] FoodFusionRecipeIdPointer = null;
            //药剂融合食谱
            private int[] MedicineFusionRecipeIdPointer = null;

            /// <summary>
            /// Stores the position and fetches the row handle at once. No column is read until a
            /// property is accessed.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// 技能等级:制作类技能在等级列中输入，技能最小等级为1 - [ct_SkillLv]
            /// </summary>
            public int SkillLv
            {
                // The nullable cache tells an unread column apart from a stored zero, so column 0
                // is read at most once even when the skill level is 0.
                get {
                    // Every property repeats this check. A position that is not below the table's
                    // current Size is logged, but the read still goes ahead with the handle taken
                    // at construction.
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SkillLv out of index, rowNum={0}", _rowNum);
                    }
                    if (!this.SkillLvPointer.HasValue)
                        this.SkillLvPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 0u);
                    return this.SkillLvPointer.Value;
                }
            }
            /// <summary>
            /// 食谱列表(食物类) - [ct_FoodRecipeId]
            /// </summary>
            public int[] FoodRecipeId
            {
                // Column 1 holds a native int vector. On first read it is wrapped in IntVector and
                // converted to a managed int array.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("FoodRecipeId out of index, rowNum={0}", _rowNum);
                    }
                    if (this.FoodRecipeIdPointer == null)
                        this.FoodRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, 1u)));
                    return this.FoodRecipeIdPointer;
                }
            }
            /// <summary>
            /// 食谱列表(药剂类) - [ct_MedicineRecipeId]
            /// </summary>
            public int[] MedicineRecipeId
            {
                // Reads column 2 with the same vector-to-array conversion.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("MedicineRecipeId out of index, rowNum={0}", _rowNum);
                    }
                    if (this.MedicineRecipeIdPointer == null)
                        this.MedicineRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, 2u)));
                    return this.MedicineRecipeIdPointer;
                }
            }
            /// <summary>
            /// 食谱列表(甜点类) - [ct_DessertRecipeId]
            /// </summary>
            public int[] DessertRecipeId
            {
                // Reads column 3 with the same vector-to-array conversion.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("DessertRecipeId out of index, rowNum={0}", _rowNum);
                    }
                    if (this.DessertRecipeIdPointer == null)
                        this.DessertRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, 3u)));
                    return this.DessertRecipeIdPointer;
                }
            }
            /// <summary>
            /// 锻造武器食谱列表 - [ct_SmeltWepRecipeId]
            /// </summary>
            public int[] SmeltWepRecipeId
            {
                // Reads column 7, not 4, because the level condition columns 4 to 6 come before
                // the smelt recipe lists.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SmeltWepRecipeId out of index, rowNum={0}", _rowNum);
                    }
                    if (this.SmeltWepRecipeIdPointer == null)
                        this.SmeltWepRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, 7u)));
                    return this.SmeltWepRecipeIdPointer;
                }
            }
            /// <summary>
            /// 锻造防具食谱列表 - [ct_SmeltArmorRecipeId]
            /// </summary>
            public int[] SmeltArmorRecipeId
            {
                // Reads column 8, the second of the three smelt recipe columns.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SmeltArmorRecipeId out of index, rowNum={0}", _rowNum);
                    }
                    if (this.SmeltArmorRecipeIdPointer == null)
                        this.SmeltArmorRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, 8u)));
                    return this.SmeltArmorRecipeIdPointer;
                }
            }
            /// <summary>
            /// 锻造饰品食谱列表 - [ct_SmeltAccsRecipeId]
            /// </summary>
            public int[] SmeltAccsRecipeId
            {
                // Reads column 9, the last smelt recipe column.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SmeltAccsRecipeId out of index, rowNum={0}", _rowNum);
                    }
                    if (this.SmeltAccsRecipeIdPointer == null)
                        this.SmeltAccsRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, 9u)));
                    return this.SmeltAccsRecipeIdPointer;
                }
            }
            /// <summary>
            /// 食物升级条件 - [ct_FoodLvUpCond]
            /// </summary>
            public MSeq<int> FoodLvUpCond
            {
                // Condition columns are stored as int sequences rather than vectors. On first read
                // they are wrapped in IntSequence and converted to an MSeq<int>. This one reads
                // column 4.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("FoodLvUpCond out of index, rowNum={0}", _rowNum);
                    }
                    if (this.FoodLvUpCondPointer == null)
                        this.FoodLvUpCondPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 4u)));
                    return this.FoodLvUpCondPointer;
                }
            }
            /// <summary>
            /// 药剂升级条件(包含杯子升级条件noodle) - [ct_MedicineLvUpCond]
            /// </summary>
            public MSeq<int> MedicineLvUpCond
            {
                // Reads column 5 with the sequence conversion.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("MedicineLvUpCond out of index, rowNum={0}", _rowNum);
                    }
                    if (this.MedicineLvUpCondPointer == null)
                        this.MedicineLvUpCondPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 5u)));
                    return this.MedicineLvUpCondPointer;
                }
            }
            /// <summary>
            /// 甜点升级条件 - [ct_DessertLvUpCond]
            /// </summary>
            public MSeq<int> DessertLvUpCond
            {
                // Reads column 6, the last cooking condition column before the smelt recipe lists.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("DessertLvUpCond out of index, rowNum={0}", _rowNum);
                    }
                    if (this.DessertLvUpCondPointer == null)
                        this.DessertLvUpCondPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 6u)));
                    return this.DessertLvUpCondPointer;
                }
            }
            /// <summary>
            /// 锻造武器等级条件 - [ct_SmeltWepLvUpCond]
            /// </summary>
            public MSeq<int> SmeltWepLvUpCond
            {
                // Reads column 10, the first smelt condition column after the smelt recipe lists.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SmeltWepLvUpCond out of index, rowNum={0}", _rowNum);
                    }
                    if (this.SmeltWepLvUpCondPointer == null)
                        this.SmeltWepLvUpCondPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 10u)));
                    return this.SmeltWepLvUpCondPointer;
                }
            }
            /// <summary>
            /// 锻造防具等级条件 - [ct_SmeltArmorLvUpCond]
            /// </summary>
            public MSeq<int> SmeltArmorLvUpCond
            {
                // Reads column 11 with the sequence conversion.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SmeltArmorLvUpCond out of index, rowNum={0}", _rowNum);
                    }
                    if (this.SmeltArmorLvUpCondPointer == null)
                        this.SmeltArmorLvUpCondPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 11u)));
                    return this.SmeltArmorLvUpCondPointer;
                }
            }
            /// <summary>
            /// 锻造饰品等级条件 - [ct_SmeltAccsLvUpCond]
            /// </summary>
            public MSeq<int> SmeltAccsLvUpCond
            {
                // Reads column 12 with the sequence conversion.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SmeltAccsLvUpCond out of index, rowNum={0}", _rowNum);
                    }
                    if (this.SmeltAccsLvUpCondPointer == null)
                        this.SmeltAccsLvUpCondPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 12u)));
                    return this.SmeltAccsLvUpCondPointer;
                }
            }
            /// <summary>
            /// 食物融合等级条件 - [ct_FoodFusionLvUpCond]
            /// </summary>
            public MSeq<int> FoodFusionLvUpCond
            {
                // Reads column 13, the first of the two fusion condition columns.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("FoodFusionLvUpCond out of index, rowNum={0}", _rowNum);
                    }
                    if (this.FoodFusionLvUpCondPointer == null)
                        this.FoodFusionLvUpCondPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 13u)));
                    return this.FoodFusionLvUpCondPointer;
                }
            }
            /// <summary>
            /// 药剂融合等级条件 - [ct_MedicineFusionLvUpCond]
            /// </summary>
            public MSeq<int> MedicineFusionLvUpCond
            {
                // Reads column 14 with the sequence conversion.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("MedicineFusionLvUpCond out of index, rowNum={0}", _rowNum);
                    }
                    if (this.MedicineFusionLvUpCondPointer == null)
                        this.MedicineFusionLvUpCondPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 14u)));
                    return this.MedicineFusionLvUpCondPointer;
                }
            }
            /// <summary>
            /// 食物成功几率 - [ct_FoodRates]
            /// </summary>
            public MSeq<int> FoodRates
            {
                // Rate columns 15 to 22 follow the condition columns and use the same sequence
                // conversion. The food rates are in column 15.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("FoodRates out of index, rowNum={0}", _rowNum);
                    }
                    if (this.FoodRatesPointer == null)
                        this.FoodRatesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 15u)));
                    return this.FoodRatesPointer;
                }
            }
            /// <summary>
            /// 药剂成功几率 - [ct_MedicineRates]
            /// </summary>
            public MSeq<int> MedicineRates
            {
                // Reads column 16.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("MedicineRates out of index, rowNum={0}", _rowNum);
                    }
                    if (this.MedicineRatesPointer == null)
                        this.MedicineRatesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 16u)));
                    return this.MedicineRatesPointer;
                }
            }
            /// <summary>
            /// 甜点成功几率 - [ct_DessertRates]
            /// </summary>
            public MSeq<int> DessertRates
            {
                // Reads column 17.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("DessertRates out of index, rowNum={0}", _rowNum);
                    }
                    if (this.DessertRatesPointer == null)
                        this.DessertRatesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 17u)));
                    return this.DessertRatesPointer;
                }
            }
            /// <summary>
            /// 锻造武器成功几率 - [ct_SmeltWepRates]
            /// </summary>
            public MSeq<int> SmeltWepRates
            {
                // Reads column 18, the first smelt rate column.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SmeltWepRates out of index, rowNum={0}", _rowNum);
                    }
                    if (this.SmeltWepRatesPointer == null)
                        this.SmeltWepRatesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 18u)));
                    return this.SmeltWepRatesPointer;
                }
            }
            /// <summary>
            /// 锻造防具成功几率 - [ct_SmeltArmorRates]
            /// </summary>
            public MSeq<int> SmeltArmorRates
            {
                // Reads column 19.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SmeltArmorRates out of index, rowNum={0}", _rowNum);
                    }
                    if (this.SmeltArmorRatesPointer == null)
                        this.SmeltArmorRatesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 19u)));
                    return this.SmeltArmorRatesPointer;
                }
            }
            /// <summary>
            /// 锻造饰品成功几率 - [ct_SmeltAccsRates]
            /// </summary>
            public MSeq<int> SmeltAccsRates
            {
                // Reads column 20.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("SmeltAccsRates out of index, rowNum={0}", _rowNum);
                    }
                    if (this.SmeltAccsRatesPointer == null)
                        this.SmeltAccsRatesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 20u)));
                    return this.SmeltAccsRatesPointer;
                }
            }
            /// <summary>
            /// 食物融合成功几率 - [ct_FoodFusionRates]
            /// </summary>
            public MSeq<int> FoodFusionRates
            {
                // Reads column 21, the first fusion rate column.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("FoodFusionRates out of index, rowNum={0}", _rowNum);
                    }
                    if (this.FoodFusionRatesPointer == null)
                        this.FoodFusionRatesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 21u)));
                    return this.FoodFusionRatesPointer;
                }
            }
            /// <summary>
            /// 药剂融合成功几率 - [ct_MedicineFusionRates]
            /// </summary>
            public MSeq<int> MedicineFusionRates
            {
                // Reads column 22, the last rate column.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("MedicineFusionRates out of index, rowNum={0}", _rowNum);
                    }
                    if (this.MedicineFusionRatesPointer == null)
                        this.MedicineFusionRatesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 22u)));
                    return this.MedicineFusionRatesPointer;
                }
            }
            /// <summary>
            /// 食物融合食谱 - [ct_FoodFusionRecipeId]
            /// </summary>
            public int[] FoodFusionRecipeId
            {
                // The two fusion recipe lists are the last columns, 23 and 24. They use the
                // vector-to-array conversion again, like the other recipe lists. This one reads
                // column 23.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("FoodFusionRecipeId out of index, rowNum={0}", _rowNum);
                    }
                    if (this.FoodFusionRecipeIdPointer == null)
                        this.FoodFusionRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, 23u)));
                    return this.FoodFusionRecipeIdPointer;
                }
            }
            /// <summary>
            /// 药剂融合食谱 - [ct_MedicineFusionRecipeId]
            /// </summary>
            public int[] MedicineFusionRecipeId
            {
                // Reads column 24, the final column of the row.
                get {
                    if (!(((long)CraftingSkillTable.singleton.Size) > ((long)_rowNum)))
                    {
                        MDebug.singleton.AddErrorLogF("MedicineFusionRecipeId out of index, rowNum={0}", _rowNum);
                    }
                    if (this.MedicineFusionRecipeIdPointer == null)
                        this.MedicineFusionRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, 24u)));
                    return this.MedicineFusionRecipeIdPointer;
                }
            }
        }
    }
}
