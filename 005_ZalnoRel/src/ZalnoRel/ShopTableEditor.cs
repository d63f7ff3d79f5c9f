/*
 * Gives read access to the rows of the shop table held by the ROGameLibs table layer, creating one
 * RowData per row index only when that index is first read and keeping it in _rows. Both indexers
 * check the index against the base class Size before touching the cache. GetByShopId turns a uint
 * key into a row index through the table's own lookup and then goes through the int indexer. Each
 * RowData reads a column by its fixed position on the first get and keeps the value. OnClear drops
 * the row cache so later reads rebuild it.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ShopTableEditor : IMCppEditorTable
    {
        private static readonly ShopTableEditor _singleton = new ShopTableEditor();

        /// <summary>
        /// One table row whose columns are read lazily; a null backing field means the column has
        /// not been read yet.
        /// </summary>
        public class RowData
        {
            private System.Nullable<UInt32> ShopIdPointer;
            private string ShopNamePointer = null;
            private System.Nullable<Int32> isStaticPointer;
            private Int32[] SceneLimitPointer = null;
            private System.Nullable<Int32> SystemIdPointer;
            private Int32[] CantSellGoodsTypePointer = null;
            private Int32[] CurrencyDisplayPointer = null;
            private System.Nullable<bool> MerchantDiscountPointer;
            private System.Nullable<Int32> CurrencyTypePointer;
            private System.Nullable<Int32> ShopTypePointer;
            private System.Nullable<Int32> ShowSpecialCurrecyPointer;
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// The row handle is fetched once for rowNum, and every column getter below reads
            /// through it rather than through the table.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public UInt32 ShopId
            {
                get
                {
                    // Column 0 is read as unsigned; the Nullable wrapper lets a cached 0 be told
                    // apart from a column not yet read.
                    if (ShopIdPointer == null) 
                        ShopIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr,0);
                    return (UInt32)ShopIdPointer;
                }
            }

            public string ShopName
            {
                get
                {
                    if (ShopNamePointer == null)
                    {
                        // Column 1 holds a numeric string id rather than the text, which is
                        // resolved through the shared StringPoolManager; if GetString returns
                        // null, nothing is cached and the lookup runs again on the next get.
                        var strID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ShopNamePointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }          
                    
                    return ShopNamePointer;
                }
            }

            public Int32 isStatic
            {
                get
                {
                    if (isStaticPointer == null) isStaticPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return (Int32)isStaticPointer;
                }
            }
            
            public Int32[] SceneLimit
            {
                get
                {
                    if (SceneLimitPointer == null)
                    {
                        // Column 3 comes back as a native vector handle, wrapped in IntVector and
                        // turned into an Int32[]; the cached array itself is returned, so every
                        // caller gets the same instance.
                        SceneLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    }

                    return SceneLimitPointer;
                }
            }

            public Int32 SystemId
            {
                get
                {
                    if (SystemIdPointer == null) SystemIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (Int32)SystemIdPointer;
                }
            }
            
            public Int32[] CantSellGoodsType
            {
                get
                {
                    if (CantSellGoodsTypePointer == null)
                    {
                        CantSellGoodsTypePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    }

                    return CantSellGoodsTypePointer;
                }
            }
            
            public Int32[] CurrencyDisplay
            {
                get
                {
                    if (CurrencyDisplayPointer == null)
                    {
                        CurrencyDisplayPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 6)));
                    }

                    return CurrencyDisplayPointer;
                }
            }

            public bool MerchantDiscount
            {
                get
                {
                    if (MerchantDiscountPointer == null) MerchantDiscountPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 7);
                    return (bool)MerchantDiscountPointer;
                }
            }

            public Int32 CurrencyType
            {
                get
                {
                    if (CurrencyTypePointer == null) CurrencyTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return (Int32)CurrencyTypePointer;
                }
            }

            public Int32 ShopType
            {
                get
                {
                    if (ShopTypePointer == null) ShopTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return (Int32)ShopTypePointer;
                }
            }

            public Int32 ShowSpecialCurrecy
            {
                get
                {
                    // Columns are addressed by position, 0 through 10 here, so these numbers have
                    // to follow the table's column order.
                    if (ShowSpecialCurrecyPointer == null) ShowSpecialCurrecyPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return (Int32)ShowSpecialCurrecyPointer;
                }
            }

        }
        
		public static ShopTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
        /// <summary>
        /// Row cache with one slot per table row; it stays null until the first indexer access and
        /// is reset by OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// The cache is sized from Size at the moment of first access; the early return keeps rows
        /// that are already built.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged and gives null instead of wrapping to a huge uint;
                // for example, -1 logs "ShopTable get idx[-1] < 0".
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[UInt32 idx]
        {
            get
            {
                // The bounds check runs before the cache is touched, so an out-of-range index
                // never allocates; with Size 10, index 10 logs and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each RowData is built once per index and reused until OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ShopTable";
            }
        }

        public override void OnClear()
        {
            // Dropping the cached rows means the next indexer call allocates a new array from the
            // current Size and fetches new row handles.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByShopId(uint key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0)
                return null;
            int row = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            // The lookup result is used only when it is non-negative; a negative value means no
            // row for that key, and a valid one still passes the int indexer's bounds check.
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }
    }
}
