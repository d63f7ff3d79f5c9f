/*
 * Four read-only wrappers give typed, cached access to rows of loaded tables; each class pairs a
 * RowData view with a singleton editor built on the inherited Size, tableDataPtr and OnClear. The
 * editor creates a RowData only when an index is first read, stores it in a lazily sized array,
 * and returns the same object on later reads until OnClear drops the array. Each RowData reads
 * each column from its native row handle on first property access and caches the result in a
 * nullable or reference field. Key lookups map a key to a row position and then go through the
 * bounds-checked indexer, so they share the same cache.
 */
namespace ZalnoRel
{
    /// <summary>
    /// Singleton editor for the table whose FileName is "EquipReformTable"; unlike the other three
    /// editors, its id lookup builds its own managed dictionary instead of asking the native table
    /// for the row position.
    /// </summary>
    public class EquipReformTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// A view of one row: the constructor keeps only the row handle, and each property reads
        /// its column the first time it is asked for, so a row whose columns are never read costs
        /// only one GetRow call.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Nullable so that null means "not read yet"; a real value of 0 is still cached and is
            /// not read again.
            /// </summary>
            private int? IdPointer { get; set; } 
            /// <summary>
            /// Sequence-typed cache fields use null the same way, so each converted MSeq or
            /// MSeqList is built once per RowData and the same instance is returned on every later
            /// read.
            /// </summary>
            private MoonCommonLib.MSeq<System.Int32> LevelPointer { get; set; }
            private int? TypePointer { get; set; } 
            private int? ReformIdPointer { get; set; } 
            private MoonCommonLib.MSeq<System.Int32> WeaponBaseAttributesPointer { get; set; }
            private MoonCommonLib.MSeq<System.Int32> EntryAttributePointer { get; set; }
            private int? WeightPointer { get; set; } 
            private int? TimesPointer { get; set; } 
            /// <summary>
            /// Holds a list of int sequences, filled from an IntSequenceVector column rather than a
            /// single IntSequence.
            /// </summary>
            private MoonCommonLib.MSeqList<System.Int32> WeaponcostPointer { get; set; }
            private MoonCommonLib.MSeqList<System.Int32> ArmorcostPointer { get; set; }
            private MoonCommonLib.MSeq<System.Int32> ArmorBaseAttrHpPointer { get; set; }
            private MoonCommonLib.MSeq<System.Int32> ArmorBaseAttrDefPointer { get; set; }
            /// <summary>
            /// Native row handle taken once in the constructor; every lazy getter reads its column
            /// through it, so the cached values belong to the table data that was loaded when this
            /// RowData was made.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// rowNum is a zero-based position in the table, not the row's Id; callers reach this
            /// through the editor's uint indexer, which has already checked it against Size.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// Column 0 holds the Id; DictSearchById reads the same column directly from the native
            /// row to build its map, without creating a RowData.
            /// </summary>
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                        {
                            IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                        }
                    return (int)IdPointer;
                }
            }
            /// <summary>
            /// Column 1: the native int sequence is wrapped in IntSequence and converted to an MSeq
            /// on first read; changes to the returned MSeq are not written back to the table.
            /// </summary>
            public MoonCommonLib.MSeq<System.Int32> Level
            {
                get
                {
                    if (LevelPointer == null)
                        {
                            LevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                        }
                    return LevelPointer;
                }
            }
            public int Type
            {
                get
                {
                    if (TypePointer == null)
                        {
                            TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                        }
                    return (int)TypePointer;
                }
            }
            public int ReformId
            {
                get
                {
                    if (ReformIdPointer == null)
                        {
                            ReformIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                        }
                    return (int)ReformIdPointer;
                }
            }
            public MoonCommonLib.MSeq<System.Int32> WeaponBaseAttributes
            {
                get
                {
                    if (WeaponBaseAttributesPointer == null)
                        {
                            WeaponBaseAttributesPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                        }
                    return WeaponBaseAttributesPointer;
                }
            }
            /// <summary>
            /// Columns are not in property order: EntryAttribute is column 7, while ArmorBaseAttrHp
            /// and ArmorBaseAttrDef, declared further down, read columns 5 and 6.
            /// </summary>
            public MoonCommonLib.MSeq<System.Int32> EntryAttribute
            {
                get
                {
                    if (EntryAttributePointer == null)
                        {
                            EntryAttributePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 7)));
                        }
                    return EntryAttributePointer;
                }
            }
            public int Weight
            {
                get
                {
                    if (WeightPointer == null)
                        {
                            WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                        }
                    return (int)WeightPointer;
                }
            }
            public int Times
            {
                get
                {
                    if (TimesPointer == null)
                        {
                            TimesPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                        }
                    return (int)TimesPointer;
                }
            }
            public MoonCommonLib.MSeqList<System.Int32> Weaponcost
            {
                get
                {
                    if (WeaponcostPointer == null)
                        {
                            // Column 10 is a vector of int sequences, converted with
                            // SequenceVectorToMSeqList; Armorcost below does the same for column
                            // 11.
                            WeaponcostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
                        }
                    return WeaponcostPointer;
                }
            }
            public MoonCommonLib.MSeqList<System.Int32> Armorcost
            {
                get
                {
                    if (ArmorcostPointer == null)
                        {
                            ArmorcostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11)));
                        }
                    return ArmorcostPointer;
                }
            }
            public MoonCommonLib.MSeq<System.Int32> ArmorBaseAttrHp
            {
                get
                {
                    if (ArmorBaseAttrHpPointer == null)
                        {
                            ArmorBaseAttrHpPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
                        }
                    return ArmorBaseAttrHpPointer;
                }
            }
            public MoonCommonLib.MSeq<System.Int32> ArmorBaseAttrDef
            {
                get
                {
                    if (ArmorBaseAttrDefPointer == null)
                        {
                            ArmorBaseAttrDefPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                        }
                    return ArmorBaseAttrDefPointer;
                }
            }
        }
        /// <summary>
        /// Created when the type is initialised; every caller shares this instance and therefore
        /// its row cache and id map.
        /// </summary>
        private static readonly EquipReformTableEditor _singleton = new EquipReformTableEditor();
        public static EquipReformTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Filled one slot at a time by the uint indexer; stays null until the first valid index
        /// read and is set back to null by OnClear.
        /// </summary>
        private RowData[] _rows = null;
        /// <summary>
        /// Maps the Id in column 0 to the row position; built on the first GetById call over all
        /// Size rows and dropped by OnClear.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, uint> _dictId2Pos = null;       
        
        
        /// <summary>
        /// Sizes the cache from Size at the moment of the first read; if the table were reloaded
        /// without OnClear, the array would keep its old length and the uint indexer, which checks
        /// the new Size, could index past its end.
        /// </summary>
        void InitRows()
        {
            if(_rows != null)
                return;
            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }
        
        /// <summary>
        /// Signed entry point: a negative index is logged through MDebug and gives null, so callers
        /// must check the result as well as the index.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0) 
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // The cast happens only after the negative check, so it cannot wrap a value such
                // as -1 into 4294967295.
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// Bounds-checked access by position: with Size 10, idx 10 logs "EquipReformTable get
        /// idx[10] &gt;= size[10]" and returns null, while idx 3 creates row 3 once and gives back
        /// that same RowData on every later call.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // InitRows is called only after the bounds check, so an empty table (Size 0) never
                // allocates the array; every index is rejected first.
                if (_rows == null)
                    InitRows();
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr); 
                }
                return _rows[idx];
            }
        }

        public override string FileName {get{return "EquipReformTable";}}
        /// <summary>
        /// Both caches must be dropped here so that the next read rebuilds them from the table data
        /// now in place; RowData objects that callers still hold keep their earlier row handles.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictId2Pos = null;
            base.OnClear();
        }
        #region 游戏逻辑用的主键
        /// <summary>
        /// Returns null at once for an empty table so that no empty map is built; otherwise the
        /// first call pays for a scan of every row.
        /// </summary>
        public RowData GetById(int key)
        {
            if(Size == 0)
            {
                return null;
            }
            return DictSearchById(key);
        }
        /// <summary>
        /// On first use reads the Id of every row into _dictId2Pos, then answers each lookup from
        /// it; a key with no row gives null, not an error.
        /// </summary>
        private RowData DictSearchById(int key)
        {
            if(null == _dictId2Pos)
            {
                 _dictId2Pos = new System.Collections.Generic.Dictionary<int, uint>();
                // Reads column 0 directly from each native row instead of going through this[i],
                // so building the map does not create and keep a RowData for every row.
                for(uint i = 0,icnt = Size;i < icnt;++i)
                {
                      int _idInTable = ROGameLibs.RowDataProxy.GetValueInt(ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i), 0);
                      // Dictionary.Add throws ArgumentException if two rows share an Id, so the
                      // Ids in column 0 must be unique for the map to be built.
                      _dictId2Pos.Add(_idInTable, i);
                }
            }
            uint _pos;
            // The stored position is already below the Size seen when the map was built, so the
            // uint indexer normally returns the cached or new row without logging.
            if( _dictId2Pos.TryGetValue(key, out _pos))
            {
                return this[_pos];
            }
            return null;
        }

        #endregion
    };
}

