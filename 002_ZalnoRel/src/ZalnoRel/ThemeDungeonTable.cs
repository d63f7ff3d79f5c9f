/*
 * Gives typed, lazily cached access to the rows of a native table that mixes int ids, levels, a
 * bool flag, inline strings and texts stored as string pool offsets. Callers go through the
 * singleton and fetch rows by position, or by ThemeDungeonID through the native int key lookup.
 * Each RowData reads a column only on first access and keeps it. Inline string columns are read
 * directly, while the text columns hold offsets resolved through the StringPoolManager. OnClear
 * drops the cached wrappers so later lookups build new ones.
 */
namespace ZalnoRel
{
    using ROGameLibs;
    using MoonCommonLib;
    
    public class ThemeDungeonTable : IMCppTable
    {
        /// <summary>
        /// Wraps one native row. Every field stays null or without a value until its property is
        /// first read, then holds the column value for the life of the wrapper.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            private int? ThemeDungeonIDPointer;
            private string ThemeNamePointer = null;
            private int? TeamTargetIDPointer;
            private int? ChapterLevelPointer;
            private string ScenePicPointer = null;
            private string ChapterContentPointer = null;
            private string SortChapterTextPointer = null;
            private string LeaderDescPointer = null;
            private string LeaderNamePointer = null;
            private string PaintingPointer = null;
            private string LeaderFeatureDescPointer = null;
            private string LeaderFileDescPointer = null;
            private int? StoryDungeonIDPointer;
            private int? NormalDungeonIDPointer;
            private int? HardDungeonIDPointer;
            private int? ServerLvPointer;
            private bool? IsRemovePointer;
            private int? LeaderIDPointer;
     
