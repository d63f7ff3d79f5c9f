/*
 * Gives read access to the barber style table through one shared instance, backed by a native
 * table handle held by the base class. Callers get rows by position through the indexers, or by
 * style id through GetByBarberStyleID, which resolves the id to a position and then uses the
 * indexer. Row wrappers are created lazily and cached in an array sized from Size, and each
 * wrapper fetches a column value only on the first read of its property. OnClear empties the cache
 * before calling the base clear.
 */
namespace ZalnoRel
{
    public class BarberStyleTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Single shared instance; all callers share its row cache.
        /// </summary>
        private static readonly BarberStyleTableEditor _singleton = new BarberStyleTableEditor();
        public static BarberStyleTableEditor singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Wrapper cache, one slot per row. It is allocated on the first in-range access and set to
        /// null by OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Sizes the cache from Size. It returns early when the cache already exists, so stored
        /// wrappers are kept.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
            var _size = this.Size;
            _rows = new RowData[_size];
        }
        /// <summary>
        /// Non-negative indexes go on to the uint indexer. A negative index logs "BarberStyleTable
        /// get idx[-1] &lt; 0" and returns null.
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
                // Positions at or past Size are logged and give null. With Size 3, idx 3 is
                // rejected.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    // Builds the wrapper only once per position, so repeated lookups return the
                    // same object and its cached columns.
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
            get { return "BarberStyleTable"; }
        }

        public override void OnClear()
        {
            // The cache is cleared before the base clear, so stale wrappers are not returned
            // later.
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// Null for an empty table or when the native lookup returns a negative position. Otherwise
        /// the row comes from the cached indexer.
        /// </summary>
        public RowData GetByBarberStyleID(int key)
        {
            if (Size == 0)
                return null;
            var result = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (result >= 0)
                return this[result];
            return null;
        }
        /// <summary>
        /// Lazy wrapper over one native row. Properties read columns 0 to 11 in declaration order,
        /// each once, caching the value in a backing field.
        /// </summary>
        public class RowData
        {

            int? BarberStyleIDPointer;
            // 发型ID
            public int BarberStyleID { get
            { 
                if (BarberStyleIDPointer == null)
                {
                    // Column 0 is the id that GetByBarberStyleID looks up.
                    BarberStyleIDPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0U));
                } 
                return BarberStyleIDPointer.Value; } }
            int? BarberIDPointer;
            // 发型ID
            public int BarberID      { get
            { 
                if (BarberIDPointer == null)
                {
                    // Column 1; it is a separate value from column 0 even though both carry the
                    // same label.
                    BarberIDPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1U));
                } 
                return BarberIDPointer.Value; } }
            int? ColourPointer;
            // 颜色编号
            public int Colour        { get
            { 
                if (ColourPointer == null)
                {
                    ColourPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2U));
                } 
                return ColourPointer.Value; } }
            string BarberModelPointer;
            // 发型模型
            public string BarberModel{ get
            { 
                if (BarberModelPointer == null)
                {
                    // String columns use the same caching and stay cached once they hold a
                    // non-null value.
                    BarberModelPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3U);
                } 
                return BarberModelPointer; } }
            MoonCommonLib.MSeqList<int> ItemCostPointer;
            // 所需物品以及数量
            public MoonCommonLib.MSeqList<int> ItemCost  { get
            { 
                if (ItemCostPointer == null)
                {
                    // Nested int sequences become an MSeqList through an IntSequenceVector
                    // wrapper.
                    ItemCostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new  ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4U)));
                } 
                return ItemCostPointer; } }
            MoonCommonLib.MSeq<int> MoneyCostPointer;
            // 所需铢银以及数量
            public MoonCommonLib.MSeq<int> MoneyCost     { get
            { 
                if (MoneyCostPointer == null)
                {
                    // Flat int sequence, converted to MSeq<int> through an IntSequence wrapper.
                    MoneyCostPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new  ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5U)));
                } 
                return MoneyCostPointer; } }
            string BarberFramePointer;
            // 理发贴图
            public string BarberFrame{ get
            { 
                if (BarberFramePointer == null)
                {
                    BarberFramePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6U);
                } 
                return BarberFramePointer; } }
            int? AttrLuxuryPointer;
            // 华丽度
            public int AttrLuxury    { get
            { 
                if (AttrLuxuryPointer == null)
                {
                    // Int columns cache in int?, so a stored 0 still counts as read.
                    AttrLuxuryPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7U));
                } 
                return AttrLuxuryPointer.Value; } }
            int? AttrMaturityPointer;
            // 成熟度
            public int AttrMaturity  { get
            { 
                if (AttrMaturityPointer == null)
                {
                    AttrMaturityPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8U));
                } 
                return AttrMaturityPointer.Value; } }
            int? AttrElegancyPointer;
            // 优雅度
            public int AttrElegancy  { get
            { 
                if (AttrElegancyPointer == null)
                {
                    AttrElegancyPointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9U));
                } 
                return AttrElegancyPointer.Value; } }
            int? AttrRomancePointer;
            // 浪漫度
            public int AttrRomance     { get
            { 
                if (AttrRomancePointer == null)
                {
                    AttrRomancePointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10U));
                } 
                return AttrRomancePointer.Value; } }
            int? AttrDarkTonePointer;
            // 暗调度
            public int AttrDarkTone  { get
            { 
                if (AttrDarkTonePointer == null)
                {
                    // Last column of the row, index 11.
                    AttrDarkTonePointer = (int)(ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11U));
                } 
                return AttrDarkTonePointer.Value; } }

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Takes the native row handle at construction; column values are read only when their
            /// properties are first used.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow( tableDataPtr ,rowNum );
            }
        }
    }
}
