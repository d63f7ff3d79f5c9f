/*
 * Exposes a native-backed table of skill-effect rows through one shared instance, with 49 columns
 * numbered 0 to 48. Callers reach a RowData either by row position through the int or uint
 * indexer, or by key through GetById, which asks the native table for the position and then reuses
 * the int indexer. Row objects are created on first request in an array sized from Size and kept
 * until OnClear drops that array. Each RowData holds one row handle and reads each column by a
 * fixed column number the first time it is asked for. It keeps the converted value in a field of
 * its own, so later reads skip the native table.
 */
namespace ZalnoRel
{
    public class SkillEffectTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Built once at type initialization; every user of singleton shares this instance and its
        /// row cache.
        /// </summary>
        private static readonly SkillEffectTableEditor _singleton = new SkillEffectTableEditor();

        /// <summary>
        /// Null until an in-range lookup; then it has one slot per row, each filled the first time
        /// that row is requested, until OnClear sets it back to null.
        /// </summary>
        private RowData[] _rows = null;

        public static SkillEffectTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private void InitRows()
        {
            if (_rows != null)
                return;

            // The length is taken from Size at the first row request. A table of 0 rows never
            // reaches this point, because the uint indexer rejects every index when Size is 0.
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// 以行号为主键，取得一行记录的引用
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Negatives must be rejected before the cast below, which would turn -1 into
                // 4294967295. The error would then report an oversized index rather than a
                // negative one.
                if (0 > idx)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// 以行号为主键，取得一行记录的引用
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Bounds are 0 to Size-1. For a table of 5 rows, idx 4 returns a row, while idx 5
                // falls through to the error log and null.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // Each row object is built once and reused, so two lookups of the same
                    // position return the same RowData and share its cached column values.
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    return _rows[idx];
                }
                // An out-of-range request logs the table name, the index and the current Size,
                // then returns null instead of throwing, so callers have to test the result for
                // null.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return "SkillEffectTable";
            }
        }

        public override void OnClear()
        {
            // After this, the indexers allocate a new array from the current Size and build fresh
            // RowData objects from the current tableDataPtr. Column values cached before the clear
            // are no longer returned through them.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// 用索引关键字，取得一行记录的引用
        /// </summary>
        public RowData GetById(int key)
        {
            // An empty table returns null without asking the native table to look up the key.
            if (0u == Size)
            {
                return null;
            }

            // The native lookup maps the key to a row position; any negative result is taken as
            // key not found and gives null.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (0 <= idx)
            {
                // Going through the int indexer keeps the bounds check against Size and reuses the
                // shared row cache.
                return this[idx];
            }
            return null;
        }

        /// <summary>
        /// 每一行的记录
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle fetched once in the constructor; every column getter reads through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// The table's indexer passes its own tableDataPtr and a row number it has already
            /// checked against Size.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            #region Column ID
            /// <summary>
            /// A nullable so that a stored 0 still counts as cached; null means the column has not
            /// been read yet.
            /// </summary>
            private System.Nullable<int> IdPointer = null;
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                    {
                        // Column 0, read on the first call and kept for the lifetime of this
                        // RowData.
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
                    }
                    return (int)IdPointer;
                }
            }
            #endregion


            #region Column SkillScriptPrefix
            private string SkillScriptPrefixPointer = null;
            public string SkillScriptPrefix
            {
                get
                {
                    if (SkillScriptPrefixPointer == null)
                    {
                        // Column 1 is a single string. The cache test is on null, so if the native
                        // read yields null nothing is kept, and the next access reads the row
                        // again.
                        SkillScriptPrefixPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return SkillScriptPrefixPointer;
                }
            }
            #endregion


            #region Column SkillScriptPostfix
            private string[] SkillScriptPostfixPointer = null;
            public string[] SkillScriptPostfix
            {
                get
                {
                    if (SkillScriptPostfixPointer == null)
                    {
                        // Column 2 holds a string vector that is wrapped and converted to a string
                        // array on first access. Later calls return that same array instance, so a
                        // change a caller makes is seen by every later reader of this row.
                        SkillScriptPostfixPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 2)));
                    }
                    return SkillScriptPostfixPointer;
                }
            }
            #endregion


            #region Column AttackCount
            private int[] AttackCountPointer = null;
            public int[] AttackCount
            {
                get
                {
                    if (AttackCountPointer == null)
                    {
                        // Column 3 is an integer vector, turned into an int array through the same
                        // wrap-and-convert path as the string vectors.
                        AttackCountPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    }
                    return AttackCountPointer;
                }
            }
            #endregion


            #region Column EffectShape
            private System.Nullable<int> EffectShapePointer = null;
            public int EffectShape
            {
                get
                {
                    if (EffectShapePointer == null)
                    {
                        // Column 4 is a plain integer, cached in a nullable like Id, so a stored 0
                        // is not re-read.
                        EffectShapePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)4);
                    }
                    return (int)EffectShapePointer;
                }
            }
            #endregion


            #region Column EffectRange
            private float[] EffectRangePointer = null;
            public float[] EffectRange
            {
                get
                {
                    if (EffectRangePointer == null)
                    {
                        // Column 5 is a float vector converted to a float array; as with the other
                        // array columns, callers receive the cached instance.
                        EffectRangePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 5)));
                    }
                    return EffectRangePointer;
                }
            }
            #endregion


            #region Column SkillCost
            private MoonCommonLib.MSeq<int> SkillCostPointer = null;
            public MoonCommonLib.MSeq<int> SkillCost
            {
                get
                {
                    if (SkillCostPointer == null)
                    {
                        // Column 6 is an integer sequence converted to an MSeq rather than an
                        // array. The converted object is cached and shared the same way the arrays
                        // are.
                        SkillCostPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    }
                    return SkillCostPointer;
                }
            }
            #endregion


            #region Column SkillElementEnergy
            private int[] SkillElementEnergyPointer = null;
            public int[] SkillElementEnergy
            {
                get
                {
                    if (SkillElementEnergyPointer == null)
                    {
                        // Column 7 is another integer vector, read once into an int array.
                        SkillElementEnergyPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
                    }
                    return SkillElementEnergyPointer;
                }
            }
            #endregion


            #region Column DamageScript
            private string DamageScriptPointer = null;
            public string DamageScript
            {
                get
                {
                    if (DamageScriptPointer == null)
                    {
                        // Column 8 is a string, read on first access and kept while non-null.
                        DamageScriptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return DamageScriptPointer;
                }
            }
            #endregion


            #region Column BattleVehicle
            private System.Nullable<int> BattleVehiclePointer = null;
            public int BattleVehicle
            {
                get
                {
                    if (BattleVehiclePointer == null)
                    {
                        // Column 9 is an integer. A stored 0 is cached like any other value,
                        // because the nullable field, not the value, records whether the column
                        // was read.
                        BattleVehiclePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)9);
                    }
                    return (int)BattleVehiclePointer;
                }
            }
            #endregion


            #region Column AshByLua
            private System.Nullable<bool> AshByLuaPointer = null;
            public bool AshByLua
            {
                get
                {
                    if (AshByLuaPointer == null)
                    {
                        // Column 10 is a boolean. A nullable bool lets a false value be cached
                        // instead of being read again on every access.
                        AshByLuaPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, (uint)10);
                    }
                    return (bool)AshByLuaPointer;
                }
            }
            #endregion


            #region Column ConfirmScript
            private string ConfirmScriptPointer = null;
            public string ConfirmScript
            {
                get
                {
                    if (ConfirmScriptPointer == null)
                    {
                        // Column 11 is a single string, cached by the same null test as the other
                        // string columns.
                        ConfirmScriptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 11);
                    }
                    return ConfirmScriptPointer;
                }
            }
            #endregion


            #region Column CostScript
            private string CostScriptPointer = null;
            public string CostScript
            {
                get
                {
                    if (CostScriptPointer == null)
                    {
                        // Column 12 is also a string; like columns 8 and 11, a null result is not
                        // cached.
                        CostScriptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 12);
                    }
                    return CostScriptPointer;
                }
            }
            #endregion


            #region Column PVEDamageRadio
            private float[] PVEDamageRadioPointer = null;
            public float[] PVEDamageRadio
            {
                get
                {
                    if (PVEDamageRadioPointer == null)
                    {
                        // Columns 13 to 19 run in type order float array, float array, float,
                        // float, float, int, float. Columns 20 to 26 repeat that order for the
                        // PVP-prefixed properties. This getter reads column 13.
                        PVEDamageRadioPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 13)));
                    }
                    return PVEDamageRadioPointer;
                }
            }
            #endregion


            #region Column PVEStaticDam
            private float[] PVEStaticDamPointer = null;
            public float[] PVEStaticDam
            {
                get
                {
                    if (PVEStaticDamPointer == null)
                    {
                        // Column 14 is a float vector converted to a cached float array.
                        PVEStaticDamPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 14)));
                    }
                    return PVEStaticDamPointer;
                }
            }
            #endregion


            #region Column PVEFloatSingingTime
            private System.Nullable<float> PVEFloatSingingTimePointer = null;
            public float PVEFloatSingingTime
            {
                get
                {
                    if (PVEFloatSingingTimePointer == null)
                    {
                        // Column 15 is a float; the nullable float keeps 0 as a cached value.
                        PVEFloatSingingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)15);
                    }
                    return (float)PVEFloatSingingTimePointer;
                }
            }
            #endregion


            #region Column PVEFixSingingTime
            private System.Nullable<float> PVEFixSingingTimePointer = null;
            public float PVEFixSingingTime
            {
                get
                {
                    if (PVEFixSingingTimePointer == null)
                    {
                        // Column 16, a float read once and held in its nullable field.
                        PVEFixSingingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)16);
                    }
                    return (float)PVEFixSingingTimePointer;
                }
            }
            #endregion


            #region Column PVECoolTime
            private System.Nullable<float> PVECoolTimePointer = null;
            public float PVECoolTime
            {
                get
                {
                    if (PVECoolTimePointer == null)
                    {
                        // Column 17, the third float in a row of the PVE group.
                        PVECoolTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)17);
                    }
                    return (float)PVECoolTimePointer;
                }
            }
            #endregion


            #region Column PVEGroupCoolTimeType
            private System.Nullable<int> PVEGroupCoolTimeTypePointer = null;
            public int PVEGroupCoolTimeType
            {
                get
                {
                    if (PVEGroupCoolTimeTypePointer == null)
                    {
                        // Column 18 is the only integer in the PVE group of columns 13 to 19.
                        PVEGroupCoolTimeTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)18);
                    }
                    return (int)PVEGroupCoolTimeTypePointer;
                }
            }
            #endregion


            #region Column PVEGroupCoolTime
            private System.Nullable<float> PVEGroupCoolTimePointer = null;
            public float PVEGroupCoolTime
            {
                get
                {
                    if (PVEGroupCoolTimePointer == null)
                    {
                        // Column 19 is the last of the PVE group, a float.
                        PVEGroupCoolTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)19);
                    }
                    return (float)PVEGroupCoolTimePointer;
                }
            }
            #endregion


            #region Column PVPDamageRadio
            private float[] PVPDamageRadioPointer = null;
            public float[] PVPDamageRadio
            {
                get
                {
                    if (PVPDamageRadioPointer == null)
                    {
                        // Column 20 starts the PVP group and has the same type and conversion as
                        // column 13.
                        PVPDamageRadioPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 20)));
                    }
                    return PVPDamageRadioPointer;
                }
            }
            #endregion


            #region Column PVPStaticDam
            private float[] PVPStaticDamPointer = null;
            public float[] PVPStaticDam
            {
                get
                {
                    if (PVPStaticDamPointer == null)
                    {
                        // Column 21 matches column 14: a float vector turned into a cached float
                        // array.
                        PVPStaticDamPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 21)));
                    }
                    return PVPStaticDamPointer;
                }
            }
            #endregion


            #region Column PVPFloatSingingTime
            private System.Nullable<float> PVPFloatSingingTimePointer = null;
            public float PVPFloatSingingTime
            {
                get
                {
                    if (PVPFloatSingingTimePointer == null)
                    {
                        // Column 22 matches column 15, a single float.
                        PVPFloatSingingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)22);
                    }
                    return (float)PVPFloatSingingTimePointer;
                }
            }
            #endregion


            #region Column PVPFixSingingTime
            private System.Nullable<float> PVPFixSingingTimePointer = null;
            public float PVPFixSingingTime
            {
                get
                {
                    if (PVPFixSingingTimePointer == null)
                    {
                        // Column 23 matches column 16, a single float.
                        PVPFixSingingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)23);
                    }
                    return (float)PVPFixSingingTimePointer;
                }
            }
            #endregion


            #region Column PVPCoolTime
            private System.Nullable<float> PVPCoolTimePointer = null;
            public float PVPCoolTime
            {
                get
                {
                    if (PVPCoolTimePointer == null)
                    {
                        // Column 24 matches column 17, a single float.
                        PVPCoolTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)24);
                    }
                    return (float)PVPCoolTimePointer;
                }
            }
            #endregion


            #region Column PVPGroupCoolTimeType
            private System.Nullable<int> PVPGroupCoolTimeTypePointer = null;
            public int PVPGroupCoolTimeType
            {
                get
                {
                    if (PVPGroupCoolTimeTypePointer == null)
                    {
                        // Column 25 is the integer of the PVP group, matching column 18.
                        PVPGroupCoolTimeTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)25);
                    }
                    return (int)PVPGroupCoolTimeTypePointer;
                }
            }
            #endregion


            #region Column PVPGroupCoolTime
            private System.Nullable<float> PVPGroupCoolTimePointer = null;
            public float PVPGroupCoolTime
            {
                get
                {
                    if (PVPGroupCoolTimePointer == null)
                    {
                        // Column 26 ends the PVP group and matches column 19.
                        PVPGroupCoolTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)26);
                    }
                    return (float)PVPGroupCoolTimePointer;
                }
            }
            #endregion


            #region Column LowRange
            private System.Nullable<float> LowRangePointer = null;
            public float LowRange
            {
                get
                {
                    if (LowRangePointer == null)
                    {
                        // Column 27 is a float, cached so that 0 is not re-read.
                        LowRangePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)27);
                    }
                    return (float)LowRangePointer;
                }
            }
            #endregion


            #region Column FarRange
            private System.Nullable<float> FarRangePointer = null;
            public float FarRange
            {
                get
                {
                    if (FarRangePointer == null)
                    {
                        // Column 28 is a float read the same way as column 27.
                        FarRangePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, (uint)28);
                    }
                    return (float)FarRangePointer;
                }
            }
            #endregion


            #region Column CreateBuff
            private MoonCommonLib.MSeqList<int> CreateBuffPointer = null;
            public MoonCommonLib.MSeqList<int> CreateBuff
            {
                get
                {
                    if (CreateBuffPointer == null)
                    {
                        // Column 29 is a vector of integer sequences. It is converted to an
                        // MSeqList in one step and cached as a single shared object.
                        CreateBuffPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 29)));
                    }
                    return CreateBuffPointer;
                }
            }
            #endregion


            #region Column HatredToTarget
            private int[] HatredToTargetPointer = null;
            public int[] HatredToTarget
            {
                get
                {
                    if (HatredToTargetPointer == null)
                    {
                        // Column 30 is an integer vector; columns 30 to 33 are all read the same
                        // way into int arrays.
                        HatredToTargetPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 30)));
                    }
                    return HatredToTargetPointer;
                }
            }
            #endregion


            #region Column HatredPercentToTarget
            private int[] HatredPercentToTargetPointer = null;
            public int[] HatredPercentToTarget
            {
                get
                {
                    if (HatredPercentToTargetPointer == null)
                    {
                        // Column 31, an integer vector converted on first access.
                        HatredPercentToTargetPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 31)));
                    }
                    return HatredPercentToTargetPointer;
                }
            }
            #endregion


            #region Column HatredToMe
            private int[] HatredToMePointer = null;
            public int[] HatredToMe
            {
                get
                {
                    if (HatredToMePointer == null)
                    {
                        // Column 32, an integer vector converted on first access.
                        HatredToMePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 32)));
                    }
                    return HatredToMePointer;
                }
            }
            #endregion


            #region Column HatredPercentToMe
            private int[] HatredPercentToMePointer = null;
            public int[] HatredPercentToMe
            {
                get
                {
                    if (HatredPercentToMePointer == null)
                    {
                        // Column 33, the last of the four integer-vector columns starting at 30.
                        HatredPercentToMePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 33)));
                    }
                    return HatredPercentToMePointer;
                }
            }
            #endregion


            #region Column SkillDescRep
            private string[] SkillDescRepPointer = null;
            public string[] SkillDescRep
            {
                get
                {
                    if (SkillDescRepPointer == null)
                    {
                        // Column 34 is a string vector converted to a cached string array.
                        SkillDescRepPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 34)));
                    }
                    return SkillDescRepPointer;
                }
            }
            #endregion


            #region Column Level
            private System.Nullable<int> LevelPointer = null;
            public int Level
            {
                get
                {
                    if (LevelPointer == null)
                    {
                        // Column 35 is an integer held in a nullable field.
                        LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)35);
                    }
                    return (int)LevelPointer;
                }
            }
            #endregion


            #region Column BreakHiding
            private System.Nullable<bool> BreakHidingPointer = null;
            public bool BreakHiding
            {
                get
                {
                    if (BreakHidingPointer == null)
                    {
                        // Column 36 is a boolean cached through a nullable, so false is kept once
                        // read.
                        BreakHidingPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, (uint)36);
                    }
                    return (bool)BreakHidingPointer;
                }
            }
            #endregion


            #region Column CostDesc
            private string CostDescPointer = null;
            public string CostDesc
            {
                get
                {
                    if (CostDescPointer == null)
                    {
                        // Column 37 does not hold the text itself but an unsigned index into a
                        // shared string pool.
                        System.UInt32 CostDescIidx = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, (uint)37);
                        // The index is resolved through the StringPoolManager singleton, and only
                        // the resolved string is cached. If resolution yields null, the next
                        // access reads the index and resolves it again.
                        CostDescPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(CostDescIidx);
                    }
                    return CostDescPointer;
                }
            }
            #endregion


            #region Column SkillID
            private System.Nullable<int> SkillIDPointer = null;
            public int SkillID
            {
                get
                {
                    if (SkillIDPointer == null)
                    {
                        // Column 38 is an integer read once into its nullable field.
                        SkillIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)38);
                    }
                    return (int)SkillIDPointer;
                }
            }
            #endregion


            #region Column CreateGroupBuff
            private MoonCommonLib.MSeqList<int> CreateGroupBuffPointer = null;
            public MoonCommonLib.MSeqList<int> CreateGroupBuff
            {
                get
                {
                    if (CreateGroupBuffPointer == null)
                    {
                        // Column 39 is a vector of integer sequences, handled the same way as
                        // column 29.
                        CreateGroupBuffPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 39)));
                    }
                    return CreateGroupBuffPointer;
                }
            }
            #endregion


            #region Column Hatredcoefficient
            private float[] HatredcoefficientPointer = null;
            public float[] Hatredcoefficient
            {
                get
                {
                    if (HatredcoefficientPointer == null)
                    {
                        // Column 40 is a float vector converted to a cached float array.
                        HatredcoefficientPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 40)));
                    }
                    return HatredcoefficientPointer;
                }
            }
            #endregion


            #region Column ServerUUIDData
            private string[] ServerUUIDDataPointer = null;
            public string[] ServerUUIDData
            {
                get
                {
                    if (ServerUUIDDataPointer == null)
                    {
                        // Column 41 is a string vector converted to a string array that callers
                        // share.
                        ServerUUIDDataPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 41)));
                    }
                    return ServerUUIDDataPointer;
                }
            }
            #endregion


            #region Column PVEConfigData
            private string PVEConfigDataPointer = null;
            public string PVEConfigData
            {
                get
                {
                    if (PVEConfigDataPointer == null)
                    {
                        // Column 42 is a single string, re-read only while the cached value is
                        // null.
                        PVEConfigDataPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 42);
                    }
                    return PVEConfigDataPointer;
                }
            }
            #endregion


            #region Column PVPConfigData
            private string PVPConfigDataPointer = null;
            public string PVPConfigData
            {
                get
                {
                    if (PVPConfigDataPointer == null)
                    {
                        // Column 43 is a single string, read like column 42.
                        PVPConfigDataPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 43);
                    }
                    return PVPConfigDataPointer;
                }
            }
            #endregion


            #region Column SkillTriggerID
            private System.Nullable<int> SkillTriggerIDPointer = null;
            public int SkillTriggerID
            {
                get
                {
                    if (SkillTriggerIDPointer == null)
                    {
                        // Column 44 is an integer cached in a nullable.
                        SkillTriggerIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)44);
                    }
                    return (int)SkillTriggerIDPointer;
                }
            }
            #endregion


            #region Column CostSpiritSpheres
            private System.Nullable<int> CostSpiritSpheresPointer = null;
            public int CostSpiritSpheres
            {
                get
                {
                    if (CostSpiritSpheresPointer == null)
                    {
                        // Column 45 is an integer cached in a nullable.
                        CostSpiritSpheresPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)45);
                    }
                    return (int)CostSpiritSpheresPointer;
                }
            }
            #endregion


            #region Column OfficialFlag44
            private System.Nullable<bool> OfficialFlag44Pointer = null;
            public bool OfficialFlag44
            {
                get
                {
                    if (OfficialFlag44Pointer == null)
                    {
                        // Column 46 is a boolean cached through a nullable.
                        OfficialFlag44Pointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, (uint)46);
                    }
                    return (bool)OfficialFlag44Pointer;
                }
            }
            #endregion


            #region Column PVPAttackCount
            private int[] PVPAttackCountPointer = null;
            public int[] PVPAttackCount
            {
                get
                {
                    if (PVPAttackCountPointer == null)
                    {
                        // Column 47 is an integer vector read into a cached int array, with the
                        // same structure as column 3.
                        PVPAttackCountPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 47)));
                    }
                    return PVPAttackCountPointer;
                }
            }
            #endregion


            #region Column Priority
            private System.Nullable<int> PriorityPointer = null;
            public int Priority
            {
                get
                {
                    if (PriorityPointer == null)
                    {
                        // Column 48 is the highest column number read here. Each getter's literal
                        // number must match the column's position in the native row, because the
                        // getters pass it straight to RowDataProxy.
                        PriorityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)48);
                    }
                    return (int)PriorityPointer;
                }
            }
            #endregion

        }
    }
}
