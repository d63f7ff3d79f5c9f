/*
 * Exposes the EntityTable rows to managed code as RowData objects that are built lazily over a
 * native table handle held by the base class. The shared singleton owns a row cache. Its array is
 * allocated on the first indexed read, with one slot per row reported by Size, and each slot gets
 * a RowData only when that row is first requested. GetById turns a key into a row position through
 * TableDataProxy and then goes through the same bounds-checked indexer. Each RowData reads one
 * column per property on first access, converts it to a managed value and keeps it, so later reads
 * do not go back to the table. OnClear drops the whole cache, so rows are rebuilt from the table
 * on the next access.
 */
using ROGameLibs;
using System.Text;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Size, tableDataPtr and the base OnClear are inherited from IMCppEditorTable. This class adds
    /// only the row cache, the table name and lookup by key.
    /// </summary>
    public class EntityTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once when the type is initialized. Every caller shares this instance and
        /// therefore shares its row cache.
        /// </summary>
        static readonly EntityTableEditor _singleton = new EntityTableEditor();
        public static EntityTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Row cache indexed by row position. It is null until the first indexed read and becomes
        /// null again after OnClear. Each slot stays null until its row is asked for.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Returns at once if the array already exists, so RowData objects that were already built,
        /// and their cached columns, are kept.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // The array length is fixed to the Size read at this moment. A table with zero rows
            // gives an empty array.
            uint size = this.Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Convenience overload for int positions. GetById uses it, so its checks apply to key
        /// lookups as well.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Negative positions are caught here. Without this check, casting -1 to uint would
                // give 4294967295, which would end in the uint indexer's size error and not in
                // this message.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Non-negative values keep their value under the cast, so 3 becomes 3u and then
                // reaches the bounds check below.
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Returns the cached RowData for a position, creating the cache and the row object on
        /// demand. The same object comes back on every later call until OnClear.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Only positions 0 through Size-1 are valid. With Size 10, index 10 logs the error
                // below and returns null, so callers must handle a null row.
                if (idx < Size)
                {
                    // Allocation happens only after the bounds check passes, so a table that is
                    // never read, or is read only out of range, never gets an array.
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        // The RowData takes the native row handle when it is constructed. Its
                        // column values are read later, one per property, when first used.
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        /// <summary>
        /// Identifies this table. Both indexers put it at the start of their error logs.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "EntityTable";
            }
        }

        /// <summary>
        /// Drops the cache before the base clear, so no RowData built over the old table data is
        /// handed out afterwards. The next indexed read allocates a new array using the Size at
        /// that time.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
		/// <summary>
		/// Looks up a row by key and returns null when the table is empty or the key is absent.
		/// </summary>
		public RowData GetById(int key)
        {
            // An empty table returns null without calling into the proxy.
            if (Size == 0)
            {
                return null;
            }
            // The proxy maps the key to a row position. A negative result means no row has that
            // key.
            int rowIndex = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndex >= 0)
            {
                // Goes through the int indexer, so the position is bounds checked and the row is
                // cached like any other indexed read. For example, a key found at row 3 returns
                // this[3].
                return this[rowIndex];
            }
            return null;
        }

        /// <summary>
        /// One table row. Every property reads a fixed column number, 0 through 89 in declaration
        /// order, and these numbers must match the column layout of the table data. Moving a column
        /// in the data means updating the matching number here.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native row handle taken once in the constructor. Every column read in this class
            /// goes through it.
            /// </summary>
            TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Each field below caches one column. Value columns use nullable types so that null
            /// means "not yet read". Reference columns use null the same way, so a column whose
            /// conversion yields null is read again on each access.
            /// </summary>
            private int? IdPointer;
			private string NamePointer;
			private int? PresentIDPointer;
			private float? PresentRatioPointer;
			private int? UnitLevelPointer;
			private MSeqList<int> UnitSkillIDPointer;
			private MSeqList<int> BornBuffPointer;
			private int? UnitTypeLevelPointer;
			private int? MiniMapIconPointer;
			private bool? BuffCanCallPointer;
			private int? UnitRacePointer;
			private int? UnitAttrTypePointer;
			private int? UnitSizePointer;
			private float? MoveSpeedPointer;
			private int? ASPDPointer;
			private int? IsInitiativePointer;
			private MSeq<float> HatredAwayPointer;
			private float? SightPointer;
			private int? HatredDetectionIntervalPointer;
			private int? IgnoreDeadPointer;
			private int? IgnoreHidePointer;
			private float? BodyDisappearTimePointer;
			private int? DeadEffcetPointer;
			private int? DynamicAttrPointer;
			private float? AtkDefPointer;
			private int? STRPointer;
			private int? INTPointer;
			private int? AGIPointer;
			private int? VITPointer;
			private int? DEXPointer;
			private int? LUKPointer;
			private int? BaseHPPointer;
			private int? BaseATKPointer;
			private int? BaseMATKPointer;
			private int? BaseDEFPointer;
			private int? BaseMDEFPointer;
			private int? HITPointer;
			private int? FLEEPointer;
			private int? CRIPointer;
			private int? CRI_RESPointer;
			private int? WEAPON_ATKPointer;
			private int? WEAPON_MATKPointer;
			private int? DEFPointer;
			private int? MDEFPointer;
			private int? DEF_IGNOREPointer;
			private int? MDEF_IGNOREPointer;
			private int? BaseExpPointer;
			private int? JobExpPointer;
			private int[] AwardPointer;
			private string[] AIPointer;
			private float? AIStartTimePointer;
			private float? AIHeartIntervalPointer;
			private int? BloodLineNumPointer;
			private string MonsterDescPointer;
			private int? IsCountDataPointer;
			private bool? IsDummyPointer;
			private bool? CanChangeColorPointer;
			private MSeqList<float> HugeMonsterCollidersPointer;
			private int? DefaultGroupPointer;
			private MSeq<string> EntityShowScriptPointer;
			private bool? AlwaysShowOnMapPointer;
			private int? DefaultEquipIDPointer;
			private int? SelfLimitPointer;
			private int? ScreenLimitPointer;
			private int? LimitTypePointer;
			private float? LimitRadiusPointer;
			private int? HatredBuildTypePointer;
			private int? HatredDeleteTypePointer;
			private int? MonsterIDPointer;
			private uint? StealAwardPointer;
			private int? BaseSPPointer;
			private float? AIHeartIntervalCombatPointer;
			private int? HatredAwayStateDurationPointer;
			private bool? IsShowInHandBookPointer;
			private string FeaturesDescPointer;
			private bool? IsFieldMonsterPointer;
			private float? HatredBuildAnglePointer;
			private bool? IsDynamicGroupPointer;
			private int? IsCopyHatredListPointer;
			private int? OutViewMovePointer;
			private int[] HatredAlliencePointer;
			private bool? CanFeelSkillPointer;
			private MSeqList<int> EVOPointer;
			private int? ElfIdPointer;
			private MSeqList<int> DropDoodadPointer;
			private int? SheildIgnorePointer;
			private int[] AlwaysShowHudPointer;
			private float? FightTargetOffsetDegreePointer;
			private float? DynamicAtkPointer;
			private float? DynamicHpPointer;

            /// <summary>
            /// Only fetches the row handle. No column is read until its property is first used.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Id
            {
                get
                {
                    if (IdPointer == null)
                    {
                        // Column 0, read once. Later reads are served from IdPointer.
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    // Value cannot throw here, because the branch above fills the field whenever
                    // it was null.
                    return IdPointer.Value;
                }
            }
			public string Name
			{
				get
				{
					if(NamePointer == null)
					{
						// Text columns store a uint string id, not the text itself. The id is
						// resolved through the shared StringPoolManager.
						uint stringID = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						// If the pool returns null, the field stays null and the next read looks
						// the id up again.
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringID);
					}
					return NamePointer ;
				}
			}
			public int PresentID
			{
				get
				{
					if (PresentIDPointer == null)
					{
						PresentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return PresentIDPointer.Value;
				}
			}
			public float PresentRatio
			{
				get
				{
					if (PresentRatioPointer == null)
					{
						// Float columns follow the same pattern through GetValueFloat. The float?
						// cache means a stored 0 is still read only once.
						PresentRatioPointer = RowDataProxy.GetValueFloat(RowDataPtr, 3);
					}
					return PresentRatioPointer.Value;
				}
			}
			public int UnitLevel
			{
				get
				{
					if (UnitLevelPointer == null)
					{
						UnitLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return UnitLevelPointer.Value;
				}
			}
			public MSeqList<int> UnitSkillID
			{
				get
				{
					if (UnitSkillIDPointer == null)
					{
						// Column 5 holds a list of int sequences. The raw vector is wrapped in
						// IntSequenceVector and converted to an MSeqList once, and every later
						// read returns that same list instance to all callers of this row.
						UnitSkillIDPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
					}
					return UnitSkillIDPointer ;
				}
			}
			public MSeqList<int> BornBuff
			{
				get
				{
					if (BornBuffPointer == null)
					{
						// Same shape and conversion as UnitSkillID, but from column 6.
						BornBuffPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
					}
					return BornBuffPointer ;
				}
			}
			public int UnitTypeLevel
			{
				get
				{
					if (UnitTypeLevelPointer == null)
					{
						UnitTypeLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
					return UnitTypeLevelPointer.Value;
				}
			}
			public int MiniMapIcon
			{
				get
				{
					if (MiniMapIconPointer == null)
					{
						MiniMapIconPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					}
					return MiniMapIconPointer.Value;
				}
			}
			public bool BuffCanCall
			{
				get
				{
					if (BuffCanCallPointer == null)
					{
						// Bool columns go through GetValueBool. The bool? cache keeps a stored
						// false from being read again on every access.
						BuffCanCallPointer = RowDataProxy.GetValueBool(RowDataPtr, 9);
					}
					return BuffCanCallPointer.Value;
				}
			}
			public int UnitRace
			{
				get
				{
					if (UnitRacePointer == null)
					{
						UnitRacePointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					}
					return UnitRacePointer.Value;
				}
			}
			public int UnitAttrType
			{
				get
				{
					if (UnitAttrTypePointer == null)
					{
						UnitAttrTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
					}
					return UnitAttrTypePointer.Value;
				}
			}
			public int UnitSize
			{
				get
				{
					if (UnitSizePointer == null)
					{
						UnitSizePointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					}
					return UnitSizePointer.Value;
				}
			}
			public float MoveSpeed
			{
				get
				{
					if (MoveSpeedPointer == null)
					{
						MoveSpeedPointer = RowDataProxy.GetValueFloat(RowDataPtr, 13);
					}
					return MoveSpeedPointer.Value;
				}
			}
			public int ASPD
			{
				get
				{
					if (ASPDPointer == null)
					{
						ASPDPointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
					}
					return ASPDPointer.Value;
				}
			}
			public int IsInitiative
			{
				get
				{
					if (IsInitiativePointer == null)
					{
						IsInitiativePointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
					}
					return IsInitiativePointer.Value;
				}
			}
			public MSeq<float> HatredAway
			{
				get
				{
					if (HatredAwayPointer == null)
					{
						// Column 16 is a single float sequence, not a list of them. It therefore
						// goes through FloatSequence and SequenceToMSeq and yields one MSeq rather
						// than an MSeqList.
						HatredAwayPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 16)));
					}
					return HatredAwayPointer ;
				}
			}
			public float Sight
			{
				get
				{
					if (SightPointer == null)
					{
						SightPointer = RowDataProxy.GetValueFloat(RowDataPtr, 17);
					}
					return SightPointer.Value;
				}
			}
			public int HatredDetectionInterval
			{
				get
				{
					if (HatredDetectionIntervalPointer == null)
					{
						HatredDetectionIntervalPointer = RowDataProxy.GetValueInt(RowDataPtr, 18);
					}
					return HatredDetectionIntervalPointer.Value;
				}
			}
			public int IgnoreDead
			{
				get
				{
					if (IgnoreDeadPointer == null)
					{
						IgnoreDeadPointer = RowDataProxy.GetValueInt(RowDataPtr, 19);
					}
					return IgnoreDeadPointer.Value;
				}
			}
			public int IgnoreHide
			{
				get
				{
					if (IgnoreHidePointer == null)
					{
						IgnoreHidePointer = RowDataProxy.GetValueInt(RowDataPtr, 20);
					}
					return IgnoreHidePointer.Value;
				}
			}
			public float BodyDisappearTime
			{
				get
				{
					if (BodyDisappearTimePointer == null)
					{
						BodyDisappearTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 21);
					}
					return BodyDisappearTimePointer.Value;
				}
			}
			public int DeadEffcet
			{
				get
				{
					if (DeadEffcetPointer == null)
					{
						DeadEffcetPointer = RowDataProxy.GetValueInt(RowDataPtr, 22);
					}
					return DeadEffcetPointer.Value;
				}
			}
			public int DynamicAttr
			{
				get
				{
					if (DynamicAttrPointer == null)
					{
						DynamicAttrPointer = RowDataProxy.GetValueInt(RowDataPtr, 23);
					}
					return DynamicAttrPointer.Value;
				}
			}
			public float AtkDef
			{
				get
				{
					if (AtkDefPointer == null)
					{
						AtkDefPointer = RowDataProxy.GetValueFloat(RowDataPtr, 24);
					}
					return AtkDefPointer.Value;
				}
			}
			public int STR
			{
				get
				{
					if (STRPointer == null)
					{
						// Columns 25 to 30 are consecutive int columns, each read with one
						// GetValueInt call and then served from its own field.
						STRPointer = RowDataProxy.GetValueInt(RowDataPtr, 25);
					}
					return STRPointer.Value;
				}
			}
			public int INT
			{
				get
				{
					if (INTPointer == null)
					{
						INTPointer = RowDataProxy.GetValueInt(RowDataPtr, 26);
					}
					return INTPointer.Value;
				}
			}
			public int AGI
			{
				get
				{
					if (AGIPointer == null)
					{
						AGIPointer = RowDataProxy.GetValueInt(RowDataPtr, 27);
					}
					return AGIPointer.Value;
				}
			}
			public int VIT
			{
				get
				{
					if (VITPointer == null)
					{
						VITPointer = RowDataProxy.GetValueInt(RowDataPtr, 28);
					}
					return VITPointer.Value;
				}
			}
			public int DEX
			{
				get
				{
					if (DEXPointer == null)
					{
						DEXPointer = RowDataProxy.GetValueInt(RowDataPtr, 29);
					}
					return DEXPointer.Value;
				}
			}
			public int LUK
			{
				get
				{
					if (LUKPointer == null)
					{
						LUKPointer = RowDataProxy.GetValueInt(RowDataPtr, 30);
					}
					return LUKPointer.Value;
				}
			}
			public int BaseHP
			{
				get
				{
					if (BaseHPPointer == null)
					{
						// Column 31 begins a run of int columns that continues through column 47,
						// all using the same read-once pattern.
						BaseHPPointer = RowDataProxy.GetValueInt(RowDataPtr, 31);
					}
					return BaseHPPointer.Value;
				}
			}
			public int BaseATK
			{
				get
				{
					if (BaseATKPointer == null)
					{
						BaseATKPointer = RowDataProxy.GetValueInt(RowDataPtr, 32);
					}
					return BaseATKPointer.Value;
				}
			}
			public int BaseMATK
			{
				get
				{
					if (BaseMATKPointer == null)
					{
						BaseMATKPointer = RowDataProxy.GetValueInt(RowDataPtr, 33);
					}
					return BaseMATKPointer.Value;
				}
			}
			public int BaseDEF
			{
				get
				{
					if (BaseDEFPointer == null)
					{
						BaseDEFPointer = RowDataProxy.GetValueInt(RowDataPtr, 34);
					}
					return BaseDEFPointer.Value;
				}
			}
			public int BaseMDEF
			{
				get
				{
					if (BaseMDEFPointer == null)
					{
						BaseMDEFPointer = RowDataProxy.GetValueInt(RowDataPtr, 35);
					}
					return BaseMDEFPointer.Value;
				}
			}
			public int HIT
			{
				get
				{
					if (HITPointer == null)
					{
						HITPointer = RowDataProxy.GetValueInt(RowDataPtr, 36);
					}
					return HITPointer.Value;
				}
			}
			public int FLEE
			{
				get
				{
					if (FLEEPointer == null)
					{
						FLEEPointer = RowDataProxy.GetValueInt(RowDataPtr, 37);
					}
					return FLEEPointer.Value;
				}
			}
			public int CRI
			{
				get
				{
					if (CRIPointer == null)
					{
						CRIPointer = RowDataProxy.GetValueInt(RowDataPtr, 38);
					}
					return CRIPointer.Value;
				}
			}
			public int CRI_RES
			{
				get
				{
					if (CRI_RESPointer == null)
					{
						CRI_RESPointer = RowDataProxy.GetValueInt(RowDataPtr, 39);
					}
					return CRI_RESPointer.Value;
				}
			}
			public int WEAPON_ATK
			{
				get
				{
					if (WEAPON_ATKPointer == null)
					{
						WEAPON_ATKPointer = RowDataProxy.GetValueInt(RowDataPtr, 40);
					}
					return WEAPON_ATKPointer.Value;
				}
			}
			public int WEAPON_MATK
			{
				get
				{
					if (WEAPON_MATKPointer == null)
					{
						WEAPON_MATKPointer = RowDataProxy.GetValueInt(RowDataPtr, 41);
					}
					return WEAPON_MATKPointer.Value;
				}
			}
			public int DEF
			{
				get
				{
					if (DEFPointer == null)
					{
						DEFPointer = RowDataProxy.GetValueInt(RowDataPtr, 42);
					}
					return DEFPointer.Value;
				}
			}
			public int MDEF
			{
				get
				{
					if (MDEFPointer == null)
					{
						MDEFPointer = RowDataProxy.GetValueInt(RowDataPtr, 43);
					}
					return MDEFPointer.Value;
				}
			}
			public int DEF_IGNORE
			{
				get
				{
					if (DEF_IGNOREPointer == null)
					{
						DEF_IGNOREPointer = RowDataProxy.GetValueInt(RowDataPtr, 44);
					}
					return DEF_IGNOREPointer.Value;
				}
			}
			public int MDEF_IGNORE
			{
				get
				{
					if (MDEF_IGNOREPointer == null)
					{
						MDEF_IGNOREPointer = RowDataProxy.GetValueInt(RowDataPtr, 45);
					}
					return MDEF_IGNOREPointer.Value;
				}
			}
			public int BaseExp
			{
				get
				{
					if (BaseExpPointer == null)
					{
						BaseExpPointer = RowDataProxy.GetValueInt(RowDataPtr, 46);
					}
					return BaseExpPointer.Value;
				}
			}
			public int JobExp
			{
				get
				{
					if (JobExpPointer == null)
					{
						JobExpPointer = RowDataProxy.GetValueInt(RowDataPtr, 47);
					}
					return JobExpPointer.Value;
				}
			}
			public int[] Award
			{
				get
				{
					if (AwardPointer == null)
					{
						// Column 48 is a flat int vector. VectorToArray gives a plain array, and
						// the cached array is the one every caller receives.
						AwardPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 48)));
					}
					return AwardPointer;
				}
			}
			public string[] AI
			{
				get
				{
					if (AIPointer == null)
					{
						// Column 49 is a vector of strings stored directly. By contrast, Name and
						// the description columns are read as pool ids and resolved through
						// StringPoolManager.
						AIPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 49)));
					}
					return AIPointer;
				}
			}
			public float AIStartTime
			{
				get
				{
					if (AIStartTimePointer == null)
					{
						AIStartTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 50);
					}
					return AIStartTimePointer.Value;
				}
			}
			public float AIHeartInterval
			{
				get
				{
					if (AIHeartIntervalPointer == null)
					{
						AIHeartIntervalPointer = RowDataProxy.GetValueFloat(RowDataPtr, 51);
					}
					return AIHeartIntervalPointer.Value;
				}
			}
			public int BloodLineNum
			{
				get
				{
					if (BloodLineNumPointer == null)
					{
						BloodLineNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 52);
					}
					return BloodLineNumPointer.Value;
				}
			}
			public string MonsterDesc
			{
				get
				{
					if(MonsterDescPointer == null)
					{
						// Column 53 stores a string pool id and is resolved the same way as Name,
						// including the repeated lookup when the pool gives null.
						uint stringID = RowDataProxy.GetValueUInt(RowDataPtr, 53);
						MonsterDescPointer = MSingleton<StringPoolManager>.singleton.GetString(stringID);
					}
					return MonsterDescPointer ;
				}
			}
			public int IsCountData
			{
				get
				{
					if (IsCountDataPointer == null)
					{
						IsCountDataPointer = RowDataProxy.GetValueInt(RowDataPtr, 54);
					}
					return IsCountDataPointer.Value;
				}
			}
			public bool IsDummy
			{
				get
				{
					if (IsDummyPointer == null)
					{
						IsDummyPointer = RowDataProxy.GetValueBool(RowDataPtr, 55);
					}
					return IsDummyPointer.Value;
				}
			}
			public bool CanChangeColor
			{
				get
				{
					if (CanChangeColorPointer == null)
					{
						CanChangeColorPointer = RowDataProxy.GetValueBool(RowDataPtr, 56);
					}
					return CanChangeColorPointer.Value;
				}
			}
			public MSeqList<float> HugeMonsterColliders
			{
				get
				{
					if (HugeMonsterCollidersPointer == null)
					{
						// Column 57 is a list of float sequences. It uses the same conversion as
						// UnitSkillID, with float element types.
						HugeMonsterCollidersPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 57)));
					}
					return HugeMonsterCollidersPointer ;
				}
			}
			public int DefaultGroup
			{
				get
				{
					if (DefaultGroupPointer == null)
					{
						DefaultGroupPointer = RowDataProxy.GetValueInt(RowDataPtr, 58);
					}
					return DefaultGroupPointer.Value;
				}
			}
			public MSeq<string> EntityShowScript
			{
				get
				{
					if (EntityShowScriptPointer == null)
					{
						// Column 59 is one string sequence. Its strings are carried in the
						// sequence itself, not looked up by pool id.
						EntityShowScriptPointer = Ptr2Value.SequenceToMSeq(new StringSequence(RowDataProxy.GetValueStringSequence(RowDataPtr, 59)));
					}
					return EntityShowScriptPointer ;
				}
			}
			public bool AlwaysShowOnMap
			{
				get
				{
					if (AlwaysShowOnMapPointer == null)
					{
						AlwaysShowOnMapPointer = RowDataProxy.GetValueBool(RowDataPtr, 60);
					}
					return AlwaysShowOnMapPointer.Value;
				}
			}
			public int DefaultEquipID
			{
				get
				{
					if (DefaultEquipIDPointer == null)
					{
						DefaultEquipIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 61);
					}
					return DefaultEquipIDPointer.Value;
				}
			}
			public int SelfLimit
			{
				get
				{
					if (SelfLimitPointer == null)
					{
						SelfLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 62);
					}
					return SelfLimitPointer.Value;
				}
			}
			public int ScreenLimit
			{
				get
				{
					if (ScreenLimitPointer == null)
					{
						ScreenLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 63);
					}
					return ScreenLimitPointer.Value;
				}
			}
			public int LimitType
			{
				get
				{
					if (LimitTypePointer == null)
					{
						LimitTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 64);
					}
					return LimitTypePointer.Value;
				}
			}
			public float LimitRadius
			{
				get
				{
					if (LimitRadiusPointer == null)
					{
						LimitRadiusPointer = RowDataProxy.GetValueFloat(RowDataPtr, 65);
					}
					return LimitRadiusPointer.Value;
				}
			}
			public int HatredBuildType
			{
				get
				{
					if (HatredBuildTypePointer == null)
					{
						HatredBuildTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 66);
					}
					return HatredBuildTypePointer.Value;
				}
			}
			public int HatredDeleteType
			{
				get
				{
					if (HatredDeleteTypePointer == null)
					{
						HatredDeleteTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 67);
					}
					return HatredDeleteTypePointer.Value;
				}
			}
			public int MonsterID
			{
				get
				{
					if (MonsterIDPointer == null)
					{
						MonsterIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 68);
					}
					return MonsterIDPointer.Value;
				}
			}
			public uint StealAward
			{
				get
				{
					if (StealAwardPointer == null)
					{
						// Column 69 is the only numeric column read with GetValueUInt and cached
						// as uint?. The other GetValueUInt calls in this class read string ids.
						StealAwardPointer = RowDataProxy.GetValueUInt(RowDataPtr, 69);
					}
					return StealAwardPointer.Value;
				}
			}
			public int BaseSP
			{
				get
				{
					if (BaseSPPointer == null)
					{
						BaseSPPointer = RowDataProxy.GetValueInt(RowDataPtr, 70);
					}
					return BaseSPPointer.Value;
				}
			}
			public float AIHeartIntervalCombat
			{
				get
				{
					if (AIHeartIntervalCombatPointer == null)
					{
						AIHeartIntervalCombatPointer = RowDataProxy.GetValueFloat(RowDataPtr, 71);
					}
					return AIHeartIntervalCombatPointer.Value;
				}
			}
			public int HatredAwayStateDuration
			{
				get
				{
					if (HatredAwayStateDurationPointer == null)
					{
						HatredAwayStateDurationPointer = RowDataProxy.GetValueInt(RowDataPtr, 72);
					}
					return HatredAwayStateDurationPointer.Value;
				}
			}
			public bool IsShowInHandBook
			{
				get
				{
					if (IsShowInHandBookPointer == null)
					{
						IsShowInHandBookPointer = RowDataProxy.GetValueBool(RowDataPtr, 73);
					}
					return IsShowInHandBookPointer.Value;
				}
			}
			public string FeaturesDesc
			{
				get
				{
					if(FeaturesDescPointer == null)
					{
						// Column 74 is the third pool-id text column, after Name at column 1 and
						// MonsterDesc at column 53.
						uint stringID = RowDataProxy.GetValueUInt(RowDataPtr, 74);
						FeaturesDescPointer = MSingleton<StringPoolManager>.singleton.GetString(stringID);
					}
					return FeaturesDescPointer ;
				}
			}
			public bool IsFieldMonster
			{
				get
				{
					if (IsFieldMonsterPointer == null)
					{
						IsFieldMonsterPointer = RowDataProxy.GetValueBool(RowDataPtr, 75);
					}
					return IsFieldMonsterPointer.Value;
				}
			}
			public float HatredBuildAngle
			{
				get
				{
					if (HatredBuildAnglePointer == null)
					{
						HatredBuildAnglePointer = RowDataProxy.GetValueFloat(RowDataPtr, 76);
					}
					return HatredBuildAnglePointer.Value;
				}
			}
			public bool IsDynamicGroup
			{
				get
				{
					if (IsDynamicGroupPointer == null)
					{
						IsDynamicGroupPointer = RowDataProxy.GetValueBool(RowDataPtr, 77);
					}
					return IsDynamicGroupPointer.Value;
				}
			}
			public int IsCopyHatredList
			{
				get
				{
					if (IsCopyHatredListPointer == null)
					{
						IsCopyHatredListPointer = RowDataProxy.GetValueInt(RowDataPtr, 78);
					}
					return IsCopyHatredListPointer.Value;
				}
			}
			public int OutViewMove
			{
				get
				{
					if (OutViewMovePointer == null)
					{
						OutViewMovePointer = RowDataProxy.GetValueInt(RowDataPtr, 79);
					}
					return OutViewMovePointer.Value;
				}
			}
			public int[] HatredAllience
			{
				get
				{
					if (HatredAlliencePointer == null)
					{
						// Column 80 is a flat int vector, converted and cached the same way as
						// Award.
						HatredAlliencePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 80)));
					}
					return HatredAlliencePointer;
				}
			}
			public bool CanFeelSkill
			{
				get
				{
					if (CanFeelSkillPointer == null)
					{
						CanFeelSkillPointer = RowDataProxy.GetValueBool(RowDataPtr, 81);
					}
					return CanFeelSkillPointer.Value;
				}
			}
			public MSeqList<int> EVO
			{
				get
				{
					if (EVOPointer == null)
					{
						// Column 82 is a list of int sequences, converted through
						// IntSequenceVector like UnitSkillID.
						EVOPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 82)));
					}
					return EVOPointer ;
				}
			}
			public int ElfId
			{
				get
				{
					if (ElfIdPointer == null)
					{
						ElfIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 83);
					}
					return ElfIdPointer.Value;
				}
			}
			public MSeqList<int> DropDoodad
			{
				get
				{
					if (DropDoodadPointer == null)
					{
						// Column 84 is another list of int sequences. The MSeqList built here is
						// shared by all readers of this row.
						DropDoodadPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 84)));
					}
					return DropDoodadPointer ;
				}
			}
			public int SheildIgnore
			{
				get
				{
					if (SheildIgnorePointer == null)
					{
						SheildIgnorePointer = RowDataProxy.GetValueInt(RowDataPtr, 85);
					}
					return SheildIgnorePointer.Value;
				}
			}
			public int[] AlwaysShowHud
			{
				get
				{
					if (AlwaysShowHudPointer == null)
					{
						// Column 86 is a flat int vector. An empty vector gives an array that is
						// non-null, so it is converted only once.
						AlwaysShowHudPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 86)));
					}
					return AlwaysShowHudPointer;
				}
			}
			public float FightTargetOffsetDegree
			{
				get
				{
					if (FightTargetOffsetDegreePointer == null)
					{
						FightTargetOffsetDegreePointer = RowDataProxy.GetValueFloat(RowDataPtr, 87);
					}
					return FightTargetOffsetDegreePointer.Value;
				}
			}
			public float DynamicAtk
			{
				get
				{
					if (DynamicAtkPointer == null)
					{
						DynamicAtkPointer = RowDataProxy.GetValueFloat(RowDataPtr, 88);
					}
					return DynamicAtkPointer.Value;
				}
			}
			public float DynamicHp
			{
				get
				{
					if (DynamicHpPointer == null)
					{
						// Column 89 is the highest column number this class reads.
						DynamicHpPointer = RowDataProxy.GetValueFloat(RowDataPtr, 89);
					}
					return DynamicHpPointer.Value;
				}
			}
        }
    }
}
