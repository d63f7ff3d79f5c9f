/*
 * Exposes the RecipeTable data as one shared instance whose rows are built on demand. Both
 * indexers check the position against Size. They then allocate the row cache on first use, asking
 * the table loader to read the file when the game is not in running mode and the table is not
 * loaded, and create each RowData once per slot. GetByID turns a key into a row position through
 * TableDataProxy and goes through the int indexer, so keyed and positional access share one cache.
 * Each RowData takes its row handle when built and decodes a column by fixed position the first
 * time its property is read.
 */
#pragma warning disable 0219, 1591, 0108, 0168
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class RecipeTable : IMCppTable
    {
        public static RecipeTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Created during static initialisation, so every caller shares this one instance and its
        /// row cache.
        /// </summary>
        private readonly static RecipeTable _singleton = new RecipeTable();

        /// <summary>
        /// One slot per row, filled lazily; null until the first valid indexed access and again
        /// after OnClear.
        /// </summary>
        private RowData[] _rows = null;
        /// <summary>
        /// Sizes the cache from Size at call time; the early return keeps an existing cache and its
        /// rows from being replaced.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
                return;
            // Outside game-running mode the table may not have been read yet, so it is loaded here
            // before Size is taken for the array length.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            uint capacity = Size;
            _rows = new RowData[capacity];
        }

        /// <summary>
        /// Entry point for signed positions such as the result of GetByID. A negative value is
        /// logged and yields null before the cast, because the cast alone would turn -1 into
        /// 4294967295 and fail the upper check with a less telling message.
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

        public RowData this[uint idx]
        {
            get
            {
                // Valid positions run from 0 to Size-1. With Size 10, idx 10 is logged and null
                // returned, and with Size 0 every access returns null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // The cache is built only after the bounds check passes, so an out-of-range read
                // never allocates it.
                if (null == _rows) { InitRows(); }
                // Each slot's RowData is created once and reused, so its cached column values
                // persist across accesses.
                if (null == _rows[idx]) { _rows[idx] = new RowData(idx, tableDataPtr); }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "RecipeTable";
            }
        }

        /// <summary>
        /// Dropping the array makes the next indexer call rebuild it at the then-current Size.
        /// RowData objects already handed out keep their old row handle and cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// 查找指定主键的行记录
        /// </summary>
        /// <param name="key">主键关键字</param>
        /// <returns>返回匹配的查找结果，没有找到返回null</returns>
        public RowData GetByID(int key)
        {
            // An empty table short-circuits before any proxy lookup.
            if (0 == Size)
                return null;
            // Yields the row position for the key, and a negative result means no match and maps
            // to null. Otherwise the position, for example 3, is fetched through this[3], so the
            // result is the cached row.
            int rec = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (0 > rec)
                return null;
            return this[(int)rec];
        }
        /// <summary>
        /// One table row whose properties map to fixed column positions 0 to 13. Each value is read
        /// from the row handle once and then kept in the matching field.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Row position used only for the bounds check in each getter.
            /// </summary>
            private uint _rowNum = 0;
            #region __Fields__
            /// <summary>
            /// A null field means the column has not been read yet, which is why the value columns
            /// use nullable ints.
            /// </summary>
            private int? IDPointer = null;
            private int? ResultIDPointer = null;
            private MSeqList<int> IngredientsPointer = null;
            private int? SkillLevelNeededPointer = null;
            private MSeq<int> QTEPointer = null;
            private int[] AudioIDPointer = null;
            private int? RecipeTypePointer = null;
            private int? StaminaPointer = null;
            private string IconPointer = null;
            private string DescPointer = null;
            private string NamePointer = null;
            private string AtlasPointer = null;
            private int? BaseRecipePointer = null;
            private string DescShortPointer = null;
            #endregion
            /// <summary>
            /// Obtains the row handle once, and every later column read goes through it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            #region __Property__
            public int ID
            {
                get
                {
                    // The bounds check only logs; the read below still runs.
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    if (null == IDPointer)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }
            public int ResultID
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("ResultID out of index, rowNum={0}", _rowNum);
                    if (null == ResultIDPointer)
                        ResultIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return ResultIDPointer.Value;
                }
            }
            public MSeqList<int> Ingredients
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("Ingredients out of index, rowNum={0}", _rowNum);
                    // Column 2 is a sequence of int sequences, converted into an MSeqList and
                    // returned as the same cached object on every read.
                    if (null == IngredientsPointer)
                        IngredientsPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return IngredientsPointer;
                }
            }
            public int SkillLevelNeeded
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkillLevelNeeded out of index, rowNum={0}", _rowNum);
                    if (null == SkillLevelNeededPointer)
                        SkillLevelNeededPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return SkillLevelNeededPointer.Value;
                }
            }
            public MSeq<int> QTE
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("QTE out of index, rowNum={0}", _rowNum);
                    // Column 4 is a single int sequence, converted into an MSeq.
                    if (null == QTEPointer)
                        QTEPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    return QTEPointer;
                }
            }
            public int[] AudioID
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("AudioID out of index, rowNum={0}", _rowNum);
                    // Column 5 is a flat int vector converted to an array. The cached array itself
                    // is returned, so changes made to it by a caller show up on later reads.
                    if (null == AudioIDPointer)
                        AudioIDPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    return AudioIDPointer;
                }
            }
            public int RecipeType
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("RecipeType out of index, rowNum={0}", _rowNum);
                    if (null == RecipeTypePointer)
                        RecipeTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return RecipeTypePointer.Value;
                }
            }
            public int Stamina
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("Stamina out of index, rowNum={0}", _rowNum);
                    if (null == StaminaPointer)
                        StaminaPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return StaminaPointer.Value;
                }
            }
            public string Icon
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
                    // Icon and Atlas store the text in the column itself, unlike Desc, Name and
                    // DescShort, which store a string-pool index. A null result is not cached, so
                    // the column is read again next time.
                    if (null == IconPointer)
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    return IconPointer;
                }
            }
            public string Desc
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("Desc out of index, rowNum={0}", _rowNum);
                    if (null == DescPointer)
                    {
                        // The column holds an index into the string pool, and the text is resolved
                        // through StringPoolManager. A null result leaves the field null, so the
                        // lookup repeats on the next read.
                        uint idx = RowDataProxy.GetValueUInt(RowDataPtr, 9);
                        DescPointer = MSingleton<StringPoolManager>.singleton.GetString(idx);
                    }
                    return DescPointer;
                }
            }
            public string Name
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    if (null == NamePointer)
                    {
                        // Same pool lookup as Desc, on column 10.
                        uint idx = RowDataProxy.GetValueUInt(RowDataPtr, 10);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(idx);
                    }
                    return NamePointer;
                }
            }
            public string Atlas
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                    if (null == AtlasPointer)
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 11);
                    return AtlasPointer;
                }
            }
            public int BaseRecipe
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseRecipe out of index, rowNum={0}", _rowNum);
                    // Column 12 is a plain int read once and kept.
                    if (null == BaseRecipePointer)
                        BaseRecipePointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                    return BaseRecipePointer.Value;
                }
            }
            public string DescShort
            {
                get
                {
                    if (!(RecipeTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("DescShort out of index, rowNum={0}", _rowNum);
                    if (null == DescShortPointer)
                    {
                        // Same pool lookup as Desc, on column 13, the last column of the row.
                        uint idx = RowDataProxy.GetValueUInt(RowDataPtr, 13);
                        DescShortPointer = MSingleton<StringPoolManager>.singleton.GetString(idx);
                    }
                    return DescShortPointer;
                }
            }
            #endregion
        }
    }
}
#pragma warning restore 0219, 1591, 0108, 0168
