/*
 * Gives typed, cached access to the OrnamentTable rows behind the inherited tableDataPtr, through
 * one shared singleton. The int indexer rejects negative indices and forwards the rest to the uint
 * indexer, which checks against Size and creates each RowData on first use, storing it in _rows.
 * GetByOrnamentID asks TableDataProxy.GetRowIDByINT for a key's row position and then goes through
 * the indexer, so this class keeps no lookup dictionary. OnClear drops the row cache before the
 * base class runs.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class OrnamentTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// The single shared instance; every caller works on the same row cache.
        /// </summary>
        public static OrnamentTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly OrnamentTableEditor _singleton = new OrnamentTableEditor();

        /// <summary>
        /// Sizes the cache from Size when it is first needed, and returns at once if the array
        /// already exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = this.Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// A negative index is logged with the table name and yields null; for example, -3 logs
        /// "OrnamentTable get idx[-3] &lt; 0".
        /// </summary>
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
        /// Accepts 0 to Size-1; with Size 10, index 10 is logged and null is returned. In-range
        /// calls return the same cached RowData until OnClear.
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

        /// <summary>
        /// Null before first access and after OnClear; a null slot is a row that has not been
        /// wrapped yet.
        /// </summary>
        private RowData[] _rows;

        public override string FileName
        {
            get
            {
                return "OrnamentTable";
            }
        }

        /// <summary>
        /// Only _rows is dropped, since this table keeps no dictionary. The next indexer call
        /// allocates a new array and new wrappers.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByOrnamentID(int key)
        {

            // An empty table returns null before any position lookup is made.
            if (Size == 0)
            {
                return null;
            }

            // A negative result counts as not found and gives null. A non-negative one goes
            // through the int indexer, so a position at or past Size is still logged and returns
            // null.
            int order = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (order >= 0)
            {
                return this[order];
            }

            return null;

        }

        /// <summary>
        /// Wraps one row handle and reads each column on first property access, caching the result
        /// in a nullable field.
        /// </summary>
        public class RowData 
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private int? OrnamentIDPointer;
			/// <summary>
			/// The int? field lets a value of 0 be cached, since only a column that hasn't been
			/// read has no value.
			/// </summary>
			public int OrnamentID
            {
				get {
					if (!OrnamentIDPointer.HasValue)
						OrnamentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return OrnamentIDPointer.Value;
				}
			}
            private string OrnamentNamePointer;
			public string OrnamentName
            {
				get {
					// Column 1 is a string-pool index; the text itself comes from
					// StringPoolManager.
					if (OrnamentNamePointer == null) {
						var index = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						OrnamentNamePointer = MSingleton<StringPoolManager>.singleton.GetString(index);
					}
					return OrnamentNamePointer;
				}
			}
            private int? OrnamentTypePointer;
			public int OrnamentType
            {
				get {
					if (!OrnamentTypePointer.HasValue)
						OrnamentTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return OrnamentTypePointer.Value;
				}
			}
            private string OrnamentFramePointer;
			public string OrnamentFrame
            {
				get {
					// Columns 3 and 4 are read as text directly. A null result is not cached, so
					// it is read again on the next access.
					if (OrnamentFramePointer == null) {
						OrnamentFramePointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					}
					return OrnamentFramePointer;
				}
			}
            private string ColorationPointer;
			public string Coloration
            {
				get {
					if (ColorationPointer == null) {
						ColorationPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					}
					return ColorationPointer;
				}
			}
            private bool? UsedForPreviewPointer;
			public bool UsedForPreview
            {
				get {
					// Column 5 is the only boolean column; caching it in a bool? means false is
					// kept just as true is.
					if (!UsedForPreviewPointer.HasValue)
						UsedForPreviewPointer = RowDataProxy.GetValueBool(RowDataPtr, 5);
					return UsedForPreviewPointer.Value;
				}
			}
            private MSeqList<int> ResolveAmountPointer;
			public MSeqList<int> ResolveAmount
            {
				get {
					if (ResolveAmountPointer == null) {
						// Column 6 is converted into an MSeqList<int> once, and the same instance
						// is returned afterwards.
						ResolveAmountPointer = Ptr2Value.SequenceVectorToMSeqList
                            (new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
					}
					return ResolveAmountPointer;
				}
			}
            private int? ExpendZenyPointer;
			public int ExpendZeny
            {
				get {
					if (!ExpendZenyPointer.HasValue)
						ExpendZenyPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					return ExpendZenyPointer.Value;
				}
			}
            private int? ItemQualityPointer;
			public int ItemQuality
            {
				get {
					if (!ItemQualityPointer.HasValue)
						ItemQualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					return ItemQualityPointer.Value;
				}
			}
            private int? ItemGradePointer;
			public int ItemGrade
            {
				get {
					if (!ItemGradePointer.HasValue)
						ItemGradePointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					return ItemGradePointer.Value;
				}
			}
            private int? SortIDPointer;
			public int SortID
            {
				get {
					if (!SortIDPointer.HasValue)
						SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					return SortIDPointer.Value;
				}
			}
            private int? AttrLuxuryPointer;
			public int AttrLuxury
            {
				get {
					if (!AttrLuxuryPointer.HasValue)
						AttrLuxuryPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
					return AttrLuxuryPointer.Value;
				}
			}
            private int? AttrMaturityPointer;
			public int AttrMaturity
            {
				get {
					if (!AttrMaturityPointer.HasValue)
						AttrMaturityPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					return AttrMaturityPointer.Value;
				}
			}
            private int? AttrElegancyPointer;
			public int AttrElegancy
            {
				get {
					if (!AttrElegancyPointer.HasValue)
						AttrElegancyPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
					return AttrElegancyPointer.Value;
				}
			}
            private int? AttrRomancePointer;
			public int AttrRomance
            {
				get {
					if (!AttrRomancePointer.HasValue)
						AttrRomancePointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
					return AttrRomancePointer.Value;
				}
			}
            private int? AttrDarkTonePointer;
			public int AttrDarkTone
            {
				get {
					if (!AttrDarkTonePointer.HasValue)
						AttrDarkTonePointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
					return AttrDarkTonePointer.Value;
				}
			}
            private int? IsSharePointer;
			public int IsShare
            {
				get {
					// Column 16, the last column read; like columns 7 to 15, it is read as an int.
					if (!IsSharePointer.HasValue)
						IsSharePointer = RowDataProxy.GetValueInt(RowDataPtr, 16);
					return IsSharePointer.Value;
				}
			}
        }
    }
}
