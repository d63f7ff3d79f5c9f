/*
 * Gives read access to the award table through one shared instance, backed by a native table
 * handle held by the base class. Rows are reached by position through the indexers, or by award id
 * through GetByAwardId, which turns the id into a position and reuses the indexer. Row wrappers
 * are cached per position in an array sized from Size on first use, and each wrapper reads a
 * column from native data the first time that property is asked for. OnClear discards the cache
 * before the base clear runs.
 */
namespace ZalnoRel
{
    public class AwardTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Single shared instance, created when the type is first used.
        /// </summary>
        private static readonly AwardTableEditor _singleton = new AwardTableEditor();
        public static AwardTableEditor singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Per-position wrapper cache. It is null until first use and reset to null by OnClear.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null) return;
            var _size = this.Size;
            _rows = new RowData[_size];
        }
        /// <summary>
        /// Forwards non-negative indexes to the uint indexer. A negative one, such as -2, logs
        /// "AwardTable get idx[-2] &lt; 0" and yields null.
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
                // Bounds check against Size. With Size 5, idx 7 logs "AwardTable get idx[7] >=
                // size[5]" and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    // Creates the wrapper on first request; later reads of the same index return
                    // the same object.
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, this.tableDataPtr);
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        public override string FileName
        {
            get { return "AwardTable"; }
        }

        public override void OnClear()
        {
            // Dropping the cache first means no wrapper built on the old native data remains
            // reachable.
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// An empty table gives null without a native call. A negative native result means the
        /// award id was not found and also gives null.
        /// </summary>
        public RowData GetByAwardId(int key)
        {
            if (Size == 0)
                return null;
            var result = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (result >= 0)
                return this[result];
            return null;
        }
        /// <summary>
        /// Lazy wrapper over one native row. Its properties map to columns 0 to 11 in declaration
        /// order, and each value is fetched once and then cached.
        /// </summary>
        public class RowData
        {

            /// <summary>
            /// Int columns cache in int?, so a value of 0 is kept and not read again.
            /// </summary>
            int? AwardIdPointer;
            // 奖励ID
            public int AwardId      { get
            { 
                if (AwardIdPointer == null)
                {
                    AwardIdPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0U));
                } 
                return AwardIdPointer.Value; } }
            int? AwardTypePointer;
            // 奖励类型
            // EAwardTableType
            public int AwardType    { get
            { 
                if (AwardTypePointer == null)
                {
                    AwardTypePointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1U));
                } 
                return AwardTypePointer.Value; } }
            int[] PackIdsPointer;
            // 礼包ID集合
            public int[] PackIds    { get
            { 
                if (PackIdsPointer == null)
                {
                    // Array columns keep and return one array instance per row, so edits to its
                    // elements are seen by every later reader.
                    PackIdsPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2U)));
                } 
                return PackIdsPointer; } }
            double[] PackRatesPointer;
            // 礼包概率总和 
            public double[] PackRates { get
            { 
                if (PackRatesPointer == null)
                {
                    // Double-vector column, converted to a double array through a DoubleVector
                    // wrapper.
                    PackRatesPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.DoubleVector(ROGameLibs.RowDataProxy.GetValueDoubleVector(RowDataPtr, 3U)));
                } 
                return PackRatesPointer; } }
            int? PreviewTypePointer;
            // 预览样式 0：抽卡方式 1：预览类型
            public int PreviewType  { get
            { 
                if (PreviewTypePointer == null)
                {
                    PreviewTypePointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4U));
                } 
                return PreviewTypePointer.Value; } }
            MoonCommonLib.MSeqList<int> PreviewItemPointer;
            // 道具ID（一次随机展示的道具）
            public MoonCommonLib.MSeqList<int> PreviewItem     { get
            { 
                if (PreviewItemPointer == null)
                {
                    // Nested int sequences are converted to an MSeqList through an
                    // IntSequenceVector wrapper.
                    PreviewItemPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new  ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5U)));
                } 
                return PreviewItemPointer; } }
            int? PreviewNumPointer;
            // 一次随机展示数量
            public int PreviewNum   { get
            { 
                if (PreviewNumPointer == null)
                {
                    PreviewNumPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6U));
                } 
                return PreviewNumPointer.Value; } }
            int? PreviewCountPointer;
            // 界面选项数量
            public int PreviewCount { get
            { 
                if (PreviewCountPointer == null)
                {
                    PreviewCountPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7U));
                } 
                return PreviewCountPointer.Value; } }
            string PreviewLuaFunctionPointer;
            // 获取道具数量的lua函数名称（玩家身上的奖券）
            public string PreviewLuaFunction  { get
            { 
                if (PreviewLuaFunctionPointer == null)
                {
                    // String column; it is cached like the others and fetched again only while the
                    // field is still null.
                    PreviewLuaFunctionPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8U);
                } 
                return PreviewLuaFunctionPointer; } }
            int[] BindInfoPointer;
            // 绑定信息(0:绑定，1:不绑定)
            public int[] BindInfo         { get
            { 
                if (BindInfoPointer == null)
                {
                    BindInfoPointer = ROGameLibs.Ptr2Value.VectorToArray(new  ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 9U)));
                } 
                return BindInfoPointer; } }
            MoonCommonLib.MSeq<int> LuckyPointParaPointer;
            // 幸运点计算参数（折扣/价值）
            public MoonCommonLib.MSeq<int> LuckyPointPara      { get
            { 
                if (LuckyPointParaPointer == null)
                {
                    // Flat int sequence, converted to MSeq<int> through an IntSequence wrapper.
                    LuckyPointParaPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new  ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 10U)));
                } 
                return LuckyPointParaPointer; } }
            int? VipDoublePointer;
            // VIP用户福利条数增加
            public int VipDouble    { get
            { 
                if (VipDoublePointer == null)
                {
                    // Last column of the row, index 11.
                    VipDoublePointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11U));
                } 
                return VipDoublePointer.Value; } }

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Fetches the native row handle eagerly; the column reads wait until their properties
            /// are first used.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow( tableDataPtr ,rowNum );
            }
        }
    }
}
