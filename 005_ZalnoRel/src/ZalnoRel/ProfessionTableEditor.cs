/*
 * Exposes the rows of a native-backed table as lazily built C# objects. A shared singleton hands
 * out RowData instances by position or by integer key, creates each one on first request and
 * caches it in _rows. Each RowData fetches its native row handle once in the constructor. Each
 * property reads one column, numbered 0 to 47 in declaration order, the first time it is asked
 * for, and keeps the result in a backing field. Columns come back as ints, uints, a float, a bool,
 * strings, int arrays, sequences, or text looked up in the shared StringPoolManager by a uint id.
 * OnClear discards the row cache, so rows are rebuilt on the next access.
 */
namespace ZalnoRel
{
    public class ProfessionTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One table row viewed through a native row handle. A RowData costs one native GetRow call
        /// up front, then one native read per column that is actually used, because every property
        /// reads its column once into its own backing field.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native row handle resolved in the constructor; every column read below passes it
            /// together with a fixed column index.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				// Resolves the handle for rowNum once. The indexer that creates RowData checks
				// rowNum against Size first, so no range check is done here.
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			private int? IdPointer;
			public int Id
			{
				get
				{
                    // A nullable backing field marks "not read yet", so a stored 0 still counts as
                    // cached and column 0 is read from native code at most once per RowData.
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
                        // Column 1 holds a numeric text id rather than text. The id is resolved
                        // through the shared StringPoolManager, and only the resulting string is
                        // cached, not the id.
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
                        // Plain string columns use null as the "not read" marker, so if the native
                        // read returns null, the next call reads the column again instead of using
                        // a cache.
                        EnglishNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return EnglishNamePointer;
				}
			}

			private string ProfessionIconPointer;
			public string ProfessionIcon
			{
				get
				{
                    if (ProfessionIconPointer == null)
                    {
                        ProfessionIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return ProfessionIconPointer;
				}
			}

			private int? ParentProfessionPointer;
			public int ParentProfession
			{
				get
				{
                    if (ParentProfessionPointer == null)
                    {
                        // Columns 4 through 8 are plain ints read with GetValueInt, each cached on
                        // its own.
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
                        // Column 9 is the only float column in this row type; it uses the same
                        // nullable-cache pattern as the int columns.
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
                        // Column 10 is a raw string, not a text id, so it does not go through
                        // StringPoolManager.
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
                    // Casting to object forces a plain reference comparison, so any == operator
                    // the list type defines is bypassed when testing whether the column was
                    // already read.
                    if ((object)SkillIdsPointer == null)
                    {
                        // The raw sequence handle from column 11 is wrapped in IntSequenceVector
                        // and converted to an MSeqList. Once stored, the same list object is
                        // returned on every later call.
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

			private int? BaseLvRequiredPointer;
			public int BaseLvRequired
			{
				get
				{
                    if (BaseLvRequiredPointer == null)
                    {
                        BaseLvRequiredPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14);
                    }
                    return BaseLvRequiredPointer.Value;
				}
			}

			private int? JobLvRequiredPointer;
			public int JobLvRequired
			{
				get
				{
                    if (JobLvRequiredPointer == null)
                    {
                        JobLvRequiredPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15);
                    }
                    return JobLvRequiredPointer.Value;
				}
			}

			private int? MissionRequiredPointer;
			public int MissionRequired
			{
				get
				{
                    if (MissionRequiredPointer == null)
                    {
                        MissionRequiredPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
                    }
                    return MissionRequiredPointer.Value;
				}
			}

			private int? SkillPointRequiredPointer;
			public int SkillPointRequired
			{
				get
				{
                    if (SkillPointRequiredPointer == null)
                    {
                        SkillPointRequiredPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
                    }
                    return SkillPointRequiredPointer.Value;
				}
			}

			private MoonCommonLib.MSeqList<int> FixedSkillIdsPointer;
			public MoonCommonLib.MSeqList<int> FixedSkillIds
			{
				get
				{
                    if ((object)FixedSkillIdsPointer == null)
                    {
                        // Column 18 is a sequence list like column 11, unlike columns 31, 34, 36
                        // and 37, which come back as int arrays through VectorToArray.
                        FixedSkillIdsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 18)));
                    }
                    return FixedSkillIdsPointer;
				}
			}

