/*
 * Serves RecipeTable rows through one shared instance, by position or by ID. Each RowData reads a
 * column on first access and keeps the result: plain numbers in nullable fields, raw strings for
 * Icon and Atlas, and pooled-string ids resolved to text for Desc, Name and DescShort. Three
 * collection columns are converted from native containers into an MSeqList, an MSeq and an int
 * array. The uint indexer builds and caches row objects in _rows, the int indexer and GetByID
 * route through it, and OnClear discards the cache.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class RecipeTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One eagerly built instance, shared by every caller together with its row cache.
        /// </summary>
        private static readonly RecipeTableEditor _singleton = new RecipeTableEditor();
        public static RecipeTableEditor singleton => _singleton;
        
        /// <summary>
        /// Columns 0 to 13 map to the properties in declaration order. Collection properties return
        /// the cached object itself, so a caller that changes it changes what every later reader of
        /// that row sees.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private int? IDPointer;
            private int? ResultIDPointer;
            /// <summary>
            /// Reference-typed caches use null as the unread marker; value-typed ones use an empty
            /// nullable.
            /// </summary>
            private MSeqList<int> IngredientsPointer;
            private int? SkillLevelNeededPointer;
            private MSeq<int> QTEPointer;
            private int[] AudioIDPointer;
            private int? RecipeTypePointer;
            private int? StaminaPointer;
            private string IconPointer;
            private string DescPointer;
            private string NamePointer;
            private string AtlasPointer;
            private int? BaseRecipePointer;
            private string DescShortPointer;
            
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int ID
            { 
                get 
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
            public int ResultID
            { 
                get 
                {
                    if (!ResultIDPointer.HasValue)
                    {
                        ResultIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return ResultIDPointer.Value;
                }
            }
            public MSeqList<int> Ingredients
            { 
                get 
                {
                    if (IngredientsPointer == null)
                    {
                        // The native sequence vector in column 2 is wrapped in IntSequenceVector
                        // and converted once to an MSeqList; later reads skip both steps.
                        IngredientsPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    }
                    return IngredientsPointer;
                }
            }
            public int SkillLevelNeeded
            { 
                get 
                {
                    if (!SkillLevelNeededPointer.HasValue)
                    {
                        SkillLevelNeededPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return SkillLevelNeededPointer.Value;
                }
            }
            public MSeq<int> QTE
            { 
                get 
                {
                    if (QTEPointer == null)
                    {
                        // Column 4 holds a single sequence, so SequenceToMSeq is used rather than
                        // the list conversion used for Ingredients.
                        QTEPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    }
                    return QTEPointer;
                }
            }
            public int[] AudioID
            { 
                get 
                {
                    if (AudioIDPointer == null)
                    {
                        // Column 5 is a flat vector converted to a plain int array. The same array
                        // is returned on every read rather than a new one per call.
                        AudioIDPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    }
                    return AudioIDPointer;
                }
            }
            public int RecipeType
            { 
                get 
                {
                    if (!RecipeTypePointer.HasValue)
                    {
                        RecipeTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return RecipeTypePointer.Value;
                }
            }
            public int Stamina
            { 
                get 
                {
                    if (!StaminaPointer.HasValue)
                    {
                        StaminaPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return StaminaPointer.Value;
                }
            }
            public string Icon
            { 
                get 
                {
                    if (IconPointer == null)
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return IconPointer;
                }
            }
            public string Desc
            { 
                get 
                {
                    if (DescPointer == null)
                    {
                        // As with Name and DescShort, the cell stores a uint pool id. The text
                        // kept is whatever the pool returns at the first read, and it is not
                        // looked up again while it is non-null.
                        uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 9);
                        DescPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return DescPointer;
                }
            }
            public string Name
            { 
                get 
                {
                    if (NamePointer == null)
                    {
                        uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 10);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return NamePointer;
                }
            }
            public string Atlas
            { 
                get 
                {
                    if (AtlasPointer == null)
                    {
                        // Atlas and Icon are strings stored in the row itself, with no pool id
                        // involved.
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 11);
                    }
                    return AtlasPointer;
                }
            }
            public int BaseRecipe
            { 
                get 
                {
                    if (!BaseRecipePointer.HasValue)
                    {
                        BaseRecipePointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }
                    return BaseRecipePointer.Value;
                }
            }
            public string DescShort
            { 
                get 
                {
                    if (DescShortPointer == null)
                    {
                        uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 13);
                        DescShortPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return DescShortPointer;
                }
            }
        }

        /// <summary>
        /// Lazily allocated cache of row objects by position, reset to null by OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Does nothing if the array already exists; otherwise it sizes the array from Size as it
        /// stands now.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            var size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// Rejects negative indices with a logged error and null; non-negative values are cast to
        /// uint unchanged, so 7 reaches the uint indexer as 7u.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint) idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",
                    FileName, idx);
                return null;
            }
        }
        /// <summary>
        /// Valid indices run from 0 to Size - 1. Inside that range, a missing entry is filled with
        /// a new RowData for that row, and the same object is reused afterwards. Outside it, the
        /// index and Size are logged and null is returned.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx,tableDataPtr);
                    }
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",
                    FileName, idx, Size);
                return null;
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
        /// Nulling _rows before the base clear forces fresh row objects and collection conversions
        /// on the next access.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Returns null for an empty table, and also when the ID lookup gives a negative row index.
        /// Otherwise it returns the cached row at that index.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0U)
            {
                return null;
            }
            var columnIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (columnIdx >= 0)
            {
                return this[columnIdx];
            }
            return null;
        }
    }
}
