/*
 * Gives read access to the award pack table, whose rows sit behind a native table handle held by
 * the base class. Callers share one instance through singleton. They fetch rows by position with
 * the two indexers, or by pack id with GetByPackId, which turns the id into a row position and
 * then goes through the same indexer. Row wrappers are built on first request and kept in an array
 * sized from Size. Each wrapper reads a column from its native row only the first time that
 * property is read. OnClear drops the wrapper cache before the base clear runs, so rows are
 * rebuilt on the next access.
 */
using System;

namespace ZalnoRel
{
    public class AwardPackTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once when the type is first used, so every caller shares the same row cache.
        /// </summary>
        private static readonly AwardPackTableEditor _singleton = new AwardPackTableEditor();
        public static AwardPackTableEditor singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Holds one slot per row position, filled lazily. It stays null until the first in-range
        /// index read and is set back to null by OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Allocates the cache with Size slots, all null. It returns at once if the cache already
        /// exists, so a partly filled array is never replaced here.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
            var _size = this.Size;
            _rows = new RowData[_size];
        }
        /// <summary>
        /// Signed entry point. A non-negative index is cast to uint and handled by the uint
        /// indexer, so the bounds check lives in one place. For example, idx -1 logs
        /// "AwardPackTable get idx[-1] &lt; 0" and returns null instead of throwing.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                    return this[(uint)idx];
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // Out-of-range positions log and return null rather than throw. With Size 10, idx
                // 10 logs "AwardPackTable get idx[10] >= size[10]".
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    // A wrapper is built once per position, and the same object is returned on
                    // every later read until OnClear, so its per-column caches persist as well.
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, this.tableDataPtr);
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        /// <summary>
        /// Table name that both indexers put into their error messages.
        /// </summary>
        public override string FileName
        {
            get { return "AwardPackTable"; }
        }

        public override void OnClear()
        {
            // The cache is dropped before the base clear, so no wrapper made from the old native
            // data can be handed out afterwards.
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// Returns null for an empty table without asking the native side. Otherwise the native
        /// lookup maps the pack id to a row position. A negative result means no match and gives
        /// null. A match is fetched through the indexer, so it shares the cached wrapper.
        /// </summary>
        public RowData GetByPackId(int key)
        {
            if (Size == 0)
                return null;
            var result = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (result >= 0)
                return this[result];
            return null;
        }
        /// <summary>
        /// Lazy view of one native row. Each property reads its column by fixed position, 0 to 20
        /// in declaration order, on first access and keeps the value in its backing field.
        /// </summary>
        public class RowData
        {

            /// <summary>
            /// Backing fields use null to mean "not read yet". Int columns use int?, so a stored 0
            /// still counts as read and is not fetched again.
            /// </summary>
            int? PackIdPointer;
            // 礼包id
            public int PackId              { get
            { 
                if (PackIdPointer == null)
                {
                    PackIdPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0U));
                } 
                return PackIdPointer.Value; } }
            int? PackTypePointer;
            // 礼包类型
            // EAwardPackType
            public int PackType            { get
            { 
                if (PackTypePointer == null)
                {
                    PackTypePointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1U));
                } 
                return PackTypePointer.Value; } }
            MoonCommonLib.MSeqList<int> GroupContentPointer;
            // 奖励组的id
            public MoonCommonLib.MSeqList<int> GroupContent     { get
            { 
                if (GroupContentPointer == null)
                {
                    // Sequence-vector columns are turned into an MSeqList after the raw native
                    // value is wrapped in an IntSequenceVector.
                    GroupContentPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new  ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2U)));
                } 
                return GroupContentPointer; } }
            int[] GroupWeightPointer;
            // 奖励组的权重
            public int[] GroupWeight      { get
            { 
                if (GroupWeightPointer == null)
                {
                    // Vector columns are converted to an array once. The same array instance is
                    // returned on every read, so changing its elements changes what later readers
                    // of this row see.
                    GroupWeightPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3U)));
                } 
                return GroupWeightPointer; } }
            int[] AnnouncementPointer;
            // 公告ID集合
            // AnnounId|0抽取弹窗显示，1开包公告
            public int[] Announcement  { get
            { 
                if (AnnouncementPointer == null)
                {
                    AnnouncementPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4U)));
                } 
                return AnnouncementPointer; } }
            int[] JobLimitPointer;
            // 职业限制，只允许该职业的玩家领取
            public int[] JobLimit              { get
            { 
                if (JobLimitPointer == null)
                {
                    JobLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 5U)));
                } 
                return JobLimitPointer; } }
            int[] LevelLimitPointer;
            // 玩家等级限制：大于
            public int[] LevelLimit     { get
            { 
                if (LevelLimitPointer == null)
                {
                    LevelLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 6U)));
                } 
                return LevelLimitPointer; } }
            int[] GenderLimitPointer;
            // 性别限制
            public int[] GenderLimit { get
            { 
                if (GenderLimitPointer == null)
                {
                    GenderLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7U)));
                } 
                return GenderLimitPointer; } }
            int[] RandomItemPointer;
            // 固定从奖池中随机抽取
            public int[] RandomItem           { get
            { 
                if (RandomItemPointer == null)
                {
                    RandomItemPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 8U)));
                } 
                return RandomItemPointer; } }
            MoonCommonLib.MSeq<float> RandomMethodPointer;
            // 对应RandomWeightType 每条记录固定多少个
            // 权重保底组，会根据抽卡次数不同而变更
            public MoonCommonLib.MSeq<float> RandomMethod      { get
            { 
                if (RandomMethodPointer == null)
                {
                    // Float-sequence column, converted to MSeq<float> through a FloatSequence
                    // wrapper.
                    RandomMethodPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new  ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 9U)));
                } 
                return RandomMethodPointer; } }
            int? GuarantGroupPointer;
            // 保底组的权重
            public int GuarantGroup    { get
            { 
                if (GuarantGroupPointer == null)
                {
                    GuarantGroupPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10U));
                } 
                return GuarantGroupPointer.Value; } }
            int? SourcePointer;
            // 抽取来源
            public int Source              { get
            { 
                if (SourcePointer == null)
                {
                    SourcePointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11U));
                } 
                return SourcePointer.Value; } }
            string LuaFunctionPointer;
            // lua函数名称 可以设置逻辑
            public string LuaFunction  { get
            { 
                if (LuaFunctionPointer == null)
                {
                    // String columns use the same null-keyed caching as the other reference-typed
                    // columns.
                    LuaFunctionPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 12U);
                } 
                return LuaFunctionPointer; } }
            int[] ServerLevelLimitPointer;
            // 服务器等级限制
            public int[] ServerLevelLimit     { get
            { 
                if (ServerLevelLimitPointer == null)
                {
                    ServerLevelLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 13U)));
                } 
                return ServerLevelLimitPointer; } }
            int? PackTabTypePointer;
            // 包裹类型
            public int PackTabType     { get
            { 
                if (PackTabTypePointer == null)
                {
                    PackTabTypePointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14U));
                } 
                return PackTabTypePointer.Value; } }
            int[] AwardValueWeightPointer;
            // 奖励价值权重
            public int[] AwardValueWeight      { get
            { 
                if (AwardValueWeightPointer == null)
                {
                    AwardValueWeightPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 15U)));
                } 
                return AwardValueWeightPointer; } }
            int? OpenWorldCondPointer;
            // 开启世界条件
            public int OpenWorldCond   { get
            { 
                if (OpenWorldCondPointer == null)
                {
                    OpenWorldCondPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16U));
                } 
                return OpenWorldCondPointer.Value; } }
            int? LuckyPointLimitPointer;
            // 是否不保底抽取
            public int LuckyPointLimit { get
            { 
                if (LuckyPointLimitPointer == null)
                {
                    LuckyPointLimitPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17U));
                } 
                return LuckyPointLimitPointer.Value; } }
            Nullable<double> ExpectValuePointer;
            // 判断折算值的价值（目前只判断积分、积分币）
            public double ExpectValue  { get
            { 
                if (ExpectValuePointer == null)
                {
                    // The only double column in this row; it is read as column 18.
                    ExpectValuePointer = (double)(ROGameLibs.RowDataProxy.GetValueDouble(RowDataPtr, 18U));
                } 
                return ExpectValuePointer.Value; } }
            int[] BindInfoPointer;
            // 绑定信息(0:绑定，1:不绑定)
            public int[] BindInfo             { get
            { 
                if (BindInfoPointer == null)
                {
                    BindInfoPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 19U)));
                } 
                return BindInfoPointer; } }
            MoonCommonLib.MSeq<int> NumberInfoPointer;
            // 数量信息(最小数量，最大数量）
            public MoonCommonLib.MSeq<int> NumberInfo          { get
            { 
                if (NumberInfoPointer == null)
                {
                    // Last column of the row, read like RandomMethod but as an int sequence.
                    NumberInfoPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new  ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 20U)));
                } 
                return NumberInfoPointer; } }

            /// <summary>
            /// Native row handle. It is set once in the constructor and used by every column
            /// getter.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Resolves the row handle right away from the table handle and row position. Column
            /// values are not read until their properties are used.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow( tableDataPtr ,rowNum );
            }
        }
    }
}
