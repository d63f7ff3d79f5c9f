/*
 * Gives read access to a table of skill records held by the native ROGameLibs layer, wrapping each
 * row only when asked for and decoding each column to a managed value on its first read. Callers
 * reach the shared instance through the static singleton and fetch a row either by position with
 * one of the two indexers or by key with GetById. GetById asks the native side for the row
 * position and then goes through the int indexer, which goes through the uint indexer. The uint
 * indexer checks the position against Size, builds the row cache sized from Size on first use, and
 * creates one RowData per position only when that row is first requested. Each RowData property
 * checks its row against the same singleton's Size, fetches one fixed column from its native row
 * handle, and keeps the result so later reads return it directly. OnClear discards the row cache
 * so the next indexer call rebuilds it.
 */
using MoonCommonLib;

namespace ZalnoRel
{
/// <summary>
/// Size, IsLoaded and tableDataPtr are used here without being declared in this class, so they come
/// through IMCppTable; only FileName and OnClear are overridden.
/// </summary>
public class SkillEffectTable : IMCppTable
{
    /// <summary>
    /// Wraps one row position. It holds the native row handle taken once in the constructor and one
    /// cache field per column, where null means the column has not been read yet. Properties read
    /// column indices 0 through 46 in declaration order.
    /// </summary>
    public class RowData
    {
        /// <summary>
        /// Native row handle that every property reads from. It is set once in the constructor and
        /// never replaced, so a RowData stays tied to the table data it was built from.
        /// </summary>
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        /// <summary>
        /// Row position used only by each property's bounds check and error message. Which data is
        /// read is decided by RowDataPtr, not by this number.
        /// </summary>
        private uint _rowNum = 0;
        /// <summary>
        /// Value-typed columns are cached in Nullable fields so that a stored 0 or false still
        /// counts as read. HasValue, not the value itself, marks the cache as filled.
        /// </summary>
        private int? IdPointer = null;
        /// <summary>
        /// Reference-typed columns are cached in plain fields and tested against null. A fetch that
        /// yields null leaves the field null, so that column is fetched again on the next access.
        /// </summary>
        private string SkillScriptPrefixPointer = null;
        private string[] SkillScriptPostfixPointer = null;
        private int[] AttackCountPointer = null;
        private int? EffectShapePointer = null;
        private float[] EffectRangePointer = null;
        /// <summary>
        /// Three columns use sequence types instead of arrays: SkillCost is an MSeq, and CreateBuff
        /// and CreateGroupBuff are MSeqList. Each is converted by Ptr2Value on first read.
        /// </summary>
        private MSeq<int> SkillCostPointer = null;
        private int[] SkillElementEnergyPointer = null;
        private string DamageScriptPointer = null;
        private int? BattleVehiclePointer = null;
        private bool? AshByLuaPointer = null;
        private string ConfirmScriptPointer = null;
        private string CostScriptPointer = null;
        private float[] PVEDamageRadioPointer = null;
        private float[] PVEStaticDamPointer = null;
        private float? PVEFloatSingingTimePointer = null;
        private float? PVEFixSingingTimePointer = null;
        private float? PVECoolTimePointer = null;
        private int? PVEGroupCoolTimeTypePointer = null;
        private float? PVEGroupCoolTimePointer = null;
        private float[] PVPDamageRadioPointer = null;
        private float[] PVPStaticDamPointer = null;
        private float? PVPFloatSingingTimePointer = null;
        private float? PVPFixSingingTimePointer = null;
        private float? PVPCoolTimePointer = null;
        private int? PVPGroupCoolTimeTypePointer = null;
        private float? PVPGroupCoolTimePointer = null;
        private float? LowRangePointer = null;
        private float? FarRangePointer = null;
        private MSeqList<int> CreateBuffPointer = null;
        private int[] HatredToTargetPointer = null;
        private int[] HatredPercentToTargetPointer = null;
        private int[] HatredToMePointer = null;
        private int[] HatredPercentToMePointer = null;
        private string[] SkillDescRepPointer = null;
        private int? LevelPointer = null;
        private bool? BreakHidingPointer = null;
        private string CostDescPointer = null;
        private int? SkillIDPointer = null;
        private MSeqList<int> CreateGroupBuffPointer = null;
        private string PVEConfigDataPointer = null;
        private string PVPConfigDataPointer = null;
        private int? SkillTriggerIDPointer = null;
        private int? CostSpiritSpheresPointer = null;
        private bool? OfficialFlag44Pointer = null;
        private int[] PVPAttackCountPointer = null;
        private int? PriorityPointer = null;