namespace ZalnoRel
{
    /// <summary>
    /// Singleton editor for "EquipResolveTable"; RowData exposes only columns 0, 3 and 4, and the
    /// ID lookup asks the native table for the row position on each call.
    /// </summary>
    public class EquipResolveTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            private int? IDPointer { get; set; } 
            /// <summary>
            /// Both list properties read vector-of-sequence columns (3 and 4); columns 1 and 2 are
            /// not read by this view.
            /// </summary>
            private MoonCommonLib.MSeqList<System.Int32> ResolveAmountPointer { get; set; }
            private MoonCommonLib.MSeqList<System.Int32> ExpendZenyPointer { get; set; }
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int ID
            {
                get
                {
                    if (IDPointer == null)
                        {
                            IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                        }
                    return (int)IDPointer;
                }
            }
            public MoonCommonLib.MSeqList<System.Int32> ResolveAmount
            {
                get
                {
                    if (ResolveAmountPointer == null)
                        {
                            ResolveAmountPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                        }
                    return ResolveAmountPointer;
                }
            }
            public MoonCommonLib.MSeqList<System.Int32> ExpendZeny
            {
                get
                {
                    if (ExpendZenyPointer == null)
                        {
                            ExpendZenyPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                        }
                    return ExpendZenyPointer;
                }
            }
        }
        /// <summary>
        /// Shared instance; its _rows cache is used by every caller of singleton until OnClear.
        /// </summary>
        private static readonly EquipResolveTableEditor _singleton = new EquipResolveTableEditor();
        public static EquipResolveTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Lazily created, one slot per row; this editor keeps no id map because GetByID calls into
        /// the native table.
        /// </summary>
        private RowData[] _rows = null;
        
        void InitRows()
        {
            if(_rows != null)
                return;
            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }
        
        /// <summary>
        /// Same contract as the other editors: a negative index is logged and returns null instead
        /// of throwing.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0) 
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// For Size 0 any idx fails the check (0 &gt;= 0), so the array is never allocated and null
        /// comes back after a log line.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                    InitRows();
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr); 
                }
                return _rows[idx];
            }
        }

        public override string FileName {get{return "EquipResolveTable";}}
        /// <summary>
        /// Only the row cache is reset here; there is no managed key map to clear.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        #region 游戏逻辑用的主键
        /// <summary>
        /// GetRowIDByINT turns the key into a row position, and the code treats a negative result
        /// as "no such key" and returns null; a non-negative one goes through the signed indexer,
        /// so an out-of-range position is logged and still gives null.
        /// </summary>
        public RowData GetByID(int key)
        {
            if(Size == 0)
            {
                return null;
            }
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
        #endregion
    };
}

