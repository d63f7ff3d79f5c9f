/*
 * Gives read-only, lazily cached access to the 25 columns of the table named by FileName: ints,
 * one uint, bools, one pooled string and one int sequence per row. One shared instance hands out
 * RowData objects either by position through two indexers or by key through GetByCommoditID, which
 * converts the key to a position and then uses the same indexer. Each RowData reads a column only
 * the first time its property is asked for and keeps the value. OnClear drops the row cache so
 * that rows are built again after the table is cleared.
 */
using ROGameLibs;
using MoonCommonLib;
using SLua;

namespace ZalnoRel
{
    public class CommoditTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// Each nullable field caches one column. An empty value means the column has not been
            /// read yet, so each column is read from the row at most once for each RowData
            /// instance.
            /// </summary>
            private int? CommoditIDPointer;
            private int? OfClassListPointer;
            private int? InitialPricePointer;
            /// <summary>
            /// This field is uint and not int because InitialStock reads its column with the
            /// unsigned getter.
            /// </summary>
            private uint? InitialStockPointer;
            private int? isPreviewedPointer;
            private int? PerPurchaseLimitPointer;
            private int? PerSellLimitPointer;
            private int? OpenSystemLevPointer;
            private int? DayPurchaseLimitDisplayPointer;
            private int? SortIDPointer;
            private int? ShowUpperLimitPointer;
            private bool? IsPublicityPointer;
            private bool? NeedChangeStatePointer;
            private int? ChangeStateDayPointer;
            private int? ChangeStateInventory1Pointer;
            private int? ChangeStateInventory2Pointer;
            private int? PriceTypePointer;
            private int? PublicityPriceTypePointer;
            /// <summary>
            /// Reference fields such as this one and PriceLimitPointer use null to mean not read. A
            /// null result from the source therefore causes a fresh read on the next access.
            /// </summary>
            private string FliterPointer;
            private int? SellTaxPointer;
            private MSeq<int> PriceLimitPointer;
            private bool? EnablePointer;
            private int? InventoryRefreshTypePointer;
            private int? DefaultStatePointer;
            private int? NormalTaxPointer;

            /// <summary>
            /// Row handle taken once in the constructor; every getter below passes it with a fixed
            /// column number from 0 to 24.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int CommoditID
            {
                get
                {
                    if (!CommoditIDPointer.HasValue)
                    {
                        // Column 0 holds the key that GetByCommoditID looks rows up by.
                        CommoditIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return CommoditIDPointer.Value;
                }

            }

            public int OfClassList
            {
                get
                {
                    if (!OfClassListPointer.HasValue)
                    {
                        OfClassListPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }

                    return OfClassListPointer.Value;
                }

            }

            public int InitialPrice
            {
                get
                {
                    if (!InitialPricePointer.HasValue)
                    {
                        InitialPricePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }

                    return InitialPricePointer.Value;
                }

            }

            public uint InitialStock
            {
                get
                {
                    if (!InitialStockPointer.HasValue)
                    {
                        // This is the only column in this class that is read as unsigned. Reading
                        // it with the signed getter instead would change how large stored values
                        // come back.
                        InitialStockPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                    }

                    return InitialStockPointer.Value;
                }

            }

            public int isPreviewed
            {
                get
                {
                    if (!isPreviewedPointer.HasValue)
                    {
                        // This column is read as an int, not as a bool, even though the name reads
                        // like a flag, so callers get the raw number.
                        isPreviewedPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }

                    return isPreviewedPointer.Value;
                }

            }

            public int PerPurchaseLimit
            {
                get
                {
                    if (!PerPurchaseLimitPointer.HasValue)
                    {
                        PerPurchaseLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }

                    return PerPurchaseLimitPointer.Value;
                }

            }

            public int PerSellLimit
            {
                get
                {
                    if (!PerSellLimitPointer.HasValue)
                    {
                        PerSellLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }

                    return PerSellLimitPointer.Value;
                }

            }

            public int OpenSystemLev
            {
                get
                {
                    if (!OpenSystemLevPointer.HasValue)
                    {
                        OpenSystemLevPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }

                    return OpenSystemLevPointer.Value;
                }

            }

            public int DayPurchaseLimitDisplay
            {
                get
                {
                    if (!DayPurchaseLimitDisplayPointer.HasValue)
                    {
                        DayPurchaseLimitDisplayPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }

                    return DayPurchaseLimitDisplayPointer.Value;
                }

            }

            public int SortID
            {
                get
                {
                    if (!SortIDPointer.HasValue)
                    {
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }

                    return SortIDPointer.Value;
                }

            }

            public int ShowUpperLimit
            {
                get
                {
                    if (!ShowUpperLimitPointer.HasValue)
                    {
                        ShowUpperLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    }

                    return ShowUpperLimitPointer.Value;
                }

            }

            public bool IsPublicity
            {
                get
                {
                    if (!IsPublicityPointer.HasValue)
                    {
                        // Columns 11, 12 and 21 are the only ones read with the bool getter. Their
                        // values are cached in bool? fields so that a stored false still counts as
                        // read.
                        IsPublicityPointer = RowDataProxy.GetValueBool(RowDataPtr, 11);
                    }

                    return IsPublicityPointer.Value;
                }

            }

            public bool NeedChangeState
            {
                get
                {
                    if (!NeedChangeStatePointer.HasValue)
                    {
                        NeedChangeStatePointer = RowDataProxy.GetValueBool(RowDataPtr, 12);
                    }

                    return NeedChangeStatePointer.Value;
                }

            }

            public int ChangeStateDay
            {
                get
                {
                    if (!ChangeStateDayPointer.HasValue)
                    {
                        ChangeStateDayPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    }

                    return ChangeStateDayPointer.Value;
                }

            }

            public int ChangeStateInventory1
            {
                get
                {
                    if (!ChangeStateInventory1Pointer.HasValue)
                    {
                        // Columns 14 and 15 are read by separate properties. Reading one does not
                        // load or cache the other.
                        ChangeStateInventory1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
                    }

                    return ChangeStateInventory1Pointer.Value;
                }

            }

            public int ChangeStateInventory2
            {
                get
                {
                    if (!ChangeStateInventory2Pointer.HasValue)
                    {
                        ChangeStateInventory2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
                    }

                    return ChangeStateInventory2Pointer.Value;
                }

            }

            public int PriceType
            {
                get
                {
                    if (!PriceTypePointer.HasValue)
                    {
                        PriceTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 16);
                    }

                    return PriceTypePointer.Value;
                }

            }

