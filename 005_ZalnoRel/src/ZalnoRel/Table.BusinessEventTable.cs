/*
 * Reads business event rows from a native table, each row exposing nine columns that are converted
 * on first read and cached inside its RowData. The indexers create one RowData per row index on
 * demand and keep it until OnClear empties the cache. GetByID maps an int key to a row number
 * through TableDataProxy and then reads that row through the int indexer, so a missing key and a
 * bad index both come back as null.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BusinessEventTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// A null in any field means its column has not been read yet; the first read stores
            /// the result for later calls.
            /// </summary>
            private int? IDPointer;
            private uint? ItemIDPointer;
            private string EventDescriptionPointer;
            private bool? BuyOrSellPointer;
            private MSeq<float> MultiplyFloatPointer;
            private int? EventQualityPointer;
            private int? MerchantPointer;
            private int? RandomWeightPointer;
            private int? NeedPayPointer;

            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    if (IDPointer == null)
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return IDPointer.Value;
                }
            }
            /// <summary>
            /// Column 1, read as an unsigned int.
            /// </summary>
            public uint ItemID
            {
                get
                {
                    if (ItemIDPointer == null)
                    {
                        ItemIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    }

                    return ItemIDPointer.Value;
                }
            }
            public string EventDescription
            {
                get
                {
                    if (EventDescriptionPointer == null)
                    {
                        // Column 2 stores a string-pool id; StringPoolManager turns it into the
                        // text that is then cached.
                        System.UInt32 eventDescriptionStringId = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        EventDescriptionPointer = StringPoolManager.singleton.GetString(eventDescriptionStringId);
                    }
                    return EventDescriptionPointer;
                }
            }
            public bool BuyOrSell
            {
                get
                {
                    if (BuyOrSellPointer == null)
                    {
                        // Column 3, read as a bool; the nullable field lets false be cached like
                        // any other value.
                        BuyOrSellPointer = RowDataProxy.GetValueBool(RowDataPtr, 3);
                    }

                    return BuyOrSellPointer.Value;
                }
            }
            public MSeq<float> MultiplyFloat
            {
                get
                {
                    if (MultiplyFloatPointer == null)
                    {
                        // Column 4 is one float sequence, turned into an MSeq<float> on the first
                        // read; the same object is returned every time afterwards.
                        MultiplyFloatPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 4)));
                    }

                    return MultiplyFloatPointer;
                }
            }
            public int EventQuality
            {
                get
                {
                    if (EventQualityPointer == null)
                    {
                        // Column 5, read as an int.
                        EventQualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }

                    return EventQualityPointer.Value;
                }
            }
            public int Merchant
            {
                get
                {
                    if (MerchantPointer == null)
                    {
                        // Column 6, read as an int.
                        MerchantPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }

                    return MerchantPointer.Value;
                }
            }
            public int RandomWeight
            {
                get
                {
                    if (RandomWeightPointer == null)
                    {
                        // Column 7, read as an int.
                        RandomWeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }

                    return RandomWeightPointer.Value;
                }
            }
            public int NeedPay
            {
                get
                {
                    if (NeedPayPointer == null)
                    {
                        // Column 8, the last column, read as an int.
                        NeedPayPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }

                    return NeedPayPointer.Value;
                }
            }
        }

        private static readonly BusinessEventTableEditor _singleton = new BusinessEventTableEditor();
        public static BusinessEventTableEditor singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// One slot per row, allocated from Size on the first in-range indexed read and reset to
        /// null by OnClear.
        /// </summary>
        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;

            var size_u32 = Size;
            _rows = new RowData[size_u32];
        }

        public RowData this[int idx]
        {
            get {
                if (idx < 0)
                {
                    // Negative indices are refused here so that the cast below never wraps to a
                    // large unsigned value.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(System.UInt32)idx];
            }
        }

        public RowData this[System.UInt32 idx]
        {
            get
            {
                // With Size 5, indices 0 to 4 pass and 5 logs an error and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                    InitRows();

                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table before calling the proxy; a negative row number from the
        /// lookup also means no row matched.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }

            int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
            {
                return this[rowNum];
            }
            return null;
        }

        public override string FileName
        {
            get { return "BusinessEventTable"; }
        }
    }
}
