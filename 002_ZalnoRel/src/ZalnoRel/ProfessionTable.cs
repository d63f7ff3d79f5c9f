/*
 * Gives typed, lazy access to the profession table's rows behind tableDataPtr. The int and uint
 * indexers check the range, then create a RowData the first time a row is asked for and keep it in
 * _rows; each RowData reads a column only on its first get. GetById turns an Id into a row index
 * through TableDataProxy and then goes through the same indexer. OnClear drops the row cache, and
 * InitRows reads the file on demand only outside game-running mode.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Profession rows (columns as in ProfessionTable of the table files): looks, default equipment,
    /// AI, transfer skills and the common attack, read lazily and keyed by Id.
    /// </summary>
    public class ProfessionTable : IMCppTable
    {
        /// <summary>
        /// Wraps one row. Every property reads its column only on the first get and keeps the
        /// value, so later gets do not touch the native row again.
        /// </summary>
        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Holds the row handle for this row number; nothing is read from it until a
                // property is asked for.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Null here means column 0 has not been read yet; int? lets a value of 0 be cached
            /// like any other Id.
            /// </summary>
            private int? IdPointer;
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            private string NamePointer;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        // Column 1 holds a language id, not text; the name is looked up in
                        // StringPoolManager, and the looked-up string is what gets cached.
                        uint LanguageIdValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(LanguageIdValue);
                    }
                    return NamePointer;
                }
            }
            private string EnglishNamePointer;
            public string EnglishName
            {
                get
                {
                    if (EnglishNamePointer == null)
                    {
                        EnglishNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return EnglishNamePointer;
                }
            }
            private int? ParentProfessionPointer;
            public int ParentProfession
            {
                get
                {
                    if (ParentProfessionPointer == null)
                    {
                        ParentProfessionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return ParentProfessionPointer.Value;
                }
            }
            private int? PresentMPointer;
            public int PresentM
            {
                get
                {
                    if (PresentMPointer == null)
                    {
                        PresentMPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return PresentMPointer.Value;
                }
            }
            private int? PresentFPointer;
            public int PresentF
            {
                get
                {
                    if (PresentFPointer == null)
                    {
                        PresentFPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return PresentFPointer.Value;
                }
            }
            private int? DefaultEquipMPointer;
            public int DefaultEquipM
            {
                get
                {
                    if (DefaultEquipMPointer == null)
                    {
                        DefaultEquipMPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return DefaultEquipMPointer.Value;
                }
            }
            private int? DefaultEquipFPointer;
            public int DefaultEquipF
            {
                get
                {
                    if (DefaultEquipFPointer == null)
                    {
                        DefaultEquipFPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return DefaultEquipFPointer.Value;
                }
            }
            private float? MoveSpeedPointer;
            public float MoveSpeed
            {
                get
                {
                    if (MoveSpeedPointer == null)
                    {
                        // MoveSpeed is the only float column this row reads.
                        MoveSpeedPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 9);
                    }
                    return MoveSpeedPointer.Value;
                }
            }
            private string AIPointer;
            public string AI
            {
                get
                {
                    if (AIPointer == null)
                    {
                        AIPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 10);
                    }
                    return AIPointer;
                }
            }
            private MoonCommonLib.MSeqList<int> SkillIdsPointer;
            public MoonCommonLib.MSeqList<int> SkillIds
            {
                get
                {
                    // Casting to object compares the reference itself, bypassing any == overload
                    // MSeqList may define.
                    if ((object)SkillIdsPointer == null)
                    {
                        // The native int sequence vector at column 11 is wrapped and converted
                        // into an MSeqList once.
                        SkillIdsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11)));
                    }
                    return SkillIdsPointer;
                }
            }
            private MoonCommonLib.MSeqList<int> ParentTransfromSkillsPointer;
            public MoonCommonLib.MSeqList<int> ParentTransfromSkills
            {
                get
                {
                    if ((object)ParentTransfromSkillsPointer == null)
                    {
                        ParentTransfromSkillsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 12)));
                    }
                    return ParentTransfromSkillsPointer;
                }
            }
            private MoonCommonLib.MSeqList<int> RootTransfromSkillsPointer;
            public MoonCommonLib.MSeqList<int> RootTransfromSkills
            {
                get
                {
                    if ((object)RootTransfromSkillsPointer == null)
                    {
                        RootTransfromSkillsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 13)));
                    }
                    return RootTransfromSkillsPointer;
                }
            }
            private MoonCommonLib.MSeqList<int> FixedSkillIdsPointer;
            public MoonCommonLib.MSeqList<int> FixedSkillIds
            {
                get
                {
                    if ((object)FixedSkillIdsPointer == null)
                    {
                        // Column 18: this class reads columns 0–2, 4–13, 18, 26–28 and 31, and has
                        // no property for the rest.
                        FixedSkillIdsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 18)));
                    }
                    return FixedSkillIdsPointer;
                }
            }
            private int? CommonAttackSkillIDPointer;
            public int CommonAttackSkillID
            {
                get
                {
                    if (CommonAttackSkillIDPointer == null)
                    {
                        CommonAttackSkillIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 26);
                    }
                    return CommonAttackSkillIDPointer.Value;
                }
            }
            private int? IsCommonAttackPointer;
            public int IsCommonAttack
            {
                get
                {
                    if (IsCommonAttackPointer == null)
                    {
                        IsCommonAttackPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 27);
                    }
                    return IsCommonAttackPointer.Value;
                }
            }
            private int? DefaultWeaponIDPointer;
            public int DefaultWeaponID
            {
                get
                {
                    if (DefaultWeaponIDPointer == null)
                    {
                        DefaultWeaponIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 28);
                    }
                    return DefaultWeaponIDPointer.Value;
                }
            }
            private int[] FixedUnlockSkillIdsPointer;
            public int[] FixedUnlockSkillIds
            {
                get
                {
                    if (FixedUnlockSkillIdsPointer == null)
                    {
                        // Unlike the skill lists above, this column becomes a plain int[]. The
                        // getter hands out the cached array itself, so changes made to it show in
                        // later gets.
                        FixedUnlockSkillIdsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 31)));
                    }
                    return FixedUnlockSkillIdsPointer;
                }
            }
        }

        /// <summary>
        /// Prepares the row cache; once _rows exists, a second call does nothing.
        /// </summary>
        void InitRows()
        {
            if (_rows != null) return;
            // Outside game-running mode the table file may not have been read yet, so it is read
            // here before Size is used to size the cache.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            // One slot per row, each null until the indexer first asks for that row.
            _rows = new RowData[Size];
        }

        RowData[] _rows = null;
        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged and gives null instead of being cast to a huge uint;
                // for example, -1 would become 4294967295.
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
                // Valid rows run from 0 to Size-1; with Size 10, idx 10 logs an error and returns
                // null.
                if (idx < Size)
                {
                    // InitRows runs here on first access, not when the table is constructed.
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // Rows are built on demand and cached, so repeated lookups of one index return
                    // the same RowData.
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

        public override string FileName { get { return "ProfessionTable"; } }

        /// <summary>
        /// Dropping _rows makes the next index call run InitRows and build fresh RowData objects;
        /// RowData objects already handed out keep the values they cached.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            // An empty table gives null without asking TableDataProxy.
            if (Size == 0) return null;
            var key_row_id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row id means no row has this Id; otherwise the row comes through the
            // indexer, with its bounds check and caching.
            if (key_row_id >= 0)
            {
                return this[key_row_id];
            }
            return null;
        }

        /// <summary>
        /// Built when the type is first initialized; every caller shares this one instance and its
        /// row cache.
        /// </summary>
        static readonly ProfessionTable _singleton = new ProfessionTable();
        public static ProfessionTable singleton
        {
            get { return _singleton; }
        }
    }
}