namespace ZalnoRel
{
    /// <summary>
    /// Singleton editor for "EquipSeniorEnchantLevel", with six columns (0 to 5) read in
    /// declaration order and an Id lookup answered by the native table.
    /// </summary>
    public class EquipSeniorEnchantLevelEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// As in the other views, each nullable field caches one int column after its first
            /// read, so 0 is a valid cached value.
            /// </summary>
            private int? IdPointer { get; set; } 
            private MoonCommonLib.MSeq<System.Int32> LevelPointer { get; set; }
            private int? EnchantIdPointer { get; set; } 
            private MoonCommonLib.MSeq<System.Int32> QualityPointer { get; set; }
            private int? WeightPointer { get; set; } 
            private int? TimesPointer { get; set; } 
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                        {
                            IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                        }
                    return (int)IdPointer;
                }
            }
            public MoonCommonLib.MSeq<System.Int32> Level
            {
                get
                {
                    if (LevelPointer == null)
                        {
                            LevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                        }
                    return LevelPointer;
                }
            }
            public int EnchantId
            {
                get
                {
                    if (EnchantIdPointer == null)
                        {
                            EnchantIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                        }
                    return (int)EnchantIdPointer;
                }
            }
            public MoonCommonLib.MSeq<System.Int32> Quality
            {
                get
                {
                    if (QualityPointer == null)
                        {
                            // Column 3 is an int sequence converted to MSeq once and then returned
                            // as the same instance on every later read.
                            QualityPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                        }
                    return QualityPointer;
                }
            }
            public int Weight
            {
                get
                {
                    if (WeightPointer == null)
                        {
                            WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                        }
                    return (int)WeightPointer;
                }
            }
            public int Times
            {
                get
                {
                    if (TimesPointer == null)
                        {
                            TimesPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                        }
                    return (int)TimesPointer;
                }
            }
        }
        /// <summary>
        /// Shared by all callers, so a RowData created through one caller's index read is returned
        /// to every other caller of the same index.
        /// </summary>
        private static readonly EquipSeniorEnchantLevelEditor _singleton = new EquipSeniorEnchantLevelEditor();
        public static EquipSeniorEnchantLevelEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private RowData[] _rows = null;

        /// <summary>
        /// Allocates Size slots, all null; RowData objects are created later one at a time by the
        /// uint indexer.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
                return;
            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }
        
        /// <summary>
        /// Rejects negative positions with a logged error before the unsigned indexer does its own
        /// upper-bound check.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0) 
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// Creates a row on its first access and stores it in the slot; a second read of the same
        /// idx returns the stored object without calling GetRow again.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                    InitRows();
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr); 
                }
                return _rows[idx];
            }
        }

        public override string FileName {get{return "EquipSeniorEnchantLevel";}}
        /// <summary>
        /// Dropping _rows makes the next indexer call size a new array from the Size in effect at
        /// that time.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        #region 游戏逻辑用的主键
        /// <summary>
        /// Gives null for an empty table or when GetRowIDByINT returns a negative position;
        /// otherwise returns the cached RowData at that position.
        /// </summary>
        public RowData GetById(int key)
        {
            if(Size == 0)
            {
                return null;
            }
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
        #endregion
    };
}

