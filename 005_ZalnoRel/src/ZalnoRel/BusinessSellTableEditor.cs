/*
 * Serves rows of a sell table through one shared editor instance; each row has an unsigned ID, a
 * merchant ID and two integer sequences. This table has no key lookup, so rows are reached only by
 * position through the indexers. Row wrappers are made on first access and cached in _rows until
 * OnClear, and each wrapper converts a column only the first time it is read.
 */
using System;
using MoonCommonLib;
namespace ZalnoRel
{
    public class BusinessSellTableEditor : IMCppEditorTable
    {
        #region singleton
        private static readonly BusinessSellTableEditor _singleton = new BusinessSellTableEditor();
        public static BusinessSellTableEditor singleton
        { 
            get{ return _singleton; }
        }
        #endregion
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// The column numbers used below run from 0 to 3 and must stay aligned with the table's
            /// column order.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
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
            private System.Nullable<int> MerchantIDPointer; 
            public int MerchantID
            {
	            get
                {
                    if (!MerchantIDPointer.HasValue)
                    {
                        MerchantIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return MerchantIDPointer.Value;
	            }
            }
            /// <summary>
            /// Sequence columns use null rather than a nullable wrapper to mark a column as not yet
            /// read, and they keep the converted MSeq for reuse.
            /// </summary>
            private MSeq<int> SellFloatPointer; 
            public MSeq<int> SellFloat
            {
	            get
                {
                    if (SellFloatPointer == null)
                    {
                        SellFloatPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }
                    return SellFloatPointer;
	            }
            }
            private MSeq<int> SellLimitPointer; 
            public MSeq<int> SellLimit
            {
	            get
                {
                    if (SellLimitPointer == null)
                    {
                        SellLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    }
                    return SellLimitPointer;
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
        /// <summary>
        /// A negative position is logged and returns null. Any other value is cast and passed to
        /// the uint indexer, which does the upper-bound check.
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
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // The cache array is allocated lazily and sized to Size at that moment. Each slot
                // is filled only when its row is first requested.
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
            get { return "BusinessSellTable"; }
        }
        public override void OnClear()
        {
            // Resetting the cache lets the next access rebuild it against the current Size.
            _rows = null;
            base.OnClear();
        }
    }
}
