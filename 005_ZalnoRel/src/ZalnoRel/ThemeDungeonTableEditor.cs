/*
 * Serves ThemeDungeonTable rows through one shared instance, by row number or by integer key via
 * GetByThemeDungeonID. Row wrappers are created on first request and cached in an array that
 * OnClear clears. Each RowData reads its eighteen columns lazily. Integer values are read
 * directly, eight texts are string-pool ids resolved through StringPoolManager, ScenePic and
 * Painting are direct strings, and IsRemove is a boolean. The property order below does not follow
 * the column order, so each getter's column number is what ties it to the table layout.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    ///  
    ///  代码自动生成，修改无效
    /// </summary>
    public class ThemeDungeonTableEditor : IMCppEditorTable
	{
        private static readonly ThemeDungeonTableEditor _singleton = new ThemeDungeonTableEditor();
        public static ThemeDungeonTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        #region Table_base

        /// <summary>
        /// Holds at most one RowData per row; slots stay null until their row is read.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Sized once from Size; later calls return early while the array exists, so a changed row
        /// count is only picked up after OnClear sets the array to null.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indices are stopped here, since the uint cast below would otherwise wrap them
        /// past any real row count.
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

        /// <summary>
        /// With Size 20, index 19 returns the last row's wrapper, creating it on first use. Index
        /// 20 logs "ThemeDungeonTable get idx[20] &gt;= size[20]" and returns null.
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

                if (_rows == null) InitRows();
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }
        
        public override string FileName
        {
            get { return "ThemeDungeonTable";}
        }

        /// <summary>
        /// Dropping the array discards every wrapper and the column values they cached, so reads
        /// after a clear go back to the native table.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion Table_base

        /// <summary>
        /// The key is matched by the native lookup. A found row id flows through the int indexer,
        /// which also checks it against Size.
        /// </summary>
        public RowData GetByThemeDungeonID(int key)
        {
            if (this.Size == 0) return null;
            int rowId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId >= 0)
            {
                return this[rowId];
            }
            return null;
        }

        public class RowData
        {
            /// <summary>
            /// Handle to the native row, fetched in the constructor; every getter reads its column
            /// through it.
            /// </summary>
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            public RowData(uint rowNum,TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
            }


	        /// <summary>
	        /// Reads column 0. StoryDungeonID and NormalDungeonID, declared further down, sit in
	        /// columns 1 and 2, between this column and ThemeName in column 3.
	        /// </summary>
	        private int? ThemeDungeonIDPointer = null;
            public int ThemeDungeonID
            {
                get
                {
                    if (ThemeDungeonIDPointer == null)
                    {
                        ThemeDungeonIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return ThemeDungeonIDPointer.Value;
                }
            }
	        /// <summary>
	        /// Text columns like this one store a string-pool id as a uint, which StringPoolManager
	        /// turns into the string on first read. A null result is not cached, so the lookup
	        /// repeats on the next read.
	        /// </summary>
	        private string ThemeNamePointer = null;
            public string ThemeName
            {
                get
                {
                    if (ThemeNamePointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,3);
                        ThemeNamePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return ThemeNamePointer;
                }
            }
	        private string ChapterNamePointer = null;
            public string ChapterName
            {
                get
                {
                    if (ChapterNamePointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,5);
                        ChapterNamePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return ChapterNamePointer;
                }
            }
	        private int? TeamTargetIDPointer = null;
            public int TeamTargetID
            {
                get
                {
                    if (TeamTargetIDPointer == null)
                    {
                        TeamTargetIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return TeamTargetIDPointer.Value;
                }
            }
	        private int? ChapterLevelPointer = null;
            public int ChapterLevel
            {
                get
                {
                    if (ChapterLevelPointer == null)
                    {
                        ChapterLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return ChapterLevelPointer.Value;
                }
            }
	        /// <summary>
	        /// Read directly as a string, not through the string pool, unlike the neighbouring text
	        /// columns.
	        /// </summary>
	        private string ScenePicPointer = null;
            public string ScenePic
            {
                get
                {
                    if (ScenePicPointer == null)
                    {
                        ScenePicPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return ScenePicPointer;
                }
            }
	        /// <summary>
	        /// ChapterContent and SortChapterText use columns 12 and 13, while LeaderDesc and
	        /// LeaderName below use 9 and 10; the getters are not in column order.
	        /// </summary>
	        private string ChapterContentPointer = null;
            public string ChapterContent
            {
                get
                {
                    if (ChapterContentPointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,12);
                        ChapterContentPointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return ChapterContentPointer;
                }
            }
	        private string SortChapterTextPointer = null;
            public string SortChapterText
            {
                get
                {
                    if (SortChapterTextPointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,13);
                        SortChapterTextPointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return SortChapterTextPointer;
                }
            }
	        private string LeaderDescPointer = null;
            public string LeaderDesc
            {
                get
                {
                    if (LeaderDescPointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,9);
                        LeaderDescPointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return LeaderDescPointer;
                }
            }
	        private string LeaderNamePointer = null;
            public string LeaderName
            {
                get
                {
                    if (LeaderNamePointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,10);
                        LeaderNamePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return LeaderNamePointer;
                }
            }
	        /// <summary>
	        /// Column 14, read as a direct string like ScenePic.
	        /// </summary>
	        private string PaintingPointer = null;
            public string Painting
            {
                get
                {
                    if (PaintingPointer == null)
                    {
                        PaintingPointer = RowDataProxy.GetValueString(RowDataPtr, 14);
                    }
                    return PaintingPointer;
                }
            }
	        private string LeaderFeatureDescPointer = null;
            public string LeaderFeatureDesc
            {
                get
                {
                    if (LeaderFeatureDescPointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,15);
                        LeaderFeatureDescPointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return LeaderFeatureDescPointer;
                }
            }
	        private string LeaderFileDescPointer = null;
            public string LeaderFileDesc
            {
                get
                {
                    if (LeaderFileDescPointer == null)
                    {
                        uint strId = RowDataProxy.GetValueUInt(RowDataPtr,16);
                        LeaderFileDescPointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return LeaderFileDescPointer;
                }
            }
	        /// <summary>
	        /// The three dungeon ids use columns 1, 2 and 4; column 3 between them is the pooled
	        /// ThemeName.
	        /// </summary>
	        private int? StoryDungeonIDPointer = null;
            public int StoryDungeonID
            {
                get
                {
                    if (StoryDungeonIDPointer == null)
                    {
                        StoryDungeonIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return StoryDungeonIDPointer.Value;
                }
            }
	        private int? NormalDungeonIDPointer = null;
            public int NormalDungeonID
            {
                get
                {
                    if (NormalDungeonIDPointer == null)
                    {
                        NormalDungeonIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return NormalDungeonIDPointer.Value;
                }
            }
	        private int? HardDungeonIDPointer = null;
            public int HardDungeonID
            {
                get
                {
                    if (HardDungeonIDPointer == null)
                    {
                        HardDungeonIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return HardDungeonIDPointer.Value;
                }
            }
	        /// <summary>
	        /// Column 11 sits between LeaderName (10) and ChapterContent (12).
	        /// </summary>
	        private int? ServerLvPointer = null;
            public int ServerLv
            {
                get
                {
                    if (ServerLvPointer == null)
                    {
                        ServerLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }
                    return ServerLvPointer.Value;
                }
            }
	        /// <summary>
	        /// The only boolean column, number 17, is cached in a bool? so that false can be told
	        /// apart from not yet read.
	        /// </summary>
	        private bool? IsRemovePointer = null;
            public bool IsRemove
            {
                get
                {
                    if (IsRemovePointer == null)
                    {
                        IsRemovePointer = RowDataProxy.GetValueBool(RowDataPtr, 17);
                    }
                    return IsRemovePointer.Value;
                }
            }
        }
	}
}