namespace ZalnoRel
{
    /// <summary>
    /// Singleton editor for "EquipStationTable", keyed by an unsigned RarityId in column 0; the
    /// other three columns are float sequences.
    /// </summary>
    public class EquipStationTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// uint? instead of int?, because column 0 is read with GetValueUInt.
            /// </summary>
            private uint? RarityIdPointer { get; set; } 
            /// <summary>
            /// Float columns go through FloatSequence and SequenceToMSeq, giving MSeq&lt;float&gt;
            /// instead of the int sequences used by the other tables.
            /// </summary>
            private MoonCommonLib.MSeq<System.Single> FloatLimitPointer { get; set; }
            private MoonCommonLib.MSeq<System.Single> EntryFloatLimitPointer { get; set; }
            private MoonCommonLib.MSeq<System.Single> LibAttrFloatLimitPointer { get; set; }
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public uint RarityId
            {
                get
                {
                    if (RarityIdPointer == null)
                        {
                            // The cast on the return line is safe because this assignment has just
                            // filled the field with a non-null value.
                            RarityIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                        }
                    return (uint)RarityIdPointer;
                }
            }
            public MoonCommonLib.MSeq<System.Single> FloatLimit
            {
                get
                {
                    if (FloatLimitPointer == null)
                        {
                            FloatLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 1)));
                        }
                    return FloatLimitPointer;
                }
            }
            public MoonCommonLib.MSeq<System.Single> EntryFloatLimit
            {
                get
                {
                    if (EntryFloatLimitPointer == null)
                        {
                            EntryFloatLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 2)));
                        }
                    return EntryFloatLimitPointer;
                }
            }
            public MoonCommonLib.MSeq<System.Single> LibAttrFloatLimit
            {
                get
                {
                    if (LibAttrFloatLimitPointer == null)
                        {
                            LibAttrFloatLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 3)));
                        }
                    return LibAttrFloatLimitPointer;
                }
            }
        }
        /// <summary>
        /// Shared instance, so the row cache is common to all users of
        /// EquipStationTableEditor.singleton.
        /// </summary>
        private static readonly EquipStationTableEditor _singleton = new EquipStationTableEditor();
        public static EquipStationTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// One slot per row, null until that row is first read; set back to null by OnClear.
        /// </summary>
        private RowData[] _rows = null;
        
        /// <summary>
        /// Runs once per cache lifetime; the early return keeps an existing array, and any rows
        /// already created in it, in place.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
                return;
            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }
        
        /// <summary>
        /// The signed overload also receives the int position returned by GetRowIDByUINT in
        /// GetByRarityId.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0) 
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// Out-of-range positions are logged with the table name and Size and give null; valid ones
        /// are created once and then reused.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                    InitRows();
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr); 
                }
                return _rows[idx];
            }
        }

        public override string FileName {get{return "EquipStationTable";}}
        /// <summary>
        /// After this call the next indexer read rebuilds the row cache against the current table
        /// data.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        #region 游戏逻辑用的主键
        /// <summary>
        /// The key is unsigned and goes to GetRowIDByUINT; as in the other editors a negative
        /// position means "not found" and gives null, and an empty table returns null before the
        /// native call.
        /// </summary>
        public RowData GetByRarityId(uint key)
        {
            if(Size == 0)
            {
                return null;
            }
            int idx = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if(idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
        #endregion
    };
}
