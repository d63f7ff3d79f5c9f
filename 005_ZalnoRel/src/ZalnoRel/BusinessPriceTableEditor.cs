/*
 * Serves rows of a price table through one shared editor instance; each row holds an unsigned ID,
 * a base price, a merchant value and three integer sequences. Row wrappers are created on demand
 * by the uint indexer and stored in _rows. Scalar columns are cached in nullable fields, and
 * sequence columns in reference fields that stay null until first read. GetByID maps an unsigned
 * key to a row position and returns the row through the int indexer, which forwards to the uint
 * one after its sign check.
 */
using System;
using MoonCommonLib;
namespace ZalnoRel
{
    public class BusinessPriceTableEditor : IMCppEditorTable
    {
        #region singleton
        private static readonly BusinessPriceTableEditor _singleton = new BusinessPriceTableEditor();
        public static BusinessPriceTableEditor singleton
        { 
            get{ return _singleton; }
        }
        #endregion
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Every property below reads from the row handle fetched here, using column numbers 0
            /// to 5 in table order.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// Column 0 is read with GetValueUInt, which matches the uint key that GetByID accepts.
            /// </summary>
            private System.Nullable<uint> IDPointer; 
            public uint ID
            {
	            get
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
	            }
            }
            private System.Nullable<int> BasePricePointer; 
            public int BasePrice
            {
	            get
                {
                    if (!BasePricePointer.HasValue)
                    {
                        BasePricePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return BasePricePointer.Value;
	            }
            }
            /// <summary>
            /// A null field means the column has not been converted yet. After conversion from an
            /// IntSequence, the same MSeq object is handed out on every later access, so a change
            /// made through it is seen by every later reader of this row.
            /// </summary>
            private MSeq<int> PriceFloatPointer; 
            public MSeq<int> PriceFloat
            {
	            get
                {
                    if (PriceFloatPointer == null)
                    {
                        PriceFloatPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }
                    return PriceFloatPointer;
	            }
            }
            private MSeq<int> PriceLimitPointer; 
            public MSeq<int> PriceLimit
            {
	            get
                {
                    if (PriceLimitPointer == null)
                    {
                        PriceLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    }
                    return PriceLimitPointer;
	            }
            }
            private MSeq<int> SingleSellNumPointer; 
            public MSeq<int> SingleSellNum
            {
	            get
                {
                    if (SingleSellNumPointer == null)
                    {
                        SingleSellNumPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    }
                    return SingleSellNumPointer;
	            }
            }
            private System.Nullable<int> MerchantPointer; 
            public int Merchant
            {
	            get
                {
                    if (!MerchantPointer.HasValue)
                    {
                        MerchantPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return MerchantPointer.Value;
	            }
            }
        }
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint rowLen = Size;
            _rows = new RowData[rowLen];
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// Both indexers end up here. Bounds are checked against Size, then the cache array and the
        /// row wrapper are each created only if missing. With Size 3, index 3 is logged and gives
        /// null, while index 2 builds row 2 once and returns that wrapper from then on.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                   _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }       public override string FileName
        {
            get { return "BusinessPriceTable"; }
        }
        public override void OnClear()
        {
            // The cache is cleared before calling the base, so wrappers made from the old data are
            // not returned after the clear.
            _rows = null;
            base.OnClear();
        }
        public RowData GetByID(uint key)
        {
            if (Size == 0)
            {
                return null;
            }
            // The lookup result is signed even though the key is unsigned; a negative value means
            // no row matches.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowIdx >= 0)
                return this[rowIdx];
            return null;
        }
    }
}
