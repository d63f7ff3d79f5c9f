/*
 * Exposes the rows of the ElementAttr data through one shared instance, found by position or by
 * the integer AttrId key in column 0 via GetByAttrId. The indexers build the row cache on first
 * use and wrap each row in a RowData once. Each RowData getter reads its column on first use and
 * caches it. Three text columns hold string-pool indexes that StringPoolManager resolves, while
 * Colour is read as a plain string. OnClear drops the row cache so the next read rebuilds it.
 */
using ROGameLibs;
using MoonCommonLib;
using MUnityLib;

namespace ZalnoRel
{
    // <summary>
    /// 元素属性表
    /// </summary>
    public class ElementAttr : IMCppTable
    {
        public static ElementAttr singleton
        {
            get
            {
                return _singleton;
            }
        }
        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are logged and give null instead of wrapping to a large uint.
                if (idx >= 0)
                {

                    return this[(uint)idx];
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {


                    if (null == _rows)
                    {
                        InitRows();
                    }

                    // Example: with Size 5, reading index 4 twice creates one RowData and returns
                    // that same object both times.
                    if (null == _rows[idx])
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get { return "ElementAttr"; }
        }

        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            // The table is loaded on demand only when the game is not in running mode and the
            // table is not loaded yet; otherwise Size is taken as it stands.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint   size =  Size;

            _rows = new RowData[size];
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByAttrId( int  key)
        {
            // An empty table short-circuits to null.
            if (Size == 0)
            {
                return null;
            }
            var rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row number from the key lookup means no row has that AttrId.
            return rowID >= 0 ? this[rowID] : null;
        }


        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum                             = 0;

            public RowData(uint   rowNum,TableData tableDataPtr)
            {
                _rowNum    = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? AttrIdPointer                            = null;
            /// <summary>
            /// 元素修正id
            /// </summary>
            public int AttrId
            {
                get
                {
                    // Out-of-range row numbers are only logged; the read continues.
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("AttrId out of index, rowNum={0}", _rowNum); }
                    if (null == AttrIdPointer)       AttrIdPointer= RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return AttrIdPointer.Value;

                }
            }
            private string TextPointer                        = null;
            /// <summary>
            /// 元素修整名字详情
            /// </summary>
            public string Text
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum); }
                    if (null == TextPointer)
                        {
                            // Column 1 stores a uint index into the string pool, not the text
                            // itself.
                            uint valueUInt  = RowDataProxy.GetValueUInt(RowDataPtr,1);
                            TextPointer = MSingleton<StringPoolManager>.singleton.GetString(valueUInt);
                        }

                    return TextPointer;

                }
            }
            private string ColourPointer                      = null;
            /// <summary>
            /// 名字颜色
            /// </summary>
            public string Colour
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("Colour out of index, rowNum={0}", _rowNum); }
                    // Column 2 is read directly as a string, with no pool lookup.
                    if (null == ColourPointer)       ColourPointer= RowDataProxy.GetValueString(RowDataPtr, 2);
                    return ColourPointer;

                }
            }
            private string ColourTextPointer                  = null;
            /// <summary>
            /// 增益数值字体颜色
            /// </summary>
            public string ColourText
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("ColourText out of index, rowNum={0}", _rowNum); }
                    if (null == ColourTextPointer)
                        {
                            // Columns 3 and 4 follow the same pooled-string pattern as Text, and
                            // each is cached separately.
                            uint valueUInt       = RowDataProxy.GetValueUInt(RowDataPtr,3);
                            ColourTextPointer = MSingleton<StringPoolManager>.singleton.GetString(valueUInt);
                        }

                    return ColourTextPointer;

                }
            }
            private string ColourTextDefencePointer           = null;
            /// <summary>
            /// 减益数值字体颜色
            /// </summary>
            public string ColourTextDefence
            {
                get
                {
                    if (singleton.Size <= _rowNum) { MDebug.singleton.AddErrorLogF("ColourTextDefence out of index, rowNum={0}", _rowNum); }
                    if (null == ColourTextDefencePointer)
                        {
                            uint valueUInt               = RowDataProxy.GetValueUInt(RowDataPtr,4);
                            ColourTextDefencePointer = MSingleton<StringPoolManager>.singleton.GetString(valueUInt);
                        }

                    return ColourTextDefencePointer;

                }
            }

        }

        private RowData[] _rows = null;

        public ElementAttr()
        {
        }

        static readonly ElementAttr _singleton = new ElementAttr();

    }
}