        /// <summary>
        /// Resolves the native row once through TableDataProxy.GetRow. No column is read here; each
        /// property pays for its own fetch on first use.
        /// </summary>
        public RowData (uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        /// <summary>
        /// 技能编号
        /// </summary>
        public int Id
        {
            // Each property follows the same two steps: a bounds check against the outer table's
            // Size, then a lazy fetch of one column. Here singleton is the outer
            // SkillEffectTable.singleton, so the check uses the shared table's current Size.
            get {
                // The negated test means _rowNum >= Size. For a 10-row table, row 10 logs and row
                // 9 does not. Nothing returns after the log, so the fetch below still runs.
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                }
                // Column 0. The first call reads it from the native row; later calls return the
                // cached int without touching the native side.
                if (!IdPointer.HasValue) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                return IdPointer.Value;
                }
        }
        /// <summary>
        /// 表现层脚本前缀
        /// </summary>
        public string SkillScriptPrefix
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("SkillScriptPrefix out of index, rowNum={0}", _rowNum);
                }
                // Column 1, read as a single string. The cached reference is returned on every
                // later read.
                if (SkillScriptPrefixPointer == null) SkillScriptPrefixPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                return SkillScriptPrefixPointer;
                }
        }
        /// <summary>
        /// 表现层脚本后缀
        /// </summary>
        public string[] SkillScriptPostfix
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("SkillScriptPostfix out of index, rowNum={0}", _rowNum);
                }
                // Column 2. The native string vector handle is wrapped in StringVector and turned
                // into a managed array by VectorToArray. That one array is cached and handed to
                // each caller, so writing into it changes what later readers see.
                if (SkillScriptPostfixPointer == null) SkillScriptPostfixPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 2)));
                return SkillScriptPostfixPointer;
                }
        }
        /// <summary>
        /// 技能攻击次数
        /// </summary>
        public int[] AttackCount
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("AttackCount out of index, rowNum={0}", _rowNum);
                }
                // Column 3, an int vector converted the same way as the string vector above. The
                // cached array is shared between callers.
                if (AttackCountPointer == null) AttackCountPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                return AttackCountPointer;
                }
        }
        /// <summary>
        /// 特效类型
        /// </summary>
        public int EffectShape
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("EffectShape out of index, rowNum={0}", _rowNum);
                }
                // Column 4, a single int cached after the first read.
                if (!EffectShapePointer.HasValue) EffectShapePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                return EffectShapePointer.Value;
                }
        }
        /// <summary>
        /// 特效半径
        /// </summary>
        public float[] EffectRange
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("EffectRange out of index, rowNum={0}", _rowNum);
                }
                // Column 5, a float vector wrapped in FloatVector and converted to a cached float
                // array.
                if (EffectRangePointer == null) EffectRangePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 5)));
                return EffectRangePointer;
                }
        }
        /// <summary>
        /// 技能消耗(消耗类型,消耗数值）
        /// </summary>
        public MSeq<int> SkillCost
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("SkillCost out of index, rowNum={0}", _rowNum);
                }
                // Column 6 takes the sequence route: GetValueIntSequence, wrapped in IntSequence,
                // then SequenceToMSeq. The resulting MSeq object is cached and shared the same way
                // the arrays are.
                if (SkillCostPointer == null) SkillCostPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                return SkillCostPointer;
                }
        }
        /// <summary>
        /// 技能元素能量值
        /// </summary>
        public int[] SkillElementEnergy
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("SkillElementEnergy out of index, rowNum={0}", _rowNum);
                }
                // Column 7, an int vector. It is cached separately from the other int arrays, so
                // reading it loads only this column.
                if (SkillElementEnergyPointer == null) SkillElementEnergyPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
                return SkillElementEnergyPointer;
                }
        }
        /// <summary>
        /// 伤害脚本
        /// </summary>
        public string DamageScript
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("DamageScript out of index, rowNum={0}", _rowNum);
                }
                // Column 8, a single string cached by reference.
                if (DamageScriptPointer == null) DamageScriptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
                return DamageScriptPointer;
                }
        }
        /// <summary>
        /// Column 9, read as an int through GetValueInt and cached in BattleVehiclePointer.
        /// </summary>
        public int BattleVehicle
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("BattleVehicle out of index, rowNum={0}", _rowNum);
                }
                if (!BattleVehiclePointer.HasValue) BattleVehiclePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                return BattleVehiclePointer.Value;
                }
        }
        /// <summary>
        /// 是不是Lua执行技能
        /// </summary>
        public bool AshByLua
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("AshByLua out of index, rowNum={0}", _rowNum);
                }
                // Column 10, read as a bool. The Nullable cache also records false, so a false
                // value is not fetched again.
                if (!AshByLuaPointer.HasValue) AshByLuaPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 10);
                return AshByLuaPointer.Value;
                }
        }
        /// <summary>
        /// 效果脚本
        /// </summary>
        public string ConfirmScript
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("ConfirmScript out of index, rowNum={0}", _rowNum);
                }
                // Column 11, a single string.
                if (ConfirmScriptPointer == null) ConfirmScriptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 11);
                return ConfirmScriptPointer;
                }
        }
        /// <summary>
        /// 消耗脚本
        /// </summary>
        public string CostScript
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("CostScript out of index, rowNum={0}", _rowNum);
                }
                // Column 12, a single string, handled the same way as columns 8 and 11.
                if (CostScriptPointer == null) CostScriptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 12);
                return CostScriptPointer;
                }
        }
        /// <summary>
        /// PVE伤害系数
        /// </summary>
        public float[] PVEDamageRadio
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVEDamageRadio out of index, rowNum={0}", _rowNum);
                }
                // Column 13. The PVE damage columns 13 and 14 match the PVP ones at 20 and 21. The
                // getters never fall back from one mode to the other.
                if (PVEDamageRadioPointer == null) PVEDamageRadioPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 13)));
                return PVEDamageRadioPointer;
                }
        }
        /// <summary>
        /// PVE固定伤害
        /// </summary>
        public float[] PVEStaticDam
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVEStaticDam out of index, rowNum={0}", _rowNum);
                }
                // Column 14, a float vector cached on its own.
                if (PVEStaticDamPointer == null) PVEStaticDamPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 14)));
                return PVEStaticDamPointer;
                }
        }
        /// <summary>
        /// PVE浮动咏唱时间
        /// </summary>
        public float PVEFloatSingingTime
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVEFloatSingingTime out of index, rowNum={0}", _rowNum);
                }
                // Columns 15 through 19 form the PVE timing group. PVP repeats it in the same
                // order at 22 through 26.
                if (!PVEFloatSingingTimePointer.HasValue) PVEFloatSingingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 15);
                return PVEFloatSingingTimePointer.Value;
                }
        }
        /// <summary>
        /// PVE固定咏唱时间
        /// </summary>
        public float PVEFixSingingTime
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVEFixSingingTime out of index, rowNum={0}", _rowNum);
                }
                // Column 16, a float read with GetValueFloat.
                if (!PVEFixSingingTimePointer.HasValue) PVEFixSingingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 16);
                return PVEFixSingingTimePointer.Value;
                }
        }
        /// <summary>
        /// PVE冷却时间
        /// </summary>
        public float PVECoolTime
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVECoolTime out of index, rowNum={0}", _rowNum);
                }
                // Column 17, a float cached in its own Nullable field.
                if (!PVECoolTimePointer.HasValue) PVECoolTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 17);
                return PVECoolTimePointer.Value;
                }
        }
        /// <summary>
        /// PVE公共cd类型
        /// </summary>
        public int PVEGroupCoolTimeType
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVEGroupCoolTimeType out of index, rowNum={0}", _rowNum);
                }
                // Column 18 is the only int in the PVE timing group. The fetch method is chosen
                // per column type, here GetValueInt, and must stay matched to the column if the
                // table layout changes.
                if (!PVEGroupCoolTimeTypePointer.HasValue) PVEGroupCoolTimeTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 18);
                return PVEGroupCoolTimeTypePointer.Value;
                }
        }
        /// <summary>
        /// PVE公共cd时间
        /// </summary>
        public float PVEGroupCoolTime
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVEGroupCoolTime out of index, rowNum={0}", _rowNum);
                }
                // Column 19, back to a float, closing the PVE group.
                if (!PVEGroupCoolTimePointer.HasValue) PVEGroupCoolTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 19);
                return PVEGroupCoolTimePointer.Value;
                }
        }
        /// <summary>
        /// PVP伤害系数
        /// </summary>
        public float[] PVPDamageRadio
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVPDamageRadio out of index, rowNum={0}", _rowNum);
                }
                // Column 20, the PVP counterpart of column 13.
                if (PVPDamageRadioPointer == null) PVPDamageRadioPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 20)));
                return PVPDamageRadioPointer;
                }
        }
        /// <summary>
        /// PVP固定伤害
        /// </summary>
        public float[] PVPStaticDam
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVPStaticDam out of index, rowNum={0}", _rowNum);
                }
                // Column 21, the PVP counterpart of column 14.
                if (PVPStaticDamPointer == null) PVPStaticDamPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 21)));
                return PVPStaticDamPointer;
                }
        }
        /// <summary>
        /// PVP浮动咏唱时间
        /// </summary>
        public float PVPFloatSingingTime
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVPFloatSingingTime out of index, rowNum={0}", _rowNum);
                }
                // Column 22, the start of the PVP timing group, in the same order as PVE columns
                // 15 to 19.
                if (!PVPFloatSingingTimePointer.HasValue) PVPFloatSingingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 22);
                return PVPFloatSingingTimePointer.Value;
                }
        }
        /// <summary>
        /// PVP固定咏唱时间
        /// </summary>
        public float PVPFixSingingTime
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVPFixSingingTime out of index, rowNum={0}", _rowNum);
                }
                // Column 23, a float.
                if (!PVPFixSingingTimePointer.HasValue) PVPFixSingingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 23);
                return PVPFixSingingTimePointer.Value;
                }
        }
        /// <summary>
        /// PVP冷却时间
        /// </summary>
        public float PVPCoolTime
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVPCoolTime out of index, rowNum={0}", _rowNum);
                }
                // Column 24, a float.
                if (!PVPCoolTimePointer.HasValue) PVPCoolTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 24);
                return PVPCoolTimePointer.Value;
                }
        }
        /// <summary>
        /// PVP公共cd类型
        /// </summary>
        public int PVPGroupCoolTimeType
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVPGroupCoolTimeType out of index, rowNum={0}", _rowNum);
                }
                // Column 25, the int in the PVP timing group, matching column 18 on the PVE side.
                if (!PVPGroupCoolTimeTypePointer.HasValue) PVPGroupCoolTimeTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 25);
                return PVPGroupCoolTimeTypePointer.Value;
                }
        }
        /// <summary>
        /// PVP公共cd时间
        /// </summary>
        public float PVPGroupCoolTime
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVPGroupCoolTime out of index, rowNum={0}", _rowNum);
                }
                // Column 26, a float, closing the PVP group.
                if (!PVPGroupCoolTimePointer.HasValue) PVPGroupCoolTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 26);
                return PVPGroupCoolTimePointer.Value;
                }
        }
        /// <summary>
        /// 技能最小攻击距离
        /// </summary>
        public float LowRange
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("LowRange out of index, rowNum={0}", _rowNum);
                }
                // Columns 27 and 28 are read independently; nothing here relates LowRange to
                // FarRange.
                if (!LowRangePointer.HasValue) LowRangePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 27);
                return LowRangePointer.Value;
                }
        }
        /// <summary>
        /// 技能最大攻击距离
        /// </summary>
        public float FarRange
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("FarRange out of index, rowNum={0}", _rowNum);
                }
                // Column 28, a float cached on its own.
                if (!FarRangePointer.HasValue) FarRangePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 28);
                return FarRangePointer.Value;
                }
        }
        /// <summary>
        /// 技能作用Buff
        /// </summary>
        public MSeqList<int> CreateBuff
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("CreateBuff out of index, rowNum={0}", _rowNum);
                }
                // Column 29, a vector of int sequences. It is wrapped in IntSequenceVector and
                // turned into one MSeqList by SequenceVectorToMSeqList, and that object is cached
                // and shared across callers.
                if (CreateBuffPointer == null) CreateBuffPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 29)));
                return CreateBuffPointer;
                }
        }
        /// <summary>
        /// 作用对目标的仇恨值系数
        /// </summary>
        public int[] HatredToTarget
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("HatredToTarget out of index, rowNum={0}", _rowNum);
                }
                // Columns 30 through 33 are four int vectors handled the same way. Each has its
                // own cache, so reading one does not load the others.
                if (HatredToTargetPointer == null) HatredToTargetPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 30)));
                return HatredToTargetPointer;
                }
        }
        /// <summary>
        /// 作用对目标的仇恨值概率系数
        /// </summary>
        public int[] HatredPercentToTarget
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("HatredPercentToTarget out of index, rowNum={0}", _rowNum);
                }
                // Column 31.
                if (HatredPercentToTargetPointer == null) HatredPercentToTargetPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 31)));
                return HatredPercentToTargetPointer;
                }
        }
        /// <summary>
        /// 作用对施法者的仇恨值系数
        /// </summary>
        public int[] HatredToMe
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("HatredToMe out of index, rowNum={0}", _rowNum);
                }
                // Column 32.
                if (HatredToMePointer == null) HatredToMePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 32)));
                return HatredToMePointer;
                }
        }
        /// <summary>
        /// 作用对施法者的仇恨值概率系数
        /// </summary>
        public int[] HatredPercentToMe
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("HatredPercentToMe out of index, rowNum={0}", _rowNum);
                }
                // Column 33, the last of the four int vectors.
                if (HatredPercentToMePointer == null) HatredPercentToMePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 33)));
                return HatredPercentToMePointer;
                }
        }
        /// <summary>
        /// 多态替换表现脚本列表
        /// </summary>
        public string[] SkillDescRep
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("SkillDescRep out of index, rowNum={0}", _rowNum);
                }
                // Column 34, a string vector converted to a cached, shared array like column 2.
                if (SkillDescRepPointer == null) SkillDescRepPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 34)));
                return SkillDescRepPointer;
                }
        }
        /// <summary>
        /// 学习技能需要的等级
        /// </summary>
        public int Level
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("Level out of index, rowNum={0}", _rowNum);
                }
                // Column 35, a single int.
                if (!LevelPointer.HasValue) LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 35);
                return LevelPointer.Value;
                }
        }
        /// <summary>
        /// 中断隐身
        /// </summary>
        public bool BreakHiding
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("BreakHiding out of index, rowNum={0}", _rowNum);
                }
                // Column 36, a bool whose false value is cached like any other.
                if (!BreakHidingPointer.HasValue) BreakHidingPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 36);
                return BreakHidingPointer.Value;
                }
        }
        /// <summary>
        /// 消耗描述
        /// </summary>
        public string CostDesc
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("CostDesc out of index, rowNum={0}", _rowNum);
                }
                // CostDesc is the only column stored as a string-pool index rather than a string.
                // Column 37 is read as a uint and resolved through StringPoolManager.
                if (CostDescPointer == null) {
                 uint idxCostDesc = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 37);
                 // The resolved string is what gets cached. The pool lookup therefore happens once
                 // per RowData, and later reads of this row do not consult the pool again.
                 CostDescPointer = MSingleton<StringPoolManager>.singleton.GetString(idxCostDesc);
                }
                return CostDescPointer;
                }
        }
        /// <summary>
        /// 技能类型
        /// </summary>
        public int SkillID
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("SkillID out of index, rowNum={0}", _rowNum);
                }
                // Column 38, a single int.
                if (!SkillIDPointer.HasValue) SkillIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 38);
                return SkillIDPointer.Value;
                }
        }
        /// <summary>
        /// 技能作用组Buff
        /// </summary>
        public MSeqList<int> CreateGroupBuff
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("CreateGroupBuff out of index, rowNum={0}", _rowNum);
                }
                // Column 39, taking the same sequence-vector route as CreateBuff at column 29. Its
                // MSeqList is cached separately.
                if (CreateGroupBuffPointer == null) CreateGroupBuffPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 39)));
                return CreateGroupBuffPointer;
                }
        }
        /// <summary>
        /// PVE进阶数据
        /// </summary>
        public string PVEConfigData
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVEConfigData out of index, rowNum={0}", _rowNum);
                }
                // Column 40, a single string.
                if (PVEConfigDataPointer == null) PVEConfigDataPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 40);
                return PVEConfigDataPointer;
                }
        }
        /// <summary>
        /// PVP进阶数据
        /// </summary>
        public string PVPConfigData
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVPConfigData out of index, rowNum={0}", _rowNum);
                }
                // Column 41, the PVP counterpart of column 40.
                if (PVPConfigDataPointer == null) PVPConfigDataPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 41);
                return PVPConfigDataPointer;
                }
        }
        /// <summary>
        /// 技能触发的技能ID
        /// </summary>
        public int SkillTriggerID
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("SkillTriggerID out of index, rowNum={0}", _rowNum);
                }
                // Column 42, a single int.
                if (!SkillTriggerIDPointer.HasValue) SkillTriggerIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 42);
                return SkillTriggerIDPointer.Value;
                }
        }
        /// <summary>
        /// 释放该技能需要消耗球
        /// </summary>
        public int CostSpiritSpheres
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("CostSpiritSpheres out of index, rowNum={0}", _rowNum);
                }
                // Column 43, a single int.
                if (!CostSpiritSpheresPointer.HasValue) CostSpiritSpheresPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 43);
                return CostSpiritSpheresPointer.Value;
                }
        }
        /// <summary>
        /// Column 44, read as a bool through GetValueBool and cached in OfficialFlag44Pointer.
        /// </summary>
        public bool OfficialFlag44
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("OfficialFlag44 out of index, rowNum={0}", _rowNum);
                }
                if (!OfficialFlag44Pointer.HasValue) OfficialFlag44Pointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 44);
                return OfficialFlag44Pointer.Value;
                }
        }
        /// <summary>
        /// 技能PVP攻击次数
        /// </summary>
        public int[] PVPAttackCount
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("PVPAttackCount out of index, rowNum={0}", _rowNum);
                }
                // Column 45 is kept apart from AttackCount at column 3. The two arrays are fetched
                // and cached independently.
                if (PVPAttackCountPointer == null) PVPAttackCountPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 45)));
                return PVPAttackCountPointer;
                }
        }
        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority
        {
            get {
                if (!(singleton.Size > _rowNum)) {
                  MSingleton<MDebug>.singleton.AddErrorLogF("Priority out of index, rowNum={0}", _rowNum);
                }
                // Column 46, the last column this row reads.
                if (!PriorityPointer.HasValue) PriorityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 46);
                return PriorityPointer.Value;
                }
        }
    }


    /// <summary>
    /// Created by the static initializer. Because it is readonly, every caller and every RowData
    /// bounds check sees this same instance.
    /// </summary>
    static readonly private SkillEffectTable _singleton = new SkillEffectTable();
    static public SkillEffectTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    /// <summary>
    /// Row cache indexed by position. It is null until the first indexer call and again after
    /// OnClear, and each slot stays null until its row is requested.
    /// </summary>
    RowData[] _rows = null;

    /// <summary>
    /// Allocates the row cache sized to Size, loading the table file first when needed.
    /// </summary>
    void InitRows()
    {
        // This guard makes a repeat call keep the existing RowData objects instead of discarding
        // them.
        if (_rows != null) return;
        // Outside game-running mode, a table that is not yet loaded is read by FileName through
        // MCppTableLoader. In game-running mode no load is attempted here.
        if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }
        // Size is read only after the possible load, so the cache matches the loaded table. A Size
        // of 0 gives an empty array.
        uint rowNum = Size;

        _rows = new RowData[rowNum];
    }

    /// <summary>
    /// Negative indices log and return null. Other values are passed to the uint indexer, so both
    /// indexers share one bounds check and one cache.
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

            // Negative values already returned above, so the cast keeps the value; for example, 5
            // becomes 5u.
            return this[(uint)idx];
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            // The bounds check runs before InitRows. A request out of range returns null without
            // allocating the cache or loading the file.
            if (idx >= Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }

            // Lazy allocation happens here on the first in-range request, or on the first one
            // after OnClear.
            if (_rows == null)
            {
                InitRows();
            }

            // Each slot is filled once. For example, this[3] on a fresh cache builds RowData(3,
            // tableDataPtr), and later this[3] calls return that same object with its cached
            // column values.
            if (_rows[idx] == null)
            {
              _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }

    /// <summary>
    /// This name is passed to MCppTableLoader.ReadFile in InitRows and starts each of the indexers'
    /// error logs.
    /// </summary>
    public override string FileName
    {
        get
        {
            return "SkillEffectTable";
        }
    }


    /// <summary>
    /// Drops the row cache before the base clear, so the next indexer call runs InitRows again and
    /// builds fresh RowData objects. RowData objects handed out earlier keep their own cached
    /// values.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    // return null means not found
    public RowData GetById(int key)
    {
        // An empty table returns null without calling into the native lookup.
        if (Size == 0) {
            return null;
        }

        // The native side maps the key to a row position, and a negative result means no row has
        // that key. For example, a result of 4 leads to this[4], which creates or reuses the
        // RowData at position 4.
        int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (idx < 0) return null;
        // Going through the int indexer means key lookups get the same Size check and row cache as
        // position lookups.
        return this[idx];
        
    }
}

}
