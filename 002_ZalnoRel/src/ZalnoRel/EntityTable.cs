/*
 * Exposes the rows of the "EntityTable" data table as typed objects that are read only when
 * needed. The outer class is a single shared instance. Its indexers and GetById return RowData
 * objects, which it creates on first request and keeps in a per-row array until OnClear drops that
 * array. Each RowData fetches its native row handle once, in its constructor. Each column property
 * reads one fixed column through ROGameLibs.RowDataProxy on first access, converts it, and stores
 * it in a private field. Strings go through the StringPoolManager pool; sequences and vectors go
 * through Ptr2Value. Before reading, every column property compares its row number with the shared
 * instance's Size and logs an error if the row is past the end.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Size, IsLoaded and tableDataPtr are not declared here, so they come from IMCppTable. This
    /// class adds the row cache, the FileName passed to the loader, and lookup by integer key on
    /// top of that base.
    /// </summary>
    public class EntityTable : IMCppTable
    {
        /// <summary>
        /// One table row. Its row number and native row handle are fixed at construction. Each
        /// column is read at most once per instance, unless the read produces null, and the result
        /// is kept for the life of the object. EntityTable caches these objects, so a value read
        /// here stays in use until OnClear discards the row array.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native handle for this row, taken from the table handle. Every column read below
            /// goes through it. It has no access modifier, so it is private to RowData.
            /// </summary>
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Zero-based row position. It is used only by the bounds check at the top of each
            /// getter and in that check's log message.
            /// </summary>
            private uint _rowNum = 0;

            /// <summary>
            /// Called by EntityTable's uint indexer, which has already checked the row number
            /// against Size and passes in the table's tableDataPtr.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;

                // The row lookup happens once here, so each property only pays for reading its own
                // column, never for finding the row again.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Cache for Id, where null means the column has not been read yet. Every nullable
            /// value field below follows the same rule, and every reference-type field uses null
            /// the same way.
            /// </summary>
            private int? IdPointer = null;

            public int Id
            {
                get
                {
                    // The comparison uses the shared instance's Size, not a size stored in this
                    // row, so it reflects whatever that instance reports at the moment of the
                    // call. For example, with Size 10, rowNum 10 logs because 10 <= 10, and rowNum
                    // 9 passes silently.
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        // Logging does not leave the getter. The column read below still runs with
                        // the same row handle.
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", this._rowNum);
                    }

                    // Column 0 is read with GetValueInt. The cache is assigned only here, so the
                    // first access does the native call and later accesses skip it.
                    if (!IdPointer.HasValue)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    // The branch above has just assigned a value when none existed, so .Value does
                    // not throw here.
                    return IdPointer.Value;
                }
            }

            /// <summary>
            /// Cache for the resolved Name text. The column itself holds a uint pool key, not the
            /// characters.
            /// </summary>
            private string NamePointer = null;

            public string Name
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", this._rowNum);
                    }

                    if (NamePointer == null)
                    {
                        // Column 1 is read as a uint that identifies an entry in the shared string
                        // pool.
                        uint NamePtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        // The pool's answer is stored in the cache. If the pool returns null, the
                        // field stays null, so the next access reads column 1 and queries the pool
                        // again.
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(NamePtr);
                    }

                    return NamePointer;
                }
            }

            /// <summary>
            /// Cache for PresentID, which comes from column 2 and is read as an int.
            /// </summary>
            private int? PresentIDPointer = null;

            public int PresentID
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("PresentID out of index, rowNum={0}", this._rowNum);
                    }

                    if (!PresentIDPointer.HasValue)
                        PresentIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);

                    return PresentIDPointer.Value;
                }
            }

            /// <summary>
            /// Float columns such as this one, column 3, are read with GetValueFloat into a float?
            /// cache, following the same first-read rule as the int columns.
            /// </summary>
            private float? PresentRatioPointer = null;

            public float PresentRatio
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("PresentRatio out of index, rowNum={0}", this._rowNum);
                    }

                    if (!PresentRatioPointer.HasValue)
                        PresentRatioPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);

                    return PresentRatioPointer.Value;
                }
            }

            /// <summary>
            /// Cache for UnitLevel, which comes from column 4 as an int.
            /// </summary>
            private int? UnitLevelPointer = null;

            public int UnitLevel
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("UnitLevel out of index, rowNum={0}", this._rowNum);
                    }

                    if (!UnitLevelPointer.HasValue)
                        UnitLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);

                    return UnitLevelPointer.Value;
                }
            }

            /// <summary>
            /// Cache for a list built from a native sequence vector. The whole list is built on
            /// first access, and the same instance is returned to every later caller of this row.
            /// </summary>
            private MSeqList<Int32> UnitSkillIDPointer = null;

            public MSeqList<Int32> UnitSkillID
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("UnitSkillID out of index, rowNum={0}", this._rowNum);
                    }

                    // Column 5's native handle is wrapped in an IntSequenceVector, and
                    // Ptr2Value.SequenceVectorToMSeqList turns it into an MSeqList<Int32>.
                    if (UnitSkillIDPointer == null)
                        UnitSkillIDPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));

                    return UnitSkillIDPointer;
                }
            }

            /// <summary>
            /// Cache for BornBuff, which is built like UnitSkillID but from column 6.
            /// </summary>
            private MSeqList<Int32> BornBuffPointer = null;

            public MSeqList<Int32> BornBuff
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BornBuff out of index, rowNum={0}", this._rowNum);
                    }

                    if (BornBuffPointer == null)
                        BornBuffPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));

                    return BornBuffPointer;
                }
            }

            /// <summary>
            /// Cache for UnitTypeLevel, which comes from column 7 as an int.
            /// </summary>
            private int? UnitTypeLevelPointer = null;

            public int UnitTypeLevel
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("UnitTypeLevel out of index, rowNum={0}", this._rowNum);
                    }

                    if (!UnitTypeLevelPointer.HasValue)
                        UnitTypeLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);

                    return UnitTypeLevelPointer.Value;
                }
            }

            /// <summary>
            /// Cache for MiniMapIcon, which comes from column 8 as an int.
            /// </summary>
            private int? MiniMapIconPointer = null;

            public int MiniMapIcon
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("MiniMapIcon out of index, rowNum={0}", this._rowNum);
                    }

                    if (!MiniMapIconPointer.HasValue)
                        MiniMapIconPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);

                    return MiniMapIconPointer.Value;
                }
            }

            /// <summary>
            /// Cache of type bool?. A stored false still has HasValue true, so a false column is
            /// read only once, exactly like a true one.
            /// </summary>
            private bool? BuffCanCallPointer = null;

            public bool BuffCanCall
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BuffCanCall out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BuffCanCallPointer.HasValue)
                        BuffCanCallPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 9);

                    return BuffCanCallPointer.Value;
                }
            }

            /// <summary>
            /// Cache for UnitRace, which comes from column 10 as an int.
            /// </summary>
            private int? UnitRacePointer = null;

            public int UnitRace
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("UnitRace out of index, rowNum={0}", this._rowNum);
                    }

                    if (!UnitRacePointer.HasValue)
                        UnitRacePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);

                    return UnitRacePointer.Value;
                }
            }

            /// <summary>
            /// Cache for UnitAttrType, which comes from column 11 as an int.
            /// </summary>
            private int? UnitAttrTypePointer = null;

            public int UnitAttrType
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("UnitAttrType out of index, rowNum={0}", this._rowNum);
                    }

                    if (!UnitAttrTypePointer.HasValue)
                        UnitAttrTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);

                    return UnitAttrTypePointer.Value;
                }
            }

            /// <summary>
            /// Cache for UnitSize, which comes from column 12 as an int.
            /// </summary>
            private int? UnitSizePointer = null;

            public int UnitSize
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("UnitSize out of index, rowNum={0}", this._rowNum);
                    }

                    if (!UnitSizePointer.HasValue)
                        UnitSizePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);

                    return UnitSizePointer.Value;
                }
            }

            /// <summary>
            /// Cache for MoveSpeed, which comes from column 13 as a float.
            /// </summary>
            private float? MoveSpeedPointer = null;

            public float MoveSpeed
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("MoveSpeed out of index, rowNum={0}", this._rowNum);
                    }

                    if (!MoveSpeedPointer.HasValue)
                        MoveSpeedPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 13);

                    return MoveSpeedPointer.Value;
                }
            }

            /// <summary>
            /// Cache for ASPD, which comes from column 14 and is read with GetValueInt, so callers
            /// get an int.
            /// </summary>
            private int? ASPDPointer = null;

            public int ASPD
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ASPD out of index, rowNum={0}", this._rowNum);
                    }

                    if (!ASPDPointer.HasValue)
                        ASPDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14);

                    return ASPDPointer.Value;
                }
            }

            /// <summary>
            /// Cache for IsInitiative, which comes from column 15. It is read with GetValueInt and
            /// returned as an int, not a bool.
            /// </summary>
            private int? IsInitiativePointer = null;

            public int IsInitiative
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsInitiative out of index, rowNum={0}", this._rowNum);
                    }

                    if (!IsInitiativePointer.HasValue)
                        IsInitiativePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15);

                    return IsInitiativePointer.Value;
                }
            }

            /// <summary>
            /// Holds a single sequence rather than a vector of sequences.
            /// </summary>
            private MSeq<float> HatredAwayPointer = null;

            public MSeq<float> HatredAway
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HatredAway out of index, rowNum={0}", this._rowNum);
                    }

                    // Column 16 is wrapped as a FloatSequence and converted by
                    // Ptr2Value.SequenceToMSeq into an MSeq<float>, which is then stored in the
                    // cache.
                    if (HatredAwayPointer == null)
                        HatredAwayPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 16)));

                    return HatredAwayPointer;
                }
            }

            /// <summary>
            /// Cache for Sight, which comes from column 17 as a float.
            /// </summary>
            private float? SightPointer = null;

            public float Sight
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Sight out of index, rowNum={0}", this._rowNum);
                    }

                    if (!SightPointer.HasValue)
                        SightPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 17);

                    return SightPointer.Value;
                }
            }

            /// <summary>
            /// Cache for HatredDetectionInterval, which comes from column 18 as an int.
            /// </summary>
            private int? HatredDetectionIntervalPointer = null;

            public int HatredDetectionInterval
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HatredDetectionInterval out of index, rowNum={0}", this._rowNum);
                    }

                    if (!HatredDetectionIntervalPointer.HasValue)
                        HatredDetectionIntervalPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 18);

                    return HatredDetectionIntervalPointer.Value;
                }
            }

            /// <summary>
            /// Cache for IgnoreDead, which comes from column 19 as an int.
            /// </summary>
            private int? IgnoreDeadPointer = null;

            public int IgnoreDead
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IgnoreDead out of index, rowNum={0}", this._rowNum);
                    }

                    if (!IgnoreDeadPointer.HasValue)
                        IgnoreDeadPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 19);

                    return IgnoreDeadPointer.Value;
                }
            }

            /// <summary>
            /// Cache for IgnoreHide, which comes from column 20 as an int.
            /// </summary>
            private int? IgnoreHidePointer = null;

            public int IgnoreHide
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IgnoreHide out of index, rowNum={0}", this._rowNum);
                    }

                    if (!IgnoreHidePointer.HasValue)
                        IgnoreHidePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 20);

                    return IgnoreHidePointer.Value;
                }
            }

            /// <summary>
            /// Cache for BodyDisappearTime, which comes from column 21 as a float.
            /// </summary>
            private float? BodyDisappearTimePointer = null;

            public float BodyDisappearTime
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BodyDisappearTime out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BodyDisappearTimePointer.HasValue)
                        BodyDisappearTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 21);

                    return BodyDisappearTimePointer.Value;
                }
            }

            /// <summary>
            /// Cache for DeadEffcet, which comes from column 22 as an int.
            /// </summary>
            private int? DeadEffcetPointer = null;

            public int DeadEffcet
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DeadEffcet out of index, rowNum={0}", this._rowNum);
                    }

                    if (!DeadEffcetPointer.HasValue)
                        DeadEffcetPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 22);

                    return DeadEffcetPointer.Value;
                }
            }

            /// <summary>
            /// Cache for DynamicAttr, which comes from column 23 as an int.
            /// </summary>
            private int? DynamicAttrPointer = null;

            public int DynamicAttr
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DynamicAttr out of index, rowNum={0}", this._rowNum);
                    }

                    if (!DynamicAttrPointer.HasValue)
                        DynamicAttrPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 23);

                    return DynamicAttrPointer.Value;
                }
            }

            /// <summary>
            /// Cache for AtkDef, which comes from column 24 as a float.
            /// </summary>
            private float? AtkDefPointer = null;

            public float AtkDef
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AtkDef out of index, rowNum={0}", this._rowNum);
                    }

                    if (!AtkDefPointer.HasValue)
                        AtkDefPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 24);

                    return AtkDefPointer.Value;
                }
            }

            /// <summary>
            /// STR, INT, AGI, VIT, DEX and LUK read consecutive int columns 25 through 30. All
            /// column indices are fixed in code, so they must match the column order of the loaded
            /// table.
            /// </summary>
            private int? STRPointer = null;

            public int STR
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("STR out of index, rowNum={0}", this._rowNum);
                    }

                    if (!STRPointer.HasValue)
                        STRPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 25);

                    return STRPointer.Value;
                }
            }

            /// <summary>
            /// Cache for INT, which comes from column 26.
            /// </summary>
            private int? INTPointer = null;

            public int INT
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("INT out of index, rowNum={0}", this._rowNum);
                    }

                    if (!INTPointer.HasValue)
                        INTPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 26);

                    return INTPointer.Value;
                }
            }

            /// <summary>
            /// Cache for AGI, which comes from column 27.
            /// </summary>
            private int? AGIPointer = null;

            public int AGI
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AGI out of index, rowNum={0}", this._rowNum);
                    }

                    if (!AGIPointer.HasValue)
                        AGIPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 27);

                    return AGIPointer.Value;
                }
            }

            /// <summary>
            /// Cache for VIT, which comes from column 28.
            /// </summary>
            private int? VITPointer = null;

            public int VIT
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("VIT out of index, rowNum={0}", this._rowNum);
                    }

                    if (!VITPointer.HasValue)
                        VITPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 28);

                    return VITPointer.Value;
                }
            }

            /// <summary>
            /// Cache for DEX, which comes from column 29.
            /// </summary>
            private int? DEXPointer = null;

            public int DEX
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DEX out of index, rowNum={0}", this._rowNum);
                    }

                    if (!DEXPointer.HasValue)
                        DEXPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 29);

                    return DEXPointer.Value;
                }
            }

            /// <summary>
            /// Cache for LUK, which comes from column 30.
            /// </summary>
            private int? LUKPointer = null;

            public int LUK
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("LUK out of index, rowNum={0}", this._rowNum);
                    }

                    if (!LUKPointer.HasValue)
                        LUKPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 30);

                    return LUKPointer.Value;
                }
            }

            /// <summary>
            /// BaseHP, BaseATK, BaseMATK, BaseDEF and BaseMDEF read consecutive int columns 31
            /// through 35.
            /// </summary>
            private int? BaseHPPointer = null;

            public int BaseHP
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BaseHP out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BaseHPPointer.HasValue)
                        BaseHPPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 31);

                    return BaseHPPointer.Value;
                }
            }

            private int? BaseATKPointer = null;

            public int BaseATK
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BaseATK out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BaseATKPointer.HasValue)
                        BaseATKPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 32);

                    return BaseATKPointer.Value;
                }
            }

            private int? BaseMATKPointer = null;

            public int BaseMATK
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BaseMATK out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BaseMATKPointer.HasValue)
                        BaseMATKPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 33);

                    return BaseMATKPointer.Value;
                }
            }

            private int? BaseDEFPointer = null;

            public int BaseDEF
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BaseDEF out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BaseDEFPointer.HasValue)
                        BaseDEFPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 34);

                    return BaseDEFPointer.Value;
                }
            }

            private int? BaseMDEFPointer = null;

            public int BaseMDEF
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BaseMDEF out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BaseMDEFPointer.HasValue)
                        BaseMDEFPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 35);

                    return BaseMDEFPointer.Value;
                }
            }

            /// <summary>
            /// HIT through MDEF_IGNORE read consecutive int columns 36 through 45, in the order
            /// they appear below.
            /// </summary>
            private int? HITPointer = null;

            public int HIT
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HIT out of index, rowNum={0}", this._rowNum);
                    }

                    if (!HITPointer.HasValue)
                        HITPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 36);

                    return HITPointer.Value;
                }
            }

            private int? FLEEPointer = null;

            public int FLEE
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FLEE out of index, rowNum={0}", this._rowNum);
                    }

                    if (!FLEEPointer.HasValue)
                        FLEEPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 37);

                    return FLEEPointer.Value;
                }
            }

            private int? CRIPointer = null;

            public int CRI
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("CRI out of index, rowNum={0}", this._rowNum);
                    }

                    if (!CRIPointer.HasValue)
                        CRIPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 38);

                    return CRIPointer.Value;
                }
            }

            /// <summary>
            /// Cache for CRI_RES, which comes from column 39.
            /// </summary>
            private int? CRI_RESPointer = null;

            public int CRI_RES
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("CRI_RES out of index, rowNum={0}", this._rowNum);
                    }

                    if (!CRI_RESPointer.HasValue)
                        CRI_RESPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 39);

                    return CRI_RESPointer.Value;
                }
            }

            /// <summary>
            /// Cache for WEAPON_ATK, which comes from column 40.
            /// </summary>
            private int? WEAPON_ATKPointer = null;

            public int WEAPON_ATK
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WEAPON_ATK out of index, rowNum={0}", this._rowNum);
                    }

                    if (!WEAPON_ATKPointer.HasValue)
                        WEAPON_ATKPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 40);

                    return WEAPON_ATKPointer.Value;
                }
            }

            /// <summary>
            /// Cache for WEAPON_MATK, which comes from column 41.
            /// </summary>
            private int? WEAPON_MATKPointer = null;

            public int WEAPON_MATK
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WEAPON_MATK out of index, rowNum={0}", this._rowNum);
                    }

                    if (!WEAPON_MATKPointer.HasValue)
                        WEAPON_MATKPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 41);

                    return WEAPON_MATKPointer.Value;
                }
            }

            private int? DEFPointer = null;

            public int DEF
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DEF out of index, rowNum={0}", this._rowNum);
                    }

                    if (!DEFPointer.HasValue)
                        DEFPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 42);

                    return DEFPointer.Value;
                }
            }

            private int? MDEFPointer = null;

            public int MDEF
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("MDEF out of index, rowNum={0}", this._rowNum);
                    }

                    if (!MDEFPointer.HasValue)
                        MDEFPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 43);

                    return MDEFPointer.Value;
                }
            }

            /// <summary>
            /// Cache for DEF_IGNORE, which comes from column 44.
            /// </summary>
            private int? DEF_IGNOREPointer = null;

            public int DEF_IGNORE
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DEF_IGNORE out of index, rowNum={0}", this._rowNum);
                    }

                    if (!DEF_IGNOREPointer.HasValue)
                        DEF_IGNOREPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 44);

                    return DEF_IGNOREPointer.Value;
                }
            }

            /// <summary>
            /// Cache for MDEF_IGNORE, which comes from column 45.
            /// </summary>
            private int? MDEF_IGNOREPointer = null;

            public int MDEF_IGNORE
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("MDEF_IGNORE out of index, rowNum={0}", this._rowNum);
                    }

                    if (!MDEF_IGNOREPointer.HasValue)
                        MDEF_IGNOREPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 45);

                    return MDEF_IGNOREPointer.Value;
                }
            }

            /// <summary>
            /// Cache for BaseExp, which comes from column 46 as an int.
            /// </summary>
            private int? BaseExpPointer = null;

            public int BaseExp
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BaseExp out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BaseExpPointer.HasValue)
                        BaseExpPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 46);

                    return BaseExpPointer.Value;
                }
            }

            /// <summary>
            /// Cache for JobExp, which comes from column 47 as an int.
            /// </summary>
            private int? JobExpPointer = null;

            public int JobExp
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("JobExp out of index, rowNum={0}", this._rowNum);
                    }

                    if (!JobExpPointer.HasValue)
                        JobExpPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 47);

                    return JobExpPointer.Value;
                }
            }

            /// <summary>
            /// Cache for an int array. The getter hands out the stored array object itself, so a
            /// change one caller makes to an element is seen by every later caller of this row.
            /// </summary>
            private int[] AwardPointer = null;

            public int[] Award
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Award out of index, rowNum={0}", this._rowNum);
                    }

                    // Column 48 is wrapped as an IntVector, and Ptr2Value.VectorToArray copies it
                    // into the int[].
                    if (AwardPointer == null)
                        AwardPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 48)));

                    return AwardPointer;
                }
            }

            /// <summary>
            /// Cache for AI. The strings here come straight from a native string vector, with no
            /// string-pool lookup.
            /// </summary>
            private string[] AIPointer = null;

            public string[] AI
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AI out of index, rowNum={0}", this._rowNum);
                    }

                    // Column 49 is wrapped as a StringVector and converted to a string[] by the
                    // same VectorToArray call used for int vectors.
                    if (AIPointer == null)
                        AIPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 49)));

                    return AIPointer;
                }
            }

            /// <summary>
            /// Cache for AIStartTime, which comes from column 50 as a float.
            /// </summary>
            private float? AIStartTimePointer = null;

            public float AIStartTime
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AIStartTime out of index, rowNum={0}", this._rowNum);
                    }

                    if (!AIStartTimePointer.HasValue)
                        AIStartTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 50);

                    return AIStartTimePointer.Value;
                }
            }

            /// <summary>
            /// Cache for AIHeartInterval, which comes from column 51 as a float.
            /// </summary>
            private float? AIHeartIntervalPointer = null;

            public float AIHeartInterval
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AIHeartInterval out of index, rowNum={0}", this._rowNum);
                    }

                    if (!AIHeartIntervalPointer.HasValue)
                        AIHeartIntervalPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 51);

                    return AIHeartIntervalPointer.Value;
                }
            }

            /// <summary>
            /// Cache for BloodLineNum, which comes from column 52 as an int.
            /// </summary>
            private int? BloodLineNumPointer = null;

            public int BloodLineNum
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BloodLineNum out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BloodLineNumPointer.HasValue)
                        BloodLineNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 52);

                    return BloodLineNumPointer.Value;
                }
            }

            /// <summary>
            /// Resolved through the string pool like Name, from the uint key in column 53.
            /// </summary>
            private string MonsterDescPointer = null;

            public string MonsterDesc
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("MonsterDesc out of index, rowNum={0}", this._rowNum);
                    }

                    if (MonsterDescPointer == null)
                    {
                        uint MonsterDescPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 53);
                        // A null result from the pool is not remembered, so later accesses read
                        // column 53 and query the pool again.
                        MonsterDescPointer = MSingleton<StringPoolManager>.singleton.GetString(MonsterDescPtr);
                    }

                    return MonsterDescPointer;
                }
            }

            /// <summary>
            /// Cache for IsCountData, which comes from column 54 and is read as an int, not a bool.
            /// </summary>
            private int? IsCountDataPointer = null;

            public int IsCountData
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsCountData out of index, rowNum={0}", this._rowNum);
                    }

                    if (!IsCountDataPointer.HasValue)
                        IsCountDataPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 54);

                    return IsCountDataPointer.Value;
                }
            }

            /// <summary>
            /// Cache for IsDummy, which comes from column 55 through GetValueBool.
            /// </summary>
            private bool? IsDummyPointer = null;

            public bool IsDummy
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsDummy out of index, rowNum={0}", this._rowNum);
                    }

                    if (!IsDummyPointer.HasValue)
                        IsDummyPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 55);

                    return IsDummyPointer.Value;
                }
            }

            /// <summary>
            /// Cache for CanChangeColor, which comes from column 56 through GetValueBool.
            /// </summary>
            private bool? CanChangeColorPointer = null;

            public bool CanChangeColor
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("CanChangeColor out of index, rowNum={0}", this._rowNum);
                    }

                    if (!CanChangeColorPointer.HasValue)
                        CanChangeColorPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 56);

                    return CanChangeColorPointer.Value;
                }
            }

            /// <summary>
            /// Float version of the sequence-vector pattern used by UnitSkillID.
            /// </summary>
            private MSeqList<Single> HugeMonsterCollidersPointer = null;

            public MSeqList<Single> HugeMonsterColliders
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HugeMonsterColliders out of index, rowNum={0}", this._rowNum);
                    }

                    // Column 57 is wrapped as a FloatSequenceVector and converted into an
                    // MSeqList<Single>.
                    if (HugeMonsterCollidersPointer == null)
                        HugeMonsterCollidersPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 57)));

                    return HugeMonsterCollidersPointer;
                }
            }

            /// <summary>
            /// Cache for DefaultGroup, which comes from column 58 as an int.
            /// </summary>
            private int? DefaultGroupPointer = null;

            public int DefaultGroup
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DefaultGroup out of index, rowNum={0}", this._rowNum);
                    }

                    if (!DefaultGroupPointer.HasValue)
                        DefaultGroupPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 58);

                    return DefaultGroupPointer.Value;
                }
            }

            /// <summary>
            /// String version of the single-sequence pattern used by HatredAway.
            /// </summary>
            private MSeq<string> EntityShowScriptPointer = null;

            public MSeq<string> EntityShowScript
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EntityShowScript out of index, rowNum={0}", this._rowNum);
                    }

                    // Column 59 is wrapped as a StringSequence and converted into an MSeq<string>.
                    // The elements are taken from the sequence, not looked up in the string pool.
                    if (EntityShowScriptPointer == null)
                        EntityShowScriptPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 59)));

                    return EntityShowScriptPointer;
                }
            }

            /// <summary>
            /// Cache for AlwaysShowOnMap, which comes from column 60 as a bool.
            /// </summary>
            private bool? AlwaysShowOnMapPointer = null;

            public bool AlwaysShowOnMap
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AlwaysShowOnMap out of index, rowNum={0}", this._rowNum);
                    }

                    if (!AlwaysShowOnMapPointer.HasValue)
                        AlwaysShowOnMapPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 60);

                    return AlwaysShowOnMapPointer.Value;
                }
            }

            /// <summary>
            /// Cache for DefaultEquipID, which comes from column 61 as an int.
            /// </summary>
            private int? DefaultEquipIDPointer = null;

            public int DefaultEquipID
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DefaultEquipID out of index, rowNum={0}", this._rowNum);
                    }

                    if (!DefaultEquipIDPointer.HasValue)
                        DefaultEquipIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 61);

                    return DefaultEquipIDPointer.Value;
                }
            }

            /// <summary>
            /// Cache for SelfLimit, which comes from column 62 as an int.
            /// </summary>
            private int? SelfLimitPointer = null;

            public int SelfLimit
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SelfLimit out of index, rowNum={0}", this._rowNum);
                    }

                    if (!SelfLimitPointer.HasValue)
                        SelfLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 62);

                    return SelfLimitPointer.Value;
                }
            }

            /// <summary>
            /// Cache for ScreenLimit, which comes from column 63 as an int.
            /// </summary>
            private int? ScreenLimitPointer = null;

            public int ScreenLimit
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ScreenLimit out of index, rowNum={0}", this._rowNum);
                    }

                    if (!ScreenLimitPointer.HasValue)
                        ScreenLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 63);

                    return ScreenLimitPointer.Value;
                }
            }

            /// <summary>
            /// Cache for LimitType, which comes from column 64 as an int.
            /// </summary>
            private int? LimitTypePointer = null;

            public int LimitType
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("LimitType out of index, rowNum={0}", this._rowNum);
                    }

                    if (!LimitTypePointer.HasValue)
                        LimitTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 64);

                    return LimitTypePointer.Value;
                }
            }

            /// <summary>
            /// Cache for LimitRadius, which comes from column 65 as a float.
            /// </summary>
            private float? LimitRadiusPointer = null;

            public float LimitRadius
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("LimitRadius out of index, rowNum={0}", this._rowNum);
                    }

                    if (!LimitRadiusPointer.HasValue)
                        LimitRadiusPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 65);

                    return LimitRadiusPointer.Value;
                }
            }

            /// <summary>
            /// Cache for HatredBuildType, which comes from column 66 as an int.
            /// </summary>
            private int? HatredBuildTypePointer = null;

            public int HatredBuildType
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HatredBuildType out of index, rowNum={0}", this._rowNum);
                    }

                    if (!HatredBuildTypePointer.HasValue)
                        HatredBuildTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 66);

                    return HatredBuildTypePointer.Value;
                }
            }

            /// <summary>
            /// Cache for HatredDeleteType, which comes from column 67 as an int.
            /// </summary>
            private int? HatredDeleteTypePointer = null;

            public int HatredDeleteType
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HatredDeleteType out of index, rowNum={0}", this._rowNum);
                    }

                    if (!HatredDeleteTypePointer.HasValue)
                        HatredDeleteTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 67);

                    return HatredDeleteTypePointer.Value;
                }
            }

            /// <summary>
            /// Cache for MonsterID, which comes from column 68 as an int.
            /// </summary>
            private int? MonsterIDPointer = null;

            public int MonsterID
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("MonsterID out of index, rowNum={0}", this._rowNum);
                    }

                    if (!MonsterIDPointer.HasValue)
                        MonsterIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 68);

                    return MonsterIDPointer.Value;
                }
            }

            /// <summary>
            /// Column 69 is read as a uint like the pool-key columns, but this getter returns the
            /// number as is. It does not resolve it through StringPoolManager.
            /// </summary>
            private uint? StealAwardPointer = null;

            public uint StealAward
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("StealAward out of index, rowNum={0}", this._rowNum);
                    }

                    if (!StealAwardPointer.HasValue)
                        StealAwardPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 69);

                    return StealAwardPointer.Value;
                }
            }

            /// <summary>
            /// Cache for BaseSP, which comes from column 70 as an int.
            /// </summary>
            private int? BaseSPPointer = null;

            public int BaseSP
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BaseSP out of index, rowNum={0}", this._rowNum);
                    }

                    if (!BaseSPPointer.HasValue)
                        BaseSPPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 70);

                    return BaseSPPointer.Value;
                }
            }

            /// <summary>
            /// Cache for AIHeartIntervalCombat, which comes from column 71 as a float.
            /// </summary>
            private float? AIHeartIntervalCombatPointer = null;

            public float AIHeartIntervalCombat
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AIHeartIntervalCombat out of index, rowNum={0}", this._rowNum);
                    }

                    if (!AIHeartIntervalCombatPointer.HasValue)
                        AIHeartIntervalCombatPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 71);

                    return AIHeartIntervalCombatPointer.Value;
                }
            }

            /// <summary>
            /// Cache for HatredAwayStateDuration, which comes from column 72 and is read as an int,
            /// unlike the float interval columns.
            /// </summary>
            private int? HatredAwayStateDurationPointer = null;

            public int HatredAwayStateDuration
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HatredAwayStateDuration out of index, rowNum={0}", this._rowNum);
                    }

                    if (!HatredAwayStateDurationPointer.HasValue)
                        HatredAwayStateDurationPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 72);

                    return HatredAwayStateDurationPointer.Value;
                }
            }

            /// <summary>
            /// Cache for IsShowInHandBook, which comes from column 73 as a bool.
            /// </summary>
            private bool? IsShowInHandBookPointer = null;

            public bool IsShowInHandBook
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsShowInHandBook out of index, rowNum={0}", this._rowNum);
                    }

                    if (!IsShowInHandBookPointer.HasValue)
                        IsShowInHandBookPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 73);

                    return IsShowInHandBookPointer.Value;
                }
            }

            /// <summary>
            /// Pool-resolved text built from the uint key in column 74. A null from the pool is
            /// retried on the next access, as with Name.
            /// </summary>
            private string FeaturesDescPointer = null;

            public string FeaturesDesc
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FeaturesDesc out of index, rowNum={0}", this._rowNum);
                    }

                    if (FeaturesDescPointer == null)
                    {
                        uint FeaturesDescPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 74);
                        FeaturesDescPointer = MSingleton<StringPoolManager>.singleton.GetString(FeaturesDescPtr);
                    }

                    return FeaturesDescPointer;
                }
            }

            /// <summary>
            /// Cache for IsFieldMonster, which comes from column 75 as a bool.
            /// </summary>
            private bool? IsFieldMonsterPointer = null;

            public bool IsFieldMonster
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsFieldMonster out of index, rowNum={0}", this._rowNum);
                    }

                    if (!IsFieldMonsterPointer.HasValue)
                        IsFieldMonsterPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 75);

                    return IsFieldMonsterPointer.Value;
                }
            }

            /// <summary>
            /// Cache for HatredBuildAngle, which comes from column 76 as a float.
            /// </summary>
            private float? HatredBuildAnglePointer = null;

            public float HatredBuildAngle
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HatredBuildAngle out of index, rowNum={0}", this._rowNum);
                    }

                    if (!HatredBuildAnglePointer.HasValue)
                        HatredBuildAnglePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 76);

                    return HatredBuildAnglePointer.Value;
                }
            }

            /// <summary>
            /// Cache for IsDynamicGroup, which comes from column 77 as a bool.
            /// </summary>
            private bool? IsDynamicGroupPointer = null;

            public bool IsDynamicGroup
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsDynamicGroup out of index, rowNum={0}", this._rowNum);
                    }

                    if (!IsDynamicGroupPointer.HasValue)
                        IsDynamicGroupPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 77);

                    return IsDynamicGroupPointer.Value;
                }
            }

            /// <summary>
            /// Cache for IsCopyHatredList, which comes from column 78 and is read as an int, not a
            /// bool.
            /// </summary>
            private int? IsCopyHatredListPointer = null;

            public int IsCopyHatredList
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsCopyHatredList out of index, rowNum={0}", this._rowNum);
                    }

                    if (!IsCopyHatredListPointer.HasValue)
                        IsCopyHatredListPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 78);

                    return IsCopyHatredListPointer.Value;
                }
            }

            /// <summary>
            /// Cache for OutViewMove, which comes from column 79 as an int.
            /// </summary>
            private int? OutViewMovePointer = null;

            public int OutViewMove
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("OutViewMove out of index, rowNum={0}", this._rowNum);
                    }

                    if (!OutViewMovePointer.HasValue)
                        OutViewMovePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 79);

                    return OutViewMovePointer.Value;
                }
            }

            /// <summary>
            /// An int[] from column 80, converted like Award. The same array object is shared by
            /// all callers of this row.
            /// </summary>
            private int[] HatredAlliencePointer = null;

            public int[] HatredAllience
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HatredAllience out of index, rowNum={0}", this._rowNum);
                    }

                    if (HatredAlliencePointer == null)
                        HatredAlliencePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 80)));

                    return HatredAlliencePointer;
                }
            }

            /// <summary>
            /// Cache for CanFeelSkill, which comes from column 81 as a bool.
            /// </summary>
            private bool? CanFeelSkillPointer = null;

            public bool CanFeelSkill
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("CanFeelSkill out of index, rowNum={0}", this._rowNum);
                    }

                    if (!CanFeelSkillPointer.HasValue)
                        CanFeelSkillPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 81);

                    return CanFeelSkillPointer.Value;
                }
            }

            /// <summary>
            /// Cache for EVO, an MSeqList&lt;Int32&gt; built from the int sequence vector in column
            /// 82, the same way as UnitSkillID.
            /// </summary>
            private MSeqList<Int32> EVOPointer = null;

            public MSeqList<Int32> EVO
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EVO out of index, rowNum={0}", this._rowNum);
                    }

                    if (EVOPointer == null)
                        EVOPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 82)));

                    return EVOPointer;
                }
            }

            /// <summary>
            /// Cache for ElfId, which comes from column 83 as an int.
            /// </summary>
            private int? ElfIdPointer = null;

            public int ElfId
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ElfId out of index, rowNum={0}", this._rowNum);
                    }

                    if (!ElfIdPointer.HasValue)
                        ElfIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 83);

                    return ElfIdPointer.Value;
                }
            }

            /// <summary>
            /// Cache for SheildIgnore, which comes from column 84 as an int.
            /// </summary>
            private int? SheildIgnorePointer = null;

            public int SheildIgnore
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SheildIgnore out of index, rowNum={0}", this._rowNum);
                    }

                    if (!SheildIgnorePointer.HasValue)
                        SheildIgnorePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 84);

                    return SheildIgnorePointer.Value;
                }
            }

            /// <summary>
            /// Cache for AlwaysShowHud, which comes from column 85, the highest column index read
            /// by this class. It is converted to an int[] like Award.
            /// </summary>
            private int[] AlwaysShowHudPointer = null;

            public int[] AlwaysShowHud
            {
                get
                {
                    if (EntityTable.singleton.Size <= this._rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AlwaysShowHud out of index, rowNum={0}", this._rowNum);
                    }

                    if (AlwaysShowHudPointer == null)
                        AlwaysShowHudPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 85)));

                    return AlwaysShowHudPointer;
                }
            }

        }

        /// <summary>
        /// Returns the one instance built by the static initializer. RowData bounds checks always
        /// use this instance's Size, so rows of any other EntityTable would still be checked
        /// against it.
        /// </summary>
        public static EntityTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Created once when the type is initialized. Being readonly, the reference is never
        /// replaced, though OnClear can still reset this instance's row cache.
        /// </summary>
        private static readonly EntityTable _singleton = new EntityTable();

        /// <summary>
        /// Allocates the row cache and loads the table first when that is needed. Once the array
        /// exists, later calls return after the null check.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // When the game is not in running mode and the table is not yet loaded, the file named
            // by FileName is read through MCppTableLoader. In running mode this method loads
            // nothing and relies on whatever Size reports.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            // Size is read after the possible load, so the array length matches the table as
            // loaded. All slots start as null and are filled one at a time by the uint indexer.
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Row cache indexed by row number. It is null until the first indexer call and is set back
        /// to null by OnClear.
        /// </summary>
        RowData[] _rows = null;

        /// <summary>
        /// Signed entry point, also used by GetById. It rejects negative values and then forwards
        /// to the uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Checked before the cast because a negative int wraps when cast to uint; for
                // example, -1 becomes 4294967295. The uint indexer would then report that value as
                // exceeding Size rather than as negative.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    // Bad indices produce a log entry and null, not an exception, so callers have
                    // to test the result.
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Performs three steps in a fixed order: the bounds check, creating the cache if it is
        /// missing, and creating the row if it is missing.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // For example, Size 3 allows 0, 1 and 2. idx 3 logs "EntityTable get idx[3] >=
                // size[3]" and returns null. When Size is 0, every index is rejected here.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // InitRows repeats this null check itself; testing it here only skips the call
                // once the array exists.
                if (_rows == null)
                {
                    InitRows();
                }
                // Each slot is built at most once per cache lifetime. Repeated lookups of the same
                // row therefore return the same RowData and reuse the column values it has already
                // read.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// The name that InitRows passes to MCppTableLoader.ReadFile. It also starts the indexers'
        /// error messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "EntityTable";
            }
        }

        /// <summary>
        /// Dropping the array makes the next indexer call rebuild it with fresh RowData objects
        /// that read their columns again. RowData objects already handed out keep their own stored
        /// values and row handle.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            // The base cleanup runs after the local cache is released.
            base.OnClear();
        }

        /// <summary>
        /// Turns a key into a row index through the native table's integer lookup, then goes
        /// through the int indexer. The returned row therefore comes from the same cache as direct
        /// indexing.
        /// </summary>
        public RowData GetById(int key)
        {
            // An empty table returns null straight away, without calling the native lookup.
            if (Size == 0)
                return null;
            int index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative index means the lookup found no row for the key, and the caller gets
            // null. For example, if the lookup returns 4, the result is this[4], which is created
            // on first use and cached.
            if (index < 0)
                return null;
            return this[index];
        }


    }
}
