/*
 * Maps a twelve-column table of content entries, keyed by the integer ContentID, onto lazily
 * loaded RowData properties. Columns come in three kinds: integers cached in nullable fields,
 * display texts stored as unsigned string-pool ids and resolved through StringPoolManager, and
 * image atlas and icon names read as plain strings. The shared instance holds an array of wrappers
 * that is sized on the first indexed access and filled per row on demand. GetByContentID asks the
 * native table for a row position and hands it to the bounds-checked indexers. OnClear discards
 * the wrapper array so that it is rebuilt later.
 */
using MoonCommonLib;

//TableName:GuildContentTable
// ContentID公会模块下内容存储表
// ContentOfTab所属页签
// ContentSort排序
// ContentName名称
// ContentLevText开启等级描述
// ContentTimeText开启时间描述
// ButtonTextType按钮文本类型
// TextualDescription文本描述
// PicAtlas图片地址
// PicIcon图片名
// IsOpen是否开启
// TipsContent提示
namespace ZalnoRel
{
    public class GuildContentTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// The single instance is created when the type is first initialised and is returned by the
        /// singleton property.
        /// </summary>
        private static readonly GuildContentTableEditor
            _singleton = new GuildContentTableEditor(); //单例类

        public class RowData
        {
            /// <summary>
            /// Nullable int fields let a legitimate 0 in a column be cached. The string fields
            /// treat null as unread, so a column whose read yields null is fetched again on each
            /// access.
            /// </summary>
            private int? ContentIDPointer;
            private int? ContentOfTabPointer;
            private int? ContentSortPointer;
            private string ContentNamePointer;
            private string ContentLevTextPointer;
            private string ContentTimeTextPointer;
            private int? ButtonTextTypePointer;
            private string TextualDescriptionPointer;
            private string PicAtlasPointer;
            private string PicIconPointer;
            private int? IsOpenPointer;
            private string TipsContentPointer;
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Each wrapper fetches its native row handle once and keeps it for all later column
            /// reads.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //// 公会模块下内容存储表
            public int ContentID
            {
                get
                {
                    if (!ContentIDPointer.HasValue)
                    {
                        // Column indexes are fixed by position, 0 through 11, in the order the
                        // properties are declared.
                        ContentIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }

                    return ContentIDPointer.Value;
                }
            }

            //// 所属页签
            public int ContentOfTab
            {
                get
                {
                    if (!ContentOfTabPointer.HasValue)
                    {
                        ContentOfTabPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    }

                    return ContentOfTabPointer.Value;
                }
            }

            //// 排序
            public int ContentSort
            {
                get
                {
                    if (!ContentSortPointer.HasValue)
                    {
                        ContentSortPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    }

                    return ContentSortPointer.Value;
                }
            }

            //// 名称
            public string ContentName
            {
                get
                {
                    if (ContentNamePointer == null)
                    {
                        // Column 3 stores a string-pool id, and the resolved text, not the id, is
                        // what gets cached.
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3u);
                        ContentNamePointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return ContentNamePointer;
                }
            }

            //// 开启等级描述
            public string ContentLevText
            {
                get
                {
                    if (ContentLevTextPointer == null)
                    {
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 4u);
                        ContentLevTextPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return ContentLevTextPointer;
                }
            }

            //// 开启时间描述
            public string ContentTimeText
            {
                get
                {
                    if (ContentTimeTextPointer == null)
                    {
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5u);
                        ContentTimeTextPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return ContentTimeTextPointer;
                }
            }

            //// 按钮文本类型
            public int ButtonTextType
            {
                get
                {
                    // ButtonTextType is returned as a raw integer, and this class gives it no
                    // further meaning.
                    if (!ButtonTextTypePointer.HasValue)
                    {
                        ButtonTextTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6u);
                    }

                    return ButtonTextTypePointer.Value;
                }
            }

            //// 文本描述
            public string TextualDescription
            {
                get
                {
                    if (TextualDescriptionPointer == null)
                    {
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7u);
                        TextualDescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return TextualDescriptionPointer;
                }
            }

            //// 图片地址
            public string PicAtlas
            {
                get
                {
                    if (PicAtlasPointer == null)
                    {
                        // The picture atlas and icon name, in columns 8 and 9, are stored as
                        // literal strings and need no pool lookup.
                        PicAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8u);
                    }

                    return PicAtlasPointer;
                }
            }

            //// 图片名
            public string PicIcon
            {
                get
                {
                    if (PicIconPointer == null)
                    {
                        PicIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9u);
                    }

                    return PicIconPointer;
                }
            }

            //// 是否开启
            public int IsOpen
            {
                get
                {
                    if (!IsOpenPointer.HasValue)
                    {
                        // Kept as an int rather than a bool, so whatever integer column 10 holds
                        // is returned unchanged.
                        IsOpenPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10u);
                    }

                    return IsOpenPointer.Value;
                }
            }

            //// 提示
            public string TipsContent
            {
                get
                {
                    if (TipsContentPointer == null)
                    {
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 11u);
                        TipsContentPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return TipsContentPointer;
                }
            }
        }

        #region Template Func

        public static GuildContentTableEditor singleton
        {
            get { return _singleton; }
        }

        private RowData[] _rows;

        /// <summary>
        /// Returns early if the array already exists, so a second call cannot discard wrappers that
        /// were already built.
        /// </summary>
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
                // Only non-negative values are cast. Otherwise -3 would turn into 4294967293 and
                // fail the size check with a misleading log.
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
                // The size check comes before allocation, so an out-of-range read on a fresh
                // instance logs and returns null without creating the array.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // The wrapper for a slot is built once, and later reads of the same position
                    // return that object with its cached columns.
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
                    "GuildContentTable";
            }
        }

        public override void OnClear()
        {
            // Resetting the cache here means the next indexed read reallocates using the Size
            // current at that moment.
            _rows = null;
            base.OnClear();
        }
        #endregion

        #region Access Function
        //desc:  通过主键ContentID来访问Table中的行
        //Result:  Key数据存在，则返回该项;否则返回null
        public RowData GetByContentID(int key)
        {
            // An empty table answers null immediately, without calling the native lookup.
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position from GetRowIDByINT stands for a key that is not in the table.
            if ( pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
        #endregion
    }
}
