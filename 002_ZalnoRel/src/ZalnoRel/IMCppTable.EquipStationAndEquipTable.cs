/*
 * Gives lazy, cached access to two native-backed data tables: equip station settings keyed by
 * rarity and equipment definitions keyed by id. Each table is a process-wide singleton that builds
 * an array of row wrappers the first time any row is asked for and fills each slot on demand. Key
 * lookups ask the native table for a row index and then go through the same indexer, so range
 * checks and caching apply there too. Each row wrapper reads a column only on first access and
 * keeps the converted value. OnClear drops the row array so the next access rebuilds wrappers from
 * the current table data.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Table of per-rarity limit values; rows are reached by position through the indexers or by
    /// rarity key through GetByRarityId.
    /// </summary>
    public class EquipStationTable : IMCppTable
    {
        /// <summary>
        /// The one shared instance; the RowData getters use it to check their row index against the
        /// live table size.
        /// </summary>
        public static EquipStationTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Runs only from the uint indexer when the cache is empty, and returns at once if it was
        /// already built, so repeated calls do not discard cached rows.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;

            // Outside game-running mode a table that is not yet loaded is read here first, so Size
            // below reflects the file; in game-running mode loading is left to other code.
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);

            var nSize = Size;

            // One slot per row, all null at first; with Size 5 the array holds slots 0 to 4, each
            // filled only when that row is first indexed.
            _rows = new RowData[nSize];
        }

        /// <summary>
        /// Negative indexes are rejected here because casting them to uint would wrap (-1 becomes
        /// 4294967295 in an unchecked context) and would log a misleading size error instead.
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

                return this[(uint) idx];
            }
        }

        /// <summary>
        /// Returns the cached wrapper for a valid row or null for an out-of-range one. With Size 5,
        /// the first this[2] builds the array and the wrapper for row 2, a second this[2] returns
        /// that same object, and this[7] logs "EquipStationTable get idx[7] &gt;= size[5]" and
        /// returns null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // The bounds test comes before InitRows, so it uses the size the table reports at
                // this moment.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // Each slot is built at most once per cache lifetime, so callers holding a
                    // RowData keep the same object and its cached column values.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);

                return null;
            }
        }
        /// <summary>
        /// Used both as the name passed to the loader in InitRows and as the prefix of the indexer
        /// error logs.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "EquipStationTable";
            }
        }
        /// <summary>
        /// Row wrapper cache; null means not built yet, or cleared by OnClear.
        /// </summary>
        RowData[] _rows = null;
        /// <summary>
        /// Created during type initialization, so singleton never returns null.
        /// </summary>
        static readonly EquipStationTable _singleton = new EquipStationTable();

        /// <summary>
        /// The cache is dropped before the base clear runs, so no wrapper built on the old table
        /// data is handed out after the clear.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Wraps one native row and converts each column on first read. Every getter first logs if
        /// its row number is no longer below the table size, then still reads and returns the
        /// value.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle fetched once in the constructor; every column read below goes through it.
            /// </summary>
            TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;
            /// <summary>
            /// Nullable and reference fields double as cache markers: null means the column has not
            /// been read yet.
            /// </summary>
            uint? RarityIdPointer = null;
            MSeq<float> FloatLimitPointer = null;
            MSeq<float> EntryFloatLimitPointer = null;
            MSeq<float> LibAttrFloatLimitPointer = null;

            /// <summary>
            /// Only the table indexers construct this, passing the table's current data handle and
            /// the row position.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


            public uint RarityId
            {
                get
                {
                    // The size check only logs; it does not stop the read, so a wrapper kept past
                    // a shrinking reload still goes on to read through its old handle.
                    if (EquipStationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RarityId out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 holds the rarity id, the same value GetByRarityId looks rows up by.
                    if (!RarityIdPointer.HasValue) RarityIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return RarityIdPointer.Value;
                }
            }
            public MSeq<float> FloatLimit
            {
                get
                {
                    if (EquipStationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FloatLimit out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 is fetched as a native float sequence, wrapped, and converted to an
                    // MSeq once; later calls return that same MSeq instance.
                    if (FloatLimitPointer == null) FloatLimitPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 1)));
                    return FloatLimitPointer;
                }
            }
            public MSeq<float> EntryFloatLimit
            {
                get
                {
                    if (EquipStationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EntryFloatLimit out of index, rowNum={0}", _rowNum);
                    }
                    // Same conversion as FloatLimit, but from column 2.
                    if (EntryFloatLimitPointer == null) EntryFloatLimitPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 2)));
                    return EntryFloatLimitPointer;
                }
            }
            public MSeq<float> LibAttrFloatLimit
            {
                get
                {
                    if (EquipStationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("LibAttrFloatLimit out of index, rowNum={0}", _rowNum);
                    }
                    // Same conversion again, from column 3.
                    if (LibAttrFloatLimitPointer == null) LibAttrFloatLimitPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 3)));
                    return LibAttrFloatLimitPointer;
                }
            }
        }

        /// <summary>
        /// Returns null for an empty table or an unknown key; otherwise the wrapper for the
        /// matching row.
        /// </summary>
        public RowData GetByRarityId(uint key)
        {
            if (Size == 0)
                return null;

            // The native lookup maps the key to a row position, and a negative result means no row
            // matched.
            var rowID = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowID < 0)
                return null;

            // Going through the indexer applies the bounds check and reuses any cached wrapper, so
            // a lookup and a direct index for the same row return the same object.
            return this[rowID];
        }
    }    
    /// <summary>
    /// Equipment definition table with the same singleton, lazy row cache and clear behavior as
    /// EquipStationTable; rows are found by position or by id through GetById.
    /// </summary>
    public class EquipTable : IMCppTable
    {
        public static EquipTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// As in EquipStationTable, this builds the cache only when it is empty and loads the file
        /// only when not in game-running mode and not yet loaded.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;

            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);

            var nSize = Size;

            _rows = new RowData[nSize];
        }

        /// <summary>
        /// Rejects negative indexes before the uint cast, which would otherwise wrap to a huge
        /// value.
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

                return this[(uint) idx];
            }
        }

        /// <summary>
        /// With Size 10, this[9] builds or reuses the row 9 wrapper, while this[10] logs
        /// "EquipTable get idx[10] &gt;= size[10]" and returns null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // The slot is filled once and then reused until OnClear drops the whole array.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);

                return null;
            }
        }
        /// <summary>
        /// Passed to the loader in InitRows and shown in indexer error logs.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "EquipTable";
            }
        }
        RowData[] _rows = null;
        static readonly EquipTable _singleton = new EquipTable();

        /// <summary>
        /// Clearing the cache first means the next index call runs InitRows again and sizes the new
        /// array from the reloaded table.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// One equipment row. The getters are declared in a different order from the native column
        /// indexes they read, so the column number in each getter, not its position here, decides
        /// which data it returns.
        /// </summary>
        public class RowData
        {
            TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;
            uint? IdPointer = null;
            int? SecondIdPointer = null;
            /// <summary>
            /// A string column that reads back as null is fetched again on each access, because
            /// null is also the "not read yet" marker.
            /// </summary>
            string NamePointer = null;
            string ModelPointer = null;
            string ModelMapsPointer = null;
            int? EquipIdPointer = null;
            int? WeaponIdPointer = null;
            int? RefineMaxLvPointer = null;
            /// <summary>
            /// Array fields are converted once and then returned directly, so callers share one
            /// instance; changing its contents changes it for every later reader of this row.
            /// </summary>
            int[][] BaseAttributesPointer = null;
            int? HoleNumPointer = null;
            int[] RecommendSchoolPointer = null;
            int? RefineBaseAttributesPointer = null;
            int? EnchantingIdPointer = null;
            MSeqList<int> AttrLibPointer = null;
            int? SkillLibPointer = null;
            MSeq<int> levelPointer = null;
            string EntryAttributeOnePointer = null;
            int? EquipTextPointer = null;
            int? IsShowInHandBookPointer = null;
            int? WeaponRangeAttrPointer = null;
            uint? RefinePointer = null;
            uint? IsBindPointer = null;
            uint? RefineInitPointer = null;
            int? HoleIdPointer = null;
            int? EquipSecondIdPointer = null;
            int? TypeIdPointer = null;
            string TipsPointer = null;
            int? AttrTypePointer = null;
            string EntryAttributeTwoPointer = null;

            /// <summary>
            /// Keeps the row number for the size checks in the getters and fetches the native row
            /// handle once.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


            public uint Id
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 holds the id that GetById resolves rows by.
                    if (!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            public int SecondId
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SecondId out of index, rowNum={0}", _rowNum);
                    }
                    if (!SecondIdPointer.HasValue) SecondIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return SecondIdPointer.Value;
                }
            }
            public string Name
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    // Name is stored as a uint index into the string pool rather than as text, so
                    // it takes two steps: read the index from column 2, then resolve it through
                    // StringPoolManager.
                    if (NamePointer == null)
                    {
                        uint strIdx = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(strIdx);
                    }
                    return NamePointer;
                }
            }
            public string Model
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Model out of index, rowNum={0}", _rowNum);
                    }
                    // Unlike Name, Model reads its text straight from column 3 with no string pool
                    // step.
                    if (ModelPointer == null) ModelPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return ModelPointer;
                }
            }
            public string ModelMaps
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ModelMaps out of index, rowNum={0}", _rowNum);
                    }
                    if (ModelMapsPointer == null) ModelMapsPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    return ModelMapsPointer;
                }
            }
            public int EquipId
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EquipId out of index, rowNum={0}", _rowNum);
                    }
                    if (!EquipIdPointer.HasValue) EquipIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return EquipIdPointer.Value;
                }
            }
            public int WeaponId
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("WeaponId out of index, rowNum={0}", _rowNum);
                    }
                    if (!WeaponIdPointer.HasValue) WeaponIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return WeaponIdPointer.Value;
                }
            }
            public int RefineMaxLv
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RefineMaxLv out of index, rowNum={0}", _rowNum);
                    }
                    if (!RefineMaxLvPointer.HasValue) RefineMaxLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return RefineMaxLvPointer.Value;
                }
            }
            public int[][] BaseAttributes
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseAttributes out of index, rowNum={0}", _rowNum);
                    }
                    // Column 8 is a native vector of int vectors, converted once into a jagged
                    // array.
                    if (BaseAttributesPointer == null) BaseAttributesPointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 8)));
                    return BaseAttributesPointer;
                }
            }
            public int HoleNum
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("HoleNum out of index, rowNum={0}", _rowNum);
                    }
                    if (!HoleNumPointer.HasValue) HoleNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return HoleNumPointer.Value;
                }
            }
            public int[] RecommendSchool
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RecommendSchool out of index, rowNum={0}", _rowNum);
                    }
                    // This reads column 11; column 10 belongs to Tips, which is declared further
                    // down.
                    if (RecommendSchoolPointer == null) RecommendSchoolPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
                    return RecommendSchoolPointer;
                }
            }
            public int RefineBaseAttributes
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RefineBaseAttributes out of index, rowNum={0}", _rowNum);
                    }
                    if (!RefineBaseAttributesPointer.HasValue) RefineBaseAttributesPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                    return RefineBaseAttributesPointer.Value;
                }
            }
            public int EnchantingId
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EnchantingId out of index, rowNum={0}", _rowNum);
                    }
                    if (!EnchantingIdPointer.HasValue) EnchantingIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    return EnchantingIdPointer.Value;
                }
            }
            public MSeqList<int> AttrLib
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AttrLib out of index, rowNum={0}", _rowNum);
                    }
                    // Column 14 is a native vector of int sequences, converted once into an
                    // MSeqList.
                    if (AttrLibPointer == null) AttrLibPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 14)));
                    return AttrLibPointer;
                }
            }
            public int SkillLib
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SkillLib out of index, rowNum={0}", _rowNum);
                    }
                    if (!SkillLibPointer.HasValue) SkillLibPointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
                    return SkillLibPointer.Value;
                }
            }
            public MSeq<int> level
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("level out of index, rowNum={0}", _rowNum);
                    }
                    // Column 16 is a single int sequence, converted once into an MSeq.
                    if (levelPointer == null) levelPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 16)));
                    return levelPointer;
                }
            }
            public string EntryAttributeOne
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EntryAttributeOne out of index, rowNum={0}", _rowNum);
                    }
                    if (EntryAttributeOnePointer == null) EntryAttributeOnePointer = RowDataProxy.GetValueString(RowDataPtr, 17);
                    return EntryAttributeOnePointer;
                }
            }
            public int EquipText
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EquipText out of index, rowNum={0}", _rowNum);
                    }
                    // The getter order jumps from column 17 to column 22; AttrType and
                    // EntryAttributeTwo, declared further down, read columns 18 and 19.
                    if (!EquipTextPointer.HasValue) EquipTextPointer = RowDataProxy.GetValueInt(RowDataPtr, 22);
                    return EquipTextPointer.Value;
                }
            }
            public int IsShowInHandBook
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsShowInHandBook out of index, rowNum={0}", _rowNum);
                    }
                    if (!IsShowInHandBookPointer.HasValue) IsShowInHandBookPointer = RowDataProxy.GetValueInt(RowDataPtr, 23);
                    return IsShowInHandBookPointer.Value;
                }
            }
            public int WeaponRangeAttr
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("WeaponRangeAttr out of index, rowNum={0}", _rowNum);
                    }
                    if (!WeaponRangeAttrPointer.HasValue) WeaponRangeAttrPointer = RowDataProxy.GetValueInt(RowDataPtr, 24);
                    return WeaponRangeAttrPointer.Value;
                }
            }
            public uint Refine
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Refine out of index, rowNum={0}", _rowNum);
                    }
                    if (!RefinePointer.HasValue) RefinePointer = RowDataProxy.GetValueUInt(RowDataPtr, 25);
                    return RefinePointer.Value;
                }
            }
            public uint IsBind
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsBind out of index, rowNum={0}", _rowNum);
                    }
                    // Read as a raw uint and returned as is; the getter does not treat it as a
                    // bool.
                    if (!IsBindPointer.HasValue) IsBindPointer = RowDataProxy.GetValueUInt(RowDataPtr, 26);
                    return IsBindPointer.Value;
                }
            }
            public uint RefineInit
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RefineInit out of index, rowNum={0}", _rowNum);
                    }
                    if (!RefineInitPointer.HasValue) RefineInitPointer = RowDataProxy.GetValueUInt(RowDataPtr, 27);
                    return RefineInitPointer.Value;
                }
            }
            public int HoleId
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("HoleId out of index, rowNum={0}", _rowNum);
                    }
                    if (!HoleIdPointer.HasValue) HoleIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 28);
                    return HoleIdPointer.Value;
                }
            }
            public int EquipSecondId
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EquipSecondId out of index, rowNum={0}", _rowNum);
                    }
                    if (!EquipSecondIdPointer.HasValue) EquipSecondIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 29);
                    return EquipSecondIdPointer.Value;
                }
            }
            public int TypeId
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeId out of index, rowNum={0}", _rowNum);
                    }
                    if (!TypeIdPointer.HasValue) TypeIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 30);
                    return TypeIdPointer.Value;
                }
            }
            public string Tips
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Tips out of index, rowNum={0}", _rowNum);
                    }
                    // Like Name, Tips holds a string pool index, here read from column 10, which
                    // is resolved to text on first access.
                    if (TipsPointer == null)
                    {
                        uint strIdx = RowDataProxy.GetValueUInt(RowDataPtr, 10);
                        TipsPointer = MSingleton<StringPoolManager>.singleton.GetString(strIdx);
                    }
                    return TipsPointer;
                }
            }
            public int AttrType
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AttrType out of index, rowNum={0}", _rowNum);
                    }
                    // Reads column 18 even though it is declared after the columns 22 to 30
                    // getters.
                    if (!AttrTypePointer.HasValue) AttrTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 18);
                    return AttrTypePointer.Value;
                }
            }
            public string EntryAttributeTwo
            {
                get
                {
                    if (EquipTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EntryAttributeTwo out of index, rowNum={0}", _rowNum);
                    }
                    // Reads its text directly from column 19.
                    if (EntryAttributeTwoPointer == null) EntryAttributeTwoPointer = RowDataProxy.GetValueString(RowDataPtr, 19);
                    return EntryAttributeTwoPointer;
                }
            }
        }

        /// <summary>
        /// Returns null for an empty table or when no row carries the given id, so callers must
        /// check for null.
        /// </summary>
        public RowData GetById(uint key)
        {
            if (Size == 0)
                return null;

            // A negative row position is the native "not found" result for this key.
            var rowID = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowID < 0)
                return null;

            // Resolving through the indexer shares its range check and cached wrappers, so GetById
            // and this[n] give the same object for the same row.
            return this[rowID];
        }
    }    
}
