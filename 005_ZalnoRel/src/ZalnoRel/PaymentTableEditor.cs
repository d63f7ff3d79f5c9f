/*
 * Gives typed, cached access to the PaymentTable rows through one shared singleton, with two ways
 * to find a row by key. GetByProductId asks TableDataProxy.GetRowIDByINT for a row position.
 * GetByProductName scans column 1 once into a dictionary from name to position and keeps that
 * dictionary. Both then go through the indexers, which bound-check against Size and create each
 * RowData once in _rows. The row array and the name dictionary are the two caches this instance
 * owns.
 */
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class PaymentTableEditor : IMCppEditorTable
    {
        public static PaymentTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly PaymentTableEditor _singleton = new PaymentTableEditor();

        /// <summary>
        /// Sizes the cache from Size on first need; an existing array is kept.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = this.Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                    return this[(uint)idx];
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName ,idx);
                return null;
            }
        }

        /// <summary>
        /// With Size 3, index 3 logs "PaymentTable get idx[3] &gt;= size[3]" and returns null.
        /// Lower indices return the cached RowData.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName, idx, Size);
                return null;
            }
        }

        private RowData[] _rows;

        public override string FileName
        {
            get
            {
                return "PaymentTable";
            }
        }

        /// <summary>
        /// The row cache and _dictProductName2Pos are both dropped, so neither keeps positions from
        /// the earlier data.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictProductName2Pos = null;
            base.OnClear();
        }

        public RowData GetByProductId(int key)
        {

            if (Size == 0)
            {
                return null;
            }

            // A product ID resolves through GetRowIDByINT; a negative result means no match and
            // returns null.
            int order = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (order >= 0)
            {
                return this[order];
            }

            return null;

        }

        public RowData GetByProductName(string key)
        {

            // An empty table returns null without building the name dictionary.
            if (Size == 0)
            {
                return null;
            }

            return DictSearchByProductName(key);

        }

        /// <summary>
        /// Maps the column-1 text to its row position; it is null until the first name lookup.
        /// </summary>
        Dictionary<string, uint> _dictProductName2Pos;
        private RowData DictSearchByProductName(string key)
        {
            if (_dictProductName2Pos == null)
            {
                _dictProductName2Pos = new Dictionary<string, uint>();
                // Reads column 1 straight from the table handle for each row, without creating any
                // RowData. Dictionary.Add throws on a repeated or null name, so column 1 must be
                // unique and non-null. With one name in row 0 and another in row 1, the second
                // name returns this[1].
                for (uint i = 0, count = Size; i < count; i++)
                {
                    string v = RowDataProxy.GetValueString(TableDataProxy.GetRow(tableDataPtr, i), 1);
                    _dictProductName2Pos.Add(v, i);
                }
            }
            uint pos;
            // Names are compared with the dictionary's default ordinal comparer, so case and
            // spelling must match exactly.
            if (_dictProductName2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }
            return null;
        }
        /// <summary>
        /// Holds one row handle and caches each column on first read.
        /// </summary>
        public class RowData 
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private int? ProductIdPointer;
			public int ProductId
            {
				get {
					if (!ProductIdPointer.HasValue)
						ProductIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return ProductIdPointer.Value;
				}
			}
            private string ProductNamePointer;
			public string ProductName
            {
				get {
					if (ProductNamePointer == null) {
						ProductNamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
					}
					return ProductNamePointer;
				}
			}
            private int? ProductTypePointer;
			public int ProductType
            {
				get {
					if (!ProductTypePointer.HasValue)
						ProductTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return ProductTypePointer.Value;
				}
			}
            private float? PricePointer;
			public float Price
            {
				get {
					// Price reads column 4 and Currency reads column 3, so the properties are not
					// in column order; match by index when adding columns. A float? lets 0 be
					// cached.
					if (!PricePointer.HasValue)
						PricePointer = RowDataProxy.GetValueFloat(RowDataPtr, 4);
					return PricePointer.Value;
				}
			}
            private MSeq<int> AwardIdPointer;
			public MSeq<int> AwardId
            {
				get {
					if (AwardIdPointer == null) {
						// Column 5 is converted to an MSeq<int> once, and that same instance is
						// returned afterwards.
						AwardIdPointer = Ptr2Value.SequenceToMSeq
                            (new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
					}
					return AwardIdPointer;
				}
			}
            private string CurrencyPointer;
			public string Currency
            {
				get {
					if (CurrencyPointer == null) {
						CurrencyPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					}
					return CurrencyPointer;
				}
			}
            private string TextPointer;
			public string Text
            {
				get {
					if (TextPointer == null) {
						// Column 6 holds a string-pool index, and the text comes from
						// StringPoolManager. A null result is not cached.
						var index = RowDataProxy.GetValueUInt(RowDataPtr, 6);
						TextPointer = MSingleton<StringPoolManager>.singleton.GetString(index);
					}
					return TextPointer;
				}
			}
            private int? MailTemplatePointer;
			public int MailTemplate
            {
				get {
					if (!MailTemplatePointer.HasValue)
						MailTemplatePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					return MailTemplatePointer.Value;
				}
			}
            private int? AreaPointer;
			public int Area
            {
				get {
					if (!AreaPointer.HasValue)
						AreaPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					return AreaPointer.Value;
				}
			}
            private int? PlatformPointer;
			public int Platform
            {
				get {
					// Column 9 is the last column read.
					if (!PlatformPointer.HasValue)
						PlatformPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					return PlatformPointer.Value;
				}
			}
        }
    }
}
