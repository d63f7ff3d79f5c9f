/*
 * Exposes the rows of a natively loaded table as lazily built C# objects through one eagerly
 * created shared instance. A caller either indexes the table or calls GetByID. The indexer checks
 * the index against Size, builds the row cache through InitRows on first use, and creates each
 * RowData the first time its row is requested. Each RowData keeps a handle to its native row and
 * fetches a column only when that property is first read, caching the converted value in a
 * matching private field. OnClear drops the row cache, so the next access rebuilds it from the
 * current table data.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class AutoAddSkilPointDetailTable : IMCppTable
    {
        /// <summary>
        /// Returns the single instance built by the static initializer, so every caller shares one
        /// row cache.
        /// </summary>
        public static AutoAddSkilPointDetailTable singleton
        {
            get { return _singleton; }
        }

        private static readonly AutoAddSkilPointDetailTable _singleton = new AutoAddSkilPointDetailTable();
        /// <summary>
        /// Row wrapper cache with one slot per row. It is null until InitRows runs and again after
        /// OnClear, and each slot stays null until that row is first indexed.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Read-only view over one native row. Every property follows the same steps: log if the
        /// row number is not below Size, fetch its column once, then return the cached value.
        /// </summary>
        public class RowData
        {
            public int ID
            {
                get
                {
                    // This check only logs. The column is still read below, so an out-of-range row
                    // still reaches the proxy call.
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // Value-type columns cache through a nullable field, so a stored 0 counts as
                    // loaded and is not fetched again.
                    if (!IDPointer.HasValue)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }

            public MSeqList<int> AddSkillQueue
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AddSkillQueue out of index, rowNum={0}", _rowNum);
                    }
                    // The native handle for column 1, a sequence of int sequences, is wrapped and
                    // converted once. Later reads return the same MSeqList instance, so a change
                    // made through it by one caller is seen by all callers.
                    if (AddSkillQueuePointer == null)
                        AddSkillQueuePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return AddSkillQueuePointer;
                }
            }

            public MSeq<int> ClassAbility
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ClassAbility out of index, rowNum={0}", _rowNum);
                    }
                    if (ClassAbilityPointer == null)
                        ClassAbilityPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    return ClassAbilityPointer;
                }
            }

            public string ClassIconAtlas
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ClassIconAtlas out of index, rowNum={0}", _rowNum);
                    }
                    // Reference-typed caches use null to mean "not loaded". If the proxy returns
                    // null, the lookup repeats on every read.
                    if (ClassIconAtlasPointer == null)
                        ClassIconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return ClassIconAtlasPointer;
                }
            }

            public string ClassIconSprite
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ClassIconSprite out of index, rowNum={0}", _rowNum);
                    }
                    if (ClassIconSpritePointer == null)
                        ClassIconSpritePointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    return ClassIconSpritePointer;
                }
            }

            public int ClassRecommandId
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ClassRecommandId out of index, rowNum={0}", _rowNum);
                    }
                    if (!ClassRecommandIdPointer.HasValue)
                        ClassRecommandIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return ClassRecommandIdPointer.Value;
                }
            }

            public string ClassName
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ClassName out of index, rowNum={0}", _rowNum);
                    }
                    if (ClassNamePointer == null)
                    {
                        // Column 6 holds a uint key rather than text. The display string comes
                        // from the StringPoolManager lookup, unlike the string columns that are
                        // read directly with GetValueString.
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 6);
                        ClassNamePointer = MSingleton<StringPoolManager>.singleton.GetString( key);
                    }
                    return ClassNamePointer;
                }
            }

            public string ClassEnglishName
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ClassEnglishName out of index, rowNum={0}", _rowNum);
                    }
                    if (ClassEnglishNamePointer == null)
                        ClassEnglishNamePointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    return ClassEnglishNamePointer;
                }
            }

            public string ClassBGAtlas
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ClassBGAtlas out of index, rowNum={0}", _rowNum);
                    }
                    if (ClassBGAtlasPointer == null)
                        ClassBGAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    return ClassBGAtlasPointer;
                }
            }

            public string ClassBGSprite
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ClassBGSprite out of index, rowNum={0}", _rowNum);
                    }
                    if (ClassBGSpritePointer == null)
                        ClassBGSpritePointer = RowDataProxy.GetValueString(RowDataPtr, 9);
                    return ClassBGSpritePointer;
                }
            }

            public string Desc
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Desc out of index, rowNum={0}", _rowNum);
                    }
                    if (DescPointer == null)
                    {
                        // Desc is column 11, while FeatureText, declared below, is column 10. The
                        // indices follow the table's column order, not the order of these
                        // properties.
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 11);
                        DescPointer = MSingleton<StringPoolManager>.singleton.GetString( key);
                    }
                    return DescPointer;
                }
            }

            public float Difficulty
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Difficulty out of index, rowNum={0}", _rowNum);
                    }
                    if (!DifficultyPointer.HasValue)
                        DifficultyPointer = RowDataProxy.GetValueFloat(RowDataPtr, 12);
                    return DifficultyPointer.Value;
                }
            }

            public uint[] FeatureText
            {
                get
                {
                    if (AutoAddSkilPointDetailTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FeatureText out of index, rowNum={0}", _rowNum);
                    }
                    // Column 10 holds raw uint values, which are converted to an array. They are
                    // not resolved through the string pool here.
                    if (FeatureTextPointer == null)
                        FeatureTextPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 10)));
                    return FeatureTextPointer;
                }
            }

            /// <summary>
            /// Native row handle, resolved once in the constructor. Every column read goes through
            /// it.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Row index kept for the getters' bound check and their error messages.
            /// </summary>
            private uint _rowNum = 0;
            private int? IDPointer = null;
            private MSeqList<int> AddSkillQueuePointer = null;
            private MSeq<int> ClassAbilityPointer = null;
            private string ClassIconAtlasPointer = null;
            private string ClassIconSpritePointer = null;
            private int? ClassRecommandIdPointer = null;
            private string ClassNamePointer = null;
            private string ClassEnglishNamePointer = null;
            private string ClassBGAtlasPointer = null;
            private string ClassBGSpritePointer = null;
            private string DescPointer = null;
            private float? DifficultyPointer = null;
            private uint[] FeatureTextPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // Only the row handle is resolved here. No column is read until its property is
                // used.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }

        private void InitRows()
        {
            // Once the cache is built, later calls keep the existing array and the RowData objects
            // already in it.
            if (_rows != null)
                return;
            // When not in game running mode and IsLoaded is false, the loader reads the file named
            // by FileName before Size is used to size the array.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint cnt = Size;            
            // Slots start null and are filled one at a time by the uint indexer.
            _rows = new RowData[cnt];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indices are logged and rejected here before the cast to uint, which
                // would otherwise turn -1 into 4294967295.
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
                // The bound check runs before InitRows, so an out-of-range index returns null
                // without building the cache.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each row's wrapper is created on first access and reused afterwards. For
                // example, calling this[3] twice returns the same RowData.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        public override string FileName
        {
            get
            {
                // InitRows passes this name to the loader, and the indexers include it in their
                // error logs.
                return "AutoAddSkilPointDetailTable";
            }
        }

        public override void OnClear()
        {
            // The cache is dropped before the base clear so the next index rebuilds it. RowData
            // objects already handed out keep their old row handle and cached values.
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetByID(int key)
        {
            // An empty table returns null without asking the proxy.
            if (Size == 0)
                return null;
            int n = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // The proxy maps the key to a row number and returns a negative value when no row
            // matches. For example, a key found at row 3 returns this[3], which still
            // bounds-checks and then builds or reuses that row's RowData.
            if(n < 0)
                return null;
            return this[n];
        }
    }
}