            /// <summary>
            /// Fetches the native row handle once for the given row number, and all later column
            /// reads go through this handle.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int ThemeDungeonID
            {
                get
                {
                // Each getter logs when its row index is not below the table Size but still reads
                // the column. The log does not stop the read.
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ThemeDungeonID out of index, rowNum={0}", _rowNum);
                }
                    // Column 0 is read as an int. HasValue, not a zero check, decides whether to
                    // read, so a stored 0 is cached too.
                    if (!ThemeDungeonIDPointer.HasValue)ThemeDungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return ThemeDungeonIDPointer.Value;
                }
            }
            public string ThemeName
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ThemeName out of index, rowNum={0}", _rowNum);
                }
                    // ThemeName is stored as a uint offset in column 1. The text comes from the
                    // StringPoolManager and is fetched once.
                    if (ThemeNamePointer == null)
                    {
                        uint ThemeNameOffset = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ThemeNamePointer = MSingleton<StringPoolManager>.singleton.GetString(ThemeNameOffset);
                    }
                    return ThemeNamePointer;
                }
            }
            public int TeamTargetID
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("TeamTargetID out of index, rowNum={0}", _rowNum);
                }
                    // Column indexes follow the table's column positions, not the property order.
                    // This getter reads column 3, and no property here reads column 2.
                    if (!TeamTargetIDPointer.HasValue)TeamTargetIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return TeamTargetIDPointer.Value;
                }
            }
            public int ChapterLevel
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ChapterLevel out of index, rowNum={0}", _rowNum);
                }
                    if (!ChapterLevelPointer.HasValue)ChapterLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return ChapterLevelPointer.Value;
                }
            }
            public string ScenePic
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ScenePic out of index, rowNum={0}", _rowNum);
                }
                    // ScenePic is an inline string in column 5 and is read directly, unlike the
                    // pooled texts. A null read is not cached.
                    if (ScenePicPointer == null)ScenePicPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                    return ScenePicPointer;
                }
            }
            public string ChapterContent
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ChapterContent out of index, rowNum={0}", _rowNum);
                }
                    // Columns 6 to 9, 11 and 12 all use this two-step pattern: read a uint offset,
                    // then look up the string in the pool.
                    if (ChapterContentPointer == null)
                    {
                        uint ChapterContentOffset = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6);
                        ChapterContentPointer = MSingleton<StringPoolManager>.singleton.GetString(ChapterContentOffset);
                    }
                    return ChapterContentPointer;
                }
            }
            public string SortChapterText
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SortChapterText out of index, rowNum={0}", _rowNum);
                }
                    if (SortChapterTextPointer == null)
                    {
                        uint SortChapterTextOffset = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7);
                        SortChapterTextPointer = MSingleton<StringPoolManager>.singleton.GetString(SortChapterTextOffset);
                    }
                    return SortChapterTextPointer;
                }
            }
            public string LeaderDesc
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LeaderDesc out of index, rowNum={0}", _rowNum);
                }
                    if (LeaderDescPointer == null)
                    {
                        uint LeaderDescOffset = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 8);
                        LeaderDescPointer = MSingleton<StringPoolManager>.singleton.GetString(LeaderDescOffset);
                    }
                    return LeaderDescPointer;
                }
            }
            public string LeaderName
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LeaderName out of index, rowNum={0}", _rowNum);
                }
                    if (LeaderNamePointer == null)
                    {
                        uint LeaderNameOffset = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 9);
                        LeaderNamePointer = MSingleton<StringPoolManager>.singleton.GetString(LeaderNameOffset);
                    }
                    return LeaderNamePointer;
                }
            }
            public string Painting
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Painting out of index, rowNum={0}", _rowNum);
                }
                    // Column 10 is read inline like ScenePic, not through the string pool.
                    if (PaintingPointer == null)PaintingPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 10);
                    return PaintingPointer;
                }
            }
            public string LeaderFeatureDesc
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LeaderFeatureDesc out of index, rowNum={0}", _rowNum);
                }
                    if (LeaderFeatureDescPointer == null)
                    {
                        uint LeaderFeatureDescOffset = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 11);
                        LeaderFeatureDescPointer = MSingleton<StringPoolManager>.singleton.GetString(LeaderFeatureDescOffset);
                    }
                    return LeaderFeatureDescPointer;
                }
            }
            public string LeaderFileDesc
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LeaderFileDesc out of index, rowNum={0}", _rowNum);
                }
                    if (LeaderFileDescPointer == null)
                    {
                        uint LeaderFileDescOffset = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 12);
                        LeaderFileDescPointer = MSingleton<StringPoolManager>.singleton.GetString(LeaderFileDescOffset);
                    }
                    return LeaderFileDescPointer;
                }
            }
            public int StoryDungeonID
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("StoryDungeonID out of index, rowNum={0}", _rowNum);
                }
                    // Columns 13 to 15 hold three separate int ids, each cached on its own, so
                    // reading one does not read the others.
                    if (!StoryDungeonIDPointer.HasValue)StoryDungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13);
                    return StoryDungeonIDPointer.Value;
                }
            }
            public int NormalDungeonID
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("NormalDungeonID out of index, rowNum={0}", _rowNum);
                }
                    if (!NormalDungeonIDPointer.HasValue)NormalDungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14);
                    return NormalDungeonIDPointer.Value;
                }
            }
            public int HardDungeonID
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("HardDungeonID out of index, rowNum={0}", _rowNum);
                }
                    if (!HardDungeonIDPointer.HasValue)HardDungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15);
                    return HardDungeonIDPointer.Value;
                }
            }
            public int ServerLv
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ServerLv out of index, rowNum={0}", _rowNum);
                }
                    if (!ServerLvPointer.HasValue)ServerLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
                    return ServerLvPointer.Value;
                }
            }
            public bool IsRemove
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("IsRemove out of index, rowNum={0}", _rowNum);
                }
                    // Column 17 is read with GetValueBool. The nullable bool distinguishes a
                    // cached false from a value not yet read.
                    if (!IsRemovePointer.HasValue)IsRemovePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 17);
                    return IsRemovePointer.Value;
                }
            }
            public int LeaderID
            {
                get
                {
                if(ThemeDungeonTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LeaderID out of index, rowNum={0}", _rowNum);
                }
                    // Column 18 is the last column that any property here reads.
                    if (!LeaderIDPointer.HasValue)LeaderIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 18);
                    return LeaderIDPointer.Value;
                }
            }
        }
        
        
        public static ThemeDungeonTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private RowData[] _rows = null;

        /// <summary>
        /// Lazily builds the row slot array. Outside game running mode it first reads the file
        /// named by FileName if the table is not loaded; in game running mode no load is attempted
        /// here. The array length is Size after that step, and each slot starts null.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
                return;
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint rowNum = this.Size;
            _rows = new RowData[rowNum];
        }
        /// <summary>
        /// Negative indexes log and return null. Others are passed on unchanged to the uint
        /// indexer, e.g. -1 logs, while 5 becomes 5u.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }
        
        public RowData this[uint idx]
        {
            get
            {
                // The bounds check happens first: with Size 10, indexes 0 to 9 pass, and 10 logs
                // and returns null.
                if(idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }
                
                // The array is allocated on the first access that passes the bounds check.
                if(_rows == null)
                {
                    InitRows();
                }
                
                // The wrapper for each index is made once and reused, so properties already read
                // on it stay cached across lookups.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// This is the name passed to ReadFile when InitRows loads the table outside game running
        /// mode.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "ThemeDungeonTable";
            }
        }
        
        /// <summary>
        /// Releases every cached wrapper, then lets the base class clear its own state. Wrappers
        /// already held by callers are not touched.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Created at type initialization and returned by singleton, so all static access shares
        /// this one instance.
        /// </summary>
        private static readonly ThemeDungeonTable _singleton = new ThemeDungeonTable();
        
        public RowData GetByThemeDungeonID(int key)
        {
            // An empty table returns null before the native lookup.
            if(this.Size == 0)return default(RowData);
            // The native lookup maps an id to a row index or a negative number. For example, a
            // result of 2 returns this[2], and -1 returns null.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr,key);
            if (idx >= 0)
            {
                return this[idx];
            }

            return default(RowData);
        }
        
    }
}