			private string AttrRecommendPointer;
			public string AttrRecommend
			{
				get
				{
                    if (AttrRecommendPointer == null)
                    {
                        AttrRecommendPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 19);
                    }
                    return AttrRecommendPointer;
				}
			}

			private int? HatredCountPointer;
			public int HatredCount
			{
				get
				{
                    if (HatredCountPointer == null)
                    {
                        HatredCountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 20);
                    }
                    return HatredCountPointer.Value;
				}
			}

			private int? ASPDPointer;
			public int ASPD
			{
				get
				{
                    if (ASPDPointer == null)
                    {
                        ASPDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 21);
                    }
                    return ASPDPointer.Value;
				}
			}

			private MoonCommonLib.MSeqList<int> BornBuffPointer;
			public MoonCommonLib.MSeqList<int> BornBuff
			{
				get
				{
                    if ((object)BornBuffPointer == null)
                    {
                        // Column 22 is converted to an MSeqList the same way as column 11, and the
                        // same list object is returned on later calls.
                        BornBuffPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 22)));
                    }
                    return BornBuffPointer;
				}
			}

			private int? PreinstallAttrPointer;
			public int PreinstallAttr
			{
				get
				{
                    if (PreinstallAttrPointer == null)
                    {
                        PreinstallAttrPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 23);
                    }
                    return PreinstallAttrPointer.Value;
				}
			}

			private string SkillTabNamePointer;
			public string SkillTabName
			{
				get
				{
                    if (SkillTabNamePointer == null)
                    {
                        // Column 24 is another text-id column, resolved through StringPoolManager
                        // like column 1.
                        uint LanguageIdValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 24);
                        SkillTabNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(LanguageIdValue);
                    }
                    return SkillTabNamePointer;
				}
			}

			private string SkillTabIconPointer;
			public string SkillTabIcon
			{
				get
				{
                    if (SkillTabIconPointer == null)
                    {
                        SkillTabIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 25);
                    }
                    return SkillTabIconPointer;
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

			private uint? SkillLineNumPointer;
			public uint SkillLineNum
			{
				get
				{
                    if (SkillLineNumPointer == null)
                    {
                        // Column 29 is read as uint, so its value cannot be negative, unlike the
                        // int columns around it.
                        SkillLineNumPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 29);
                    }
                    return SkillLineNumPointer.Value;
				}
			}

			private MoonCommonLib.MSeqList<int> AttrAriseListPointer;
			public MoonCommonLib.MSeqList<int> AttrAriseList
			{
				get
				{
                    if ((object)AttrAriseListPointer == null)
                    {
                        AttrAriseListPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 30)));
                    }
                    return AttrAriseListPointer;
				}
			}

			private int[] FixedUnlockSkillIdsPointer;
			public int[] FixedUnlockSkillIds
			{
				get
				{
                    if (FixedUnlockSkillIdsPointer == null)
                    {
                        // Column 31 is an int vector rather than a sequence; it is wrapped in
                        // IntVector and turned into an int[] by VectorToArray. Once stored, the
                        // same array instance is returned every call, so any change a caller makes
                        // to its elements shows up in later reads of this row.
                        FixedUnlockSkillIdsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 31)));
                    }
                    return FixedUnlockSkillIdsPointer;
				}
			}

			private uint? ProfessionTypePointer;
			public uint ProfessionType
			{
				get
				{
                    if (ProfessionTypePointer == null)
                    {
                        // Column 32 is a uint read, cached in a nullable uint the same way as the
                        // int columns.
                        ProfessionTypePointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 32);
                    }
                    return ProfessionTypePointer.Value;
				}
			}

			private string BagShowSkillSlotPointer;
			public string BagShowSkillSlot
			{
				get
				{
                    if (BagShowSkillSlotPointer == null)
                    {
                        BagShowSkillSlotPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 33);
                    }
                    return BagShowSkillSlotPointer;
				}
			}

			private int[] FixedCommonSkillIdsPointer;
			public int[] FixedCommonSkillIds
			{
				get
				{
                    if (FixedCommonSkillIdsPointer == null)
                    {
                        // Column 34 becomes an int[] like column 31, and the cached array is
                        // shared by every caller reading this row.
                        FixedCommonSkillIdsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 34)));
                    }
                    return FixedCommonSkillIdsPointer;
				}
			}

			private int? ProfessionPreSwitchPointer;
			public int ProfessionPreSwitch
			{
				get
				{
                    if (ProfessionPreSwitchPointer == null)
                    {
                        ProfessionPreSwitchPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 35);
                    }
                    return ProfessionPreSwitchPointer.Value;
				}
			}

			private int[] MercenaryRecommendPointer;
			public int[] MercenaryRecommend
			{
				get
				{
                    if (MercenaryRecommendPointer == null)
                    {
                        MercenaryRecommendPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 36)));
                    }
                    return MercenaryRecommendPointer;
				}
			}

			private int[] MatchDutyPointer;
			public int[] MatchDuty
			{
				get
				{
                    if (MatchDutyPointer == null)
                    {
                        // Columns 36 and 37 follow the same int-array path as column 31.
                        MatchDutyPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 37)));
                    }
                    return MatchDutyPointer;
				}
			}

			private MoonCommonLib.MSeq<string> RrofessionPaintingPointer;
			public MoonCommonLib.MSeq<string> RrofessionPainting
			{
				get
				{
                    if ((object)RrofessionPaintingPointer == null)
                    {
                        // Column 38 holds a string sequence, converted to MSeq<string> through
                        // StringSequence and SequenceToMSeq; columns 40 and 41 use the same
                        // conversion.
                        RrofessionPaintingPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 38)));
                    }
                    return RrofessionPaintingPointer;
				}
			}

			private string SkillTabAtlasPointer;
			public string SkillTabAtlas
			{
				get
				{
                    if (SkillTabAtlasPointer == null)
                    {
                        // Column 39 is a raw string read between two string-sequence columns.
                        SkillTabAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 39);
                    }
                    return SkillTabAtlasPointer;
				}
			}

			private MoonCommonLib.MSeq<string> ProfessionSharePicPointer;
			public MoonCommonLib.MSeq<string> ProfessionSharePic
			{
				get
				{
                    if ((object)ProfessionSharePicPointer == null)
                    {
                        ProfessionSharePicPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 40)));
                    }
                    return ProfessionSharePicPointer;
				}
			}

			private MoonCommonLib.MSeq<string> ChooseJobPicPointer;
			public MoonCommonLib.MSeq<string> ChooseJobPic
			{
				get
				{
                    if ((object)ChooseJobPicPointer == null)
                    {
                        ChooseJobPicPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 41)));
                    }
                    return ChooseJobPicPointer;
				}
			}

			private int? GenderPointer;
			public int Gender
			{
				get
				{
                    if (GenderPointer == null)
                    {
                        GenderPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 42);
                    }
                    return GenderPointer.Value;
				}
			}

			private int? FightingPowerRankPointer;
			public int FightingPowerRank
			{
				get
				{
                    if (FightingPowerRankPointer == null)
                    {
                        // Columns 42 to 44 are plain ints cached like column 0.
                        FightingPowerRankPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 43);
                    }
                    return FightingPowerRankPointer.Value;
				}
			}

			private int? WeaponElementPointer;
			public int WeaponElement
			{
				get
				{
                    if (WeaponElementPointer == null)
                    {
                        WeaponElementPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 44);
                    }
                    return WeaponElementPointer.Value;
				}
			}

			private bool? OfficialFlag45Pointer;
			public bool OfficialFlag45
			{
				get
				{
                    if (OfficialFlag45Pointer == null)
                    {
                        // Column 45 is the only bool column; the nullable field caches false just
                        // as it caches true.
                        OfficialFlag45Pointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 45);
                    }
                    return OfficialFlag45Pointer.Value;
				}
			}

			private string OfficialLocalized46Pointer;
			public string OfficialLocalized46
			{
				get
				{
                    if (OfficialLocalized46Pointer == null)
                    {
                        // Column 46 is a text id resolved through StringPoolManager, whereas
                        // column 47 just below is read as a raw string.
                        uint LanguageIdValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 46);
                        OfficialLocalized46Pointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(LanguageIdValue);
                    }
                    return OfficialLocalized46Pointer;
				}
			}

			private string OfficialString47Pointer;
			public string OfficialString47
			{
				get
				{
                    if (OfficialString47Pointer == null)
                    {
                        OfficialString47Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 47);
                    }
                    return OfficialString47Pointer;
				}
			}
        }

        /// <summary>
        /// Row cache indexed by row position. It is null until the first in-range index access, and
        /// null again after OnClear.
        /// </summary>
        private RowData[] _rows;
        /// <summary>
        /// Created once when the type is initialized; every caller of singleton shares this
        /// instance and therefore one row cache.
        /// </summary>
        private static readonly ProfessionTableEditor _singleton = new ProfessionTableEditor();
        public static ProfessionTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Allocates one empty slot per row, sized from Size at that moment. RowData objects are
        /// created later, one slot at a time, by the uint indexer.
        /// </summary>
        private void InitRows()
        {
            // Returning early keeps rows already built from being thrown away if this is called
            // again.
            if (_rows != null) return;
            uint SizeValue = Size;
            _rows = new RowData[SizeValue];
        }
        public RowData this[int idx]
        {
            get
            {
                // A non-negative int keeps its value when cast to uint, so this defers to the uint
                // indexer; for example, this[3] becomes this[3u]. Negative values never reach that
                // cast.
                if(idx >= 0) return this[(uint)idx];

                // A negative index logs an error naming the table and the bad index, such as
                // "ProfessionTable get idx[-1] < 0", and returns null, so callers must check for
                // null.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // Size bounds every access: with Size 10, index 9 is served and index 10 falls
                // through to the error branch.
                if (idx < Size)
                {
                    if (_rows == null) InitRows();

                    // Each slot is filled on first request and reused afterwards, so asking for
                    // this[4] twice yields the same RowData along with its cached column values.
                    if (_rows[idx] == null) {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    // An out-of-range index logs the table name, the index and Size, then returns
                    // null instead of throwing.
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            // Table name used as the prefix of every error this class logs.
            get { return "ProfessionTable"; }
        }
        public override void OnClear()
        {
            // Dropping the cache makes the next index access reallocate slots and build fresh
            // RowData objects. RowData instances handed out earlier keep the values they already
            // cached.
            _rows = null;
            base.OnClear();
        }

        ///Id,Id
        public RowData GetById(int key)
        {
            // An empty table returns null without asking the native side for a lookup.
            if (Size == 0) return null;
            // The native lookup maps the integer key to a row position; a negative result means no
            // row was found.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A found position goes through the int indexer, so its range checks, logging and row
            // caching all apply. For example, a key that resolves to row 4 returns the cached
            // this[4].
            if(rowIdx >= 0) return this[rowIdx];

            return null;
        }
    }
}
