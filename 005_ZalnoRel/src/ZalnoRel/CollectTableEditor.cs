/*
 * Gives typed, on-demand access to the rows of the native CollectTable. A single shared instance
 * owns a row array that is allocated at the table's Size on first use and discarded by OnClear.
 * The int indexer ends in the uint one, which checks bounds, logs out-of-range requests and builds
 * at most one RowData per slot. GetById turns an integer key into a row number with TableDataProxy
 * and reuses the indexers. RowData pulls each column from its row handle only when its property is
 * first read, turning pooled string handles, sequences and vectors into managed values that it
 * caches.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class CollectTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Shared instance. Its row cache is the one every caller sees.
        /// </summary>
        static readonly CollectTableEditor _singleton = new CollectTableEditor();

        /// <summary>
        /// One slot per row. It is null before the first successful lookup and after OnClear.
        /// </summary>
        RowData[] _rows = null;

        public static CollectTableEditor singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Called only from the uint indexer, and only after its bounds check has passed.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;

            // With Size 0 the indexer's check fails for every index, so this array is never built
            // for an empty table.
            uint size = this.Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative values are handled before the cast, because an unchecked cast would turn -1
        /// into 4294967295 and the log would then report a size error with that number.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Bounds-checked, memoised row access. Any failure returns null, so every caller has to
        /// handle null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Example: with Size 5, indexes 0 to 4 are accepted, and idx 5 logs "CollectTable
                // get idx[5] >= size[5]" and returns null.
                if (idx >= this.Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }

                if (_rows == null)
                    InitRows();

                // Wrappers are created lazily, so rows that are never requested cost no native row
                // fetch.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName
        {
            get { return "CollectTable"; }
        }

        /// <summary>
        /// Resets the row cache, then runs the base clear. The next indexer call reallocates the
        /// cache.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null when Size is 0 or the key maps to a negative row number. Otherwise it
        /// returns whatever the indexer gives, which is null if that row number is out of range.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;

            // The result is passed on to the indexer, which checks its range once more.
            var rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
            {
                return this[rowNum];
            }

            return null;
        }

        /// <summary>
        /// Typed accessor for one CollectTable row. The properties below read fixed column indexes
        /// 0 to 50, each only when first asked for.
        /// </summary>
        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The row handle is fetched once here, and every later property read uses it.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Nullable cache: null means the column has not been read, so a value of 0 is still
            /// served from the cache after the first read.
            /// </summary>
            int? IdPointer = null;
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					
                    return IdPointer.Value;
                }
            }

            /// <summary>
            /// This text column stores an unsigned handle in the row. The string is resolved
            /// through StringPoolManager and then cached.
            /// </summary>
            string CollectNamePointer = null;
            public string CollectName
            {
                get
                {
                    if (CollectNamePointer == null)
                    {
                        // Column 1 is read as a uint handle, not as text.
                        var ptr = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        CollectNamePointer = StringPoolManager.singleton.GetString(ptr);
                    }

                    return CollectNamePointer;
                }
            }

            int? TypePointer = null;
            public int Type
            {
                get
                {
                    // Int column 2, read and cached the same way as Id.
                    if (TypePointer == null)
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					
                    return TypePointer.Value;
                }
            }

            int? DefaultEquipIDPointer = null;
            public int DefaultEquipID
            {
                get
                {
                    if (DefaultEquipIDPointer == null)
                        DefaultEquipIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					
                    return DefaultEquipIDPointer.Value;
                }
            }

            int? PresentIDPointer = null;
            public int PresentID
            {
                get
                {
                    if (PresentIDPointer == null)
                        PresentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					
                    return PresentIDPointer.Value;
                }
            }

            int? SexPointer = null;
            public int Sex
            {
                get
                {
                    if (SexPointer == null)
                        SexPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					
                    return SexPointer.Value;
                }
            }

            /// <summary>
            /// Float column 6. It uses a float? cache so that 0.0 is kept apart from "not read".
            /// </summary>
            float? CanCollectAreaPointer = null;
            public float CanCollectArea
            {
                get
                {
                    if (CanCollectAreaPointer == null)
                        CanCollectAreaPointer = RowDataProxy.GetValueFloat(RowDataPtr, 6);
					
                    return CanCollectAreaPointer.Value;
                }
            }

            /// <summary>
            /// Int-sequence column 7, wrapped in IntSequence and converted to MSeq&lt;int&gt;. Once
            /// set, the same instance is returned, so changes a caller makes to it are seen by
            /// later readers.
            /// </summary>
            MSeq<int> TaskLimitPointer = null;
            public MSeq<int> TaskLimit
            {
                get
                {
                    if (TaskLimitPointer == null)
                        TaskLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 7)));

                    return TaskLimitPointer;
                }
            }

            /// <summary>
            /// Column 8 holds a vector of int sequences, converted to MSeqList&lt;int&gt; through
            /// IntSequenceVector.
            /// </summary>
            MSeqList<int> LivingSkillLimitPointer = null;
            public MSeqList<int> LivingSkillLimit
            {
                get
                {
                    if (LivingSkillLimitPointer == null)
                        LivingSkillLimitPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8)));

                    return LivingSkillLimitPointer;
                }
            }

            /// <summary>
            /// Same conversion as column 8, applied to column 9.
            /// </summary>
            MSeqList<int> ItemLimitPointer = null;
            public MSeqList<int> ItemLimit
            {
                get
                {
                    if (ItemLimitPointer == null)
                        ItemLimitPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 9)));

                    return ItemLimitPointer;
                }
            }

            /// <summary>
            /// Int-sequence column 10, following the same path as column 7.
            /// </summary>
            MSeq<int> VitalityLimitPointer = null;
            public MSeq<int> VitalityLimit
            {
                get
                {
                    if (VitalityLimitPointer == null)
                        VitalityLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 10)));

                    return VitalityLimitPointer;
                }
            }

            /// <summary>
            /// Bool column 11. The bool? cache keeps a stored false apart from a column not yet
            /// read.
            /// </summary>
            bool? IsInitializePointer = null;
            public bool IsInitialize
            {
                get
                {
                    if (IsInitializePointer == null)
                        IsInitializePointer = RowDataProxy.GetValueBool(RowDataPtr, 11);
					
                    return IsInitializePointer.Value;
                }
            }

            /// <summary>
            /// Float column 12, cached like column 6.
            /// </summary>
            float? CollectTimePointer = null;
            public float CollectTime
            {
                get
                {
                    if (CollectTimePointer == null)
                        CollectTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 12);
					
                    return CollectTimePointer.Value;
                }
            }

            /// <summary>
            /// Text column 13, resolved through the string pool like column 1.
            /// </summary>
            string CollectReminderTxtPointer = null;
            public string CollectReminderTxt
            {
                get
                {
                    if (CollectReminderTxtPointer == null)
                    {
                        var ptr = RowDataProxy.GetValueUInt(RowDataPtr, 13);
                        CollectReminderTxtPointer = StringPoolManager.singleton.GetString(ptr);
                    }

                    return CollectReminderTxtPointer;
                }
            }

            /// <summary>
            /// Text column 14, also a pooled string handle.
            /// </summary>
            string CollectingReminderTxtPointer = null;
            public string CollectingReminderTxt
            {
                get
                {
                    if (CollectingReminderTxtPointer == null)
                    {
                        var ptr = RowDataProxy.GetValueUInt(RowDataPtr, 14);
                        CollectingReminderTxtPointer = StringPoolManager.singleton.GetString(ptr);
                    }

                    return CollectingReminderTxtPointer;
                }
            }

            /// <summary>
            /// Int column 15, read directly.
            /// </summary>
            int? CollectingActionPointer = null;
            public int CollectingAction
            {
                get
                {
                    if (CollectingActionPointer == null)
                        CollectingActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
					
                    return CollectingActionPointer.Value;
                }
            }

            /// <summary>
            /// Column 16 is read directly as a string with GetValueString, not through the string
            /// pool like columns 1, 13 and 14.
            /// </summary>
            string CollectingIconPointer = null;
            public string CollectingIcon
            {
                get
                {
                    if (CollectingIconPointer == null)
                        CollectingIconPointer = RowDataProxy.GetValueString(RowDataPtr, 16);

                    return CollectingIconPointer;
                }
            }

            int? CameraIdPointer = null;
            public int CameraId
            {
                get
                {
                    if (CameraIdPointer == null)
                        CameraIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 17);
					
                    return CameraIdPointer.Value;
                }
            }

            /// <summary>
            /// Column 18 is a flat int vector converted to int[]. The cached array is the one every
            /// caller receives.
            /// </summary>
            int[] PitchonTypePointer = null;
            public int[] PitchonType
            {
                get
                {
                    if (PitchonTypePointer == null)
                        PitchonTypePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 18)));

                    return PitchonTypePointer;
                }
            }

            /// <summary>
            /// Int column 19, with column 20 read beside it in the next property.
            /// </summary>
            int? AwardIdPointer = null;
            public int AwardId
            {
                get
                {
                    if (AwardIdPointer == null)
                        AwardIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 19);
					
                    return AwardIdPointer.Value;
                }
            }

            int? AwardId2Pointer = null;
            public int AwardId2
            {
                get
                {
                    if (AwardId2Pointer == null)
                        AwardId2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 20);
					
                    return AwardId2Pointer.Value;
                }
            }

            /// <summary>
            /// Columns 21, 22 and 23 are plain ints, each with its own cache.
            /// </summary>
            int? CollectNumPointer = null;
            public int CollectNum
            {
                get
                {
                    if (CollectNumPointer == null)
                        CollectNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 21);
					
                    return CollectNumPointer.Value;
                }
            }

            int? CollectCdPointer = null;
            public int CollectCd
            {
                get
                {
                    if (CollectCdPointer == null)
                        CollectCdPointer = RowDataProxy.GetValueInt(RowDataPtr, 22);
					
                    return CollectCdPointer.Value;
                }
            }

            int? PlayerCdPointer = null;
            public int PlayerCd
            {
                get
                {
                    if (PlayerCdPointer == null)
                        PlayerCdPointer = RowDataProxy.GetValueInt(RowDataPtr, 23);
					
                    return PlayerCdPointer.Value;
                }
            }

            /// <summary>
            /// Int-sequence column 24, converted the same way as columns 7 and 10.
            /// </summary>
            MSeq<int> CreateBuffPointer = null;
            public MSeq<int> CreateBuff
            {
                get
                {
                    if (CreateBuffPointer == null)
                        CreateBuffPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 24)));

                    return CreateBuffPointer;
                }
            }

            /// <summary>
            /// Int columns 25 to 27 follow, read directly.
            /// </summary>
            int? GuildNoticePointer = null;
            public int GuildNotice
            {
                get
                {
                    if (GuildNoticePointer == null)
                        GuildNoticePointer = RowDataProxy.GetValueInt(RowDataPtr, 25);
					
                    return GuildNoticePointer.Value;
                }
            }

            int? GuildSenceAwardPointer = null;
            public int GuildSenceAward
            {
                get
                {
                    if (GuildSenceAwardPointer == null)
                        GuildSenceAwardPointer = RowDataProxy.GetValueInt(RowDataPtr, 26);
					
                    return GuildSenceAwardPointer.Value;
                }
            }

            int? MiniMapIconPointer = null;
            public int MiniMapIcon
            {
                get
                {
                    if (MiniMapIconPointer == null)
                        MiniMapIconPointer = RowDataProxy.GetValueInt(RowDataPtr, 27);
					
                    return MiniMapIconPointer.Value;
                }
            }

            /// <summary>
            /// Bool column 28, cached like column 11.
            /// </summary>
            bool? AlwaysShowOnMapPointer = null;
            public bool AlwaysShowOnMap
            {
                get
                {
                    if (AlwaysShowOnMapPointer == null)
                        AlwaysShowOnMapPointer = RowDataProxy.GetValueBool(RowDataPtr, 28);
					
                    return AlwaysShowOnMapPointer.Value;
                }
            }

            int? CanCollectFxPointer = null;
            public int CanCollectFx
            {
                get
                {
                    if (CanCollectFxPointer == null)
                        CanCollectFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 29);
					
                    return CanCollectFxPointer.Value;
                }
            }

            /// <summary>
            /// Float column 30 is paired with the int at 29. The same int-then-float pairing
            /// repeats at 31/32, 33/34 and 39/40.
            /// </summary>
            float? CanCollectFxHightPercentPointer = null;
            public float CanCollectFxHightPercent
            {
                get
                {
                    if (CanCollectFxHightPercentPointer == null)
                        CanCollectFxHightPercentPointer = RowDataProxy.GetValueFloat(RowDataPtr, 30);
					
                    return CanCollectFxHightPercentPointer.Value;
                }
            }

            int? CollectFxPointer = null;
            public int CollectFx
            {
                get
                {
                    if (CollectFxPointer == null)
                        CollectFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 31);
					
                    return CollectFxPointer.Value;
                }
            }

            float? CollectFxHightPercentPointer = null;
            public float CollectFxHightPercent
            {
                get
                {
                    if (CollectFxHightPercentPointer == null)
                        CollectFxHightPercentPointer = RowDataProxy.GetValueFloat(RowDataPtr, 32);
					
                    return CollectFxHightPercentPointer.Value;
                }
            }

            int? EndCollectFxPointer = null;
            public int EndCollectFx
            {
                get
                {
                    if (EndCollectFxPointer == null)
                        EndCollectFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 33);
					
                    return EndCollectFxPointer.Value;
                }
            }

            float? EndCollectFxHightPercentPointer = null;
            public float EndCollectFxHightPercent
            {
                get
                {
                    if (EndCollectFxHightPercentPointer == null)
                        EndCollectFxHightPercentPointer = RowDataProxy.GetValueFloat(RowDataPtr, 34);
					
                    return EndCollectFxHightPercentPointer.Value;
                }
            }

            /// <summary>
            /// String column 35 is read directly, like columns 16, 38 and 45.
            /// </summary>
            string LuaScriptPointer = null;
            public string LuaScript
            {
                get
                {
                    if (LuaScriptPointer == null)
                        LuaScriptPointer = RowDataProxy.GetValueString(RowDataPtr, 35);

                    return LuaScriptPointer;
                }
            }

            /// <summary>
            /// Float column 36, read on first access.
            /// </summary>
            float? ScalePointer = null;
            public float Scale
            {
                get
                {
                    if (ScalePointer == null)
                        ScalePointer = RowDataProxy.GetValueFloat(RowDataPtr, 36);
					
                    return ScalePointer.Value;
                }
            }

            int? RoleEffectPointer = null;
            public int RoleEffect
            {
                get
                {
                    if (RoleEffectPointer == null)
                        RoleEffectPointer = RowDataProxy.GetValueInt(RowDataPtr, 37);
					
                    return RoleEffectPointer.Value;
                }
            }

            /// <summary>
            /// Column 38 is a direct string and sits next to the int at column 37.
            /// </summary>
            string RoleEffectBonePointer = null;
            public string RoleEffectBone
            {
                get
                {
                    if (RoleEffectBonePointer == null)
                        RoleEffectBonePointer = RowDataProxy.GetValueString(RowDataPtr, 38);

                    return RoleEffectBonePointer;
                }
            }

            int? CollectionResidentFxPointer = null;
            public int CollectionResidentFx
            {
                get
                {
                    if (CollectionResidentFxPointer == null)
                        CollectionResidentFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 39);
					
                    return CollectionResidentFxPointer.Value;
                }
            }

            float? CollectionResidentFxHightPercentPointer = null;
            public float CollectionResidentFxHightPercent
            {
                get
                {
                    if (CollectionResidentFxHightPercentPointer == null)
                        CollectionResidentFxHightPercentPointer = RowDataProxy.GetValueFloat(RowDataPtr, 40);
					
                    return CollectionResidentFxHightPercentPointer.Value;
                }
            }

            /// <summary>
            /// Bool column 41.
            /// </summary>
            bool? CanShowNamePointer = null;
            public bool CanShowName
            {
                get
                {
                    if (CanShowNamePointer == null)
                        CanShowNamePointer = RowDataProxy.GetValueBool(RowDataPtr, 41);
					
                    return CanShowNamePointer.Value;
                }
            }

            int? CollectPresentPointer = null;
            public int CollectPresent
            {
                get
                {
                    if (CollectPresentPointer == null)
                        CollectPresentPointer = RowDataProxy.GetValueInt(RowDataPtr, 42);
					
                    return CollectPresentPointer.Value;
                }
            }

            /// <summary>
            /// Int-vector column 43, converted to int[] as column 18 is.
            /// </summary>
            int[] IndividualCapPointer = null;
            public int[] IndividualCap
            {
                get
                {
                    if (IndividualCapPointer == null)
                        IndividualCapPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 43)));

                    return IndividualCapPointer;
                }
            }

            /// <summary>
            /// Bool column 44.
            /// </summary>
            bool? TransfigureCanCollectPointer = null;
            public bool TransfigureCanCollect
            {
                get
                {
                    if (TransfigureCanCollectPointer == null)
                        TransfigureCanCollectPointer = RowDataProxy.GetValueBool(RowDataPtr, 44);
					
                    return TransfigureCanCollectPointer.Value;
                }
            }

            string ParamPointer = null;
            public string Param
            {
                get
                {
                    if (ParamPointer == null)
                        ParamPointer = RowDataProxy.GetValueString(RowDataPtr, 45);

                    return ParamPointer;
                }
            }

            /// <summary>
            /// Int column 46. Bool columns 47 and 48 follow.
            /// </summary>
            int? CollectionTypePointer = null;
            public int CollectionType
            {
                get
                {
                    if (CollectionTypePointer == null)
                        CollectionTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 46);
					
                    return CollectionTypePointer.Value;
                }
            }

            bool? IsTriggerTimingPointer = null;
            public bool IsTriggerTiming
            {
                get
                {
                    if (IsTriggerTimingPointer == null)
                        IsTriggerTimingPointer = RowDataProxy.GetValueBool(RowDataPtr, 47);
					
                    return IsTriggerTimingPointer.Value;
                }
            }

            bool? NoInterruptPointer = null;
            public bool NoInterrupt
            {
                get
                {
                    if (NoInterruptPointer == null)
                        NoInterruptPointer = RowDataProxy.GetValueBool(RowDataPtr, 48);
					
                    return NoInterruptPointer.Value;
                }
            }

            /// <summary>
            /// Column 49 is read as an int, although the two columns before it are bools.
            /// </summary>
            int? BeAttackedBreakPointer = null;
            public int BeAttackedBreak
            {
                get
                {
                    if (BeAttackedBreakPointer == null)
                        BeAttackedBreakPointer = RowDataProxy.GetValueInt(RowDataPtr, 49);
					
                    return BeAttackedBreakPointer.Value;
                }
            }

            /// <summary>
            /// Column 50 is the highest index read: a float sequence converted to MSeq&lt;float&gt;
            /// and cached like the other sequences.
            /// </summary>
            MSeq<float> CollectDestinationPointer = null;
            public MSeq<float> CollectDestination
            {
                get
                {
                    if (CollectDestinationPointer == null)
                        CollectDestinationPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 50)));

                    return CollectDestinationPointer;
                }
            }

        }
    }
}