            public int PublicityPriceType
            {
                get
                {
                    if (!PublicityPriceTypePointer.HasValue)
                    {
                        PublicityPriceTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 17);
                    }

                    return PublicityPriceTypePointer.Value;
                }

            }

            public string Fliter
            {
                get
                {
                    if (FliterPointer == null)
                    {
                        // Column 18 stores a string pool index, not text. The index is read as
                        // unsigned and then resolved through the shared string pool.
                        uint tempStringIndex = RowDataProxy.GetValueUInt(RowDataPtr, 18);
                        FliterPointer = MSingleton<StringPoolManager>.singleton.GetString(tempStringIndex);
                    }

                    return FliterPointer;
                }
            }

            public int SellTax
            {
                get
                {
                    if (!SellTaxPointer.HasValue)
                    {
                        SellTaxPointer = RowDataProxy.GetValueInt(RowDataPtr, 19);
                    }

                    return SellTaxPointer.Value;
                }

            }

            public MSeq<int> PriceLimit
            {
                get
                {
                    if (PriceLimitPointer == null)
                    {
                        // Column 20 is an int sequence. The raw sequence is wrapped in IntSequence
                        // and converted to an MSeq<int>, and that converted object is cached and
                        // returned to every caller.
                        PriceLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 20)));
                    }

                    return PriceLimitPointer;
                }

            }

            public bool Enable
            {
                get
                {
                    if (!EnablePointer.HasValue)
                    {
                        EnablePointer = RowDataProxy.GetValueBool(RowDataPtr, 21);
                    }

                    return EnablePointer.Value;
                }

            }

            public int InventoryRefreshType
            {
                get
                {
                    if (!InventoryRefreshTypePointer.HasValue)
                    {
                        InventoryRefreshTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 22);
                    }

                    return InventoryRefreshTypePointer.Value;
                }

            }

            public int DefaultState
            {
                get
                {
                    if (!DefaultStatePointer.HasValue)
                    {
                        DefaultStatePointer = RowDataProxy.GetValueInt(RowDataPtr, 23);
                    }

                    return DefaultStatePointer.Value;
                }

            }

            public int NormalTax
            {
                get
                {
                    if (!NormalTaxPointer.HasValue)
                    {
                        // Column 24 is the last one read. A getter with a column number outside
                        // the table's columns would fail inside the row proxy, not here.
                        NormalTaxPointer = RowDataProxy.GetValueInt(RowDataPtr, 24);
                    }

                    return NormalTaxPointer.Value;
                }

            }

        }

        #region Singleton
        public static CommoditTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Built when the type initializes. All callers share this instance, so a row cached by one
        /// caller is seen by every other caller.
        /// </summary>
        private static readonly CommoditTableEditor _singleton = new CommoditTableEditor();
        #endregion
         
        #region Row
        private RowData[] _rows;
        private void InitRows()
        {
            // Keeps an existing array so that rows already built are not lost.
            if (_rows != null) return;

            var _size = Size;
            // The length is taken from Size once. A change in Size is picked up only after OnClear
            // resets the array.
            _rows = new RowData[_size];
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Only 0 and above reach this point, so the cast to uint does not change the
                // value.
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // The bound check runs before the array is allocated. With Size 0, every index
                // logs an error and returns null, and no array is created.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // The row object is created on its first request. Later requests for the same
                    // index return the same object together with its cached columns.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }

        }
		
        public RowData GetByCommoditID(int key)
        {
            // An empty table returns null straight away without calling the key lookup.
            if (Size == 0) return null;
            // The key is matched by the table's own int lookup. For example, if key 1001 sits at
            // row 7, the result is 7 and row 7 comes from the indexer.
            var idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative result means the key was not found, and the method returns null. A
            // non-negative result is checked again against Size by the indexer.
            if (idx >= 0)
            {
                return this[idx];
            }

            return null;

        }	

        #endregion
         
        public override string FileName => "CommoditTable";

        public override void OnClear()
        {
            // Dropping the array makes the next index access rebuild it with the Size and rows
            // present after clearing.
            _rows = null;

            base.OnClear();
        }
    }
}
