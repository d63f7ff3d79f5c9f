/*
 * Provides read-only access to a four-column crystal table keyed by the integer CrystalId, whose
 * name, icon atlas and icon name columns are all read as plain strings. A shared instance
 * allocates a RowData array on first indexed use and builds each wrapper when its row is first
 * asked for. Each wrapper reads a column only once it is first needed. GetByCrystalId turns a key
 * into a position through the native lookup, and OnClear discards the wrappers.
 */
using MoonCommonLib;

//TableName:GuildCrystalTable
// CrystalId晶体Id
// CrystalName晶体名字
// CrystalIconAltas晶体图集
// CrystalIconName晶体图标
namespace ZalnoRel
{
    public class GuildCrystalTableEditor : IMCppEditorTable
    {
        private static readonly GuildCrystalTableEditor
            _singleton = new GuildCrystalTableEditor(); //单例类

        public class RowData
        {
            /// <summary>
            /// CrystalId is cached in a nullable so that a 0 id is still recorded as loaded, while
            /// the three string caches use null to mean unread.
            /// </summary>
            private int? CrystalIdPointer;
            private string CrystalNamePointer;
            private string CrystalIconAltasPointer;
            private string CrystalIconNamePointer;
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// The row handle is taken once per wrapper and reused by every column read.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //// 晶体Id
            public int CrystalId
            {
                get
                {
                    if (!CrystalIdPointer.HasValue)
                    {
                        CrystalIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }

                    return CrystalIdPointer.Value;
                }
            }

            //// 晶体名字
            public string CrystalName
            {
                get
                {
                    if (CrystalNamePointer == null)
                    {
                        // Column 1 is read directly as a string, not resolved through a
                        // string-pool id.
                        CrystalNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1u);
                    }

                    return CrystalNamePointer;
                }
            }

            //// 晶体图集
            public string CrystalIconAltas
            {
                get
                {
                    if (CrystalIconAltasPointer == null)
                    {
                        CrystalIconAltasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2u);
                    }

                    return CrystalIconAltasPointer;
                }
            }

            //// 晶体图标
            public string CrystalIconName
            {
                get
                {
                    if (CrystalIconNamePointer == null)
                    {
                        CrystalIconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3u);
                    }

                    return CrystalIconNamePointer;
                }
            }
        }

        #region Template Func

        public static GuildCrystalTableEditor singleton
        {
            get { return _singleton; }
        }

        private RowData[] _rows;

        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint totalCount = Size;

            _rows = new RowData[totalCount];
        }


        //通过RowData[int idx]，来访问数据文件中的数据。
        public RowData this[int idx]
        {
            get
            {
                // Rejecting negatives before the cast avoids -1 turning into 4294967295.
                if (idx >= 0)
                {
                    return this[(uint) idx];
                }

                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        //通过RowData[uint idx]，来访问数据文件中的数据。
        public RowData this[uint idx]
        {
            get
            {
                // Positions at or beyond Size, such as 4 in a four-row table, are logged and yield
                // null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Each slot is built on first request, so only rows that are actually read get
                    // a wrapper.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }

                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return
                    "GuildCrystalTable";
            }
        }

        public override void OnClear()
        {
            // The next indexed read will call InitRows again and size the array from the Size
            // current at that moment.
            _rows = null;
            base.OnClear();
        }
        #endregion

        #region Access Function
        //desc:  通过主键CrystalId来访问Table中的行
        //Result:  Key数据存在，则返回该项;否则返回null
        public RowData GetByCrystalId(int key)
        {
            // An empty table returns null before the native lookup is called.
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position signals a missing key.
            if ( pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
        #endregion
    }
}
