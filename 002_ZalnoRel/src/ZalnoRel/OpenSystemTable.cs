/*
 * Gives shared, row-by-row access to the OpenSystemTable data held natively through the IMCppTable
 * base. A row is reached by row number through the two indexers, or by key through GetById, which
 * asks the native side for the row number and then goes through the same indexers. The uint
 * indexer allocates the row cache on first use and creates each RowData wrapper only when its row
 * is first requested. Every RowData property fetches its own column from the native row handle at
 * a fixed ordinal, converts it once and keeps the result. OnClear drops the cache so later reads
 * build fresh wrappers.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class OpenSystemTable : IMCppTable
    {
        /// <summary>
        /// Built during static initialization; every caller shares this instance and therefore one
        /// row cache.
        /// </summary>
        static readonly OpenSystemTable _singleton = new OpenSystemTable();
        public static OpenSystemTable singleton
        {
            get { return _singleton; }
        }



        /// <summary>
        /// Stays null until the first in-range indexer read; InitRows then gives it one empty slot
        /// per row, and OnClear sets it back to null.
        /// </summary>
        RowData[] _rows = null;
        void InitRows()
        {
            //当前游戏正常运行, 则提前加载表会影响初始界面加载速度. 如果测试或者分析工具, 则要提前加载
            if (null != _rows)
            {
                return;
            }
            // The file is read here only outside running mode and only if the base reports it
            // unloaded; in running mode the table must already be loaded for Size and the native
            // data to be usable.
            if (!MGameContext.singleton.IsGameRunningMode)
            {
                if (!IsLoaded)
                {
                    MCppTableLoader.singleton.ReadFile(FileName, true);
                }
            }

            uint size = Size;
            // No RowData is built here; every slot starts null and is filled on demand by the uint
            // indexer.
            _rows = new RowData[size];
        }


        /// <summary>
        /// Wraps one native row. Each property reads one column by a fixed ordinal from 0 to 37, so
        /// the column order of the loaded data has to match these ordinals or every later column
        /// shifts.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native row handle fetched once in the constructor; every column getter reads through
            /// it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Used only by the range checks at the top of each getter.
            /// </summary>
            uint _rowNum = 0;



            int? IdPointer;
            public int Id
            {
                get
                {
                    // The range check compares with the current Size and only logs on failure; the
                    // native read below still runs and its result is cached.
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    // The nullable field separates unread from read, so a stored 0 is still cached
                    // and the native getter is called at most once per wrapper.
                    if (!IdPointer.HasValue)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }

            }
            string TitlePointer;
            public string Title
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Title out of index, rowNum={0}", _rowNum);
                    }
                    // Unlike the other text columns, column 1 holds a numeric string id, not the
                    // text itself.
                    if (null == TitlePointer)
                    {
                        UInt32 stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        // The id is resolved through the shared string pool; if the pool gives
                        // null, nothing is kept and the next read looks it up again.
                        TitlePointer = StringPoolManager.singleton.GetString(stringId);
                    }
                    return TitlePointer;
                }

            }
            int[] TypeTabPointer;
            public int[] TypeTab
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TypeTab out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is an int vector: the returned handle is wrapped in IntVector and
                    // copied into a managed array that every later read returns, so writes into it
                    // are seen by all readers of this row.
                    if (null == TypeTabPointer)
                        TypeTabPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                    return TypeTabPointer;
                }

            }
            int? SystemPlacePointer;
            public int SystemPlace
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SystemPlace out of index, rowNum={0}", _rowNum);
                    }
                    // Columns 3, 4 and 5 follow the plain int path: GetValueInt at the ordinal,
                    // cached in an int? field.
                    if (!SystemPlacePointer.HasValue)
                        SystemPlacePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return SystemPlacePointer.Value;
                }

            }
            int? SortIDPointer;
            public int SortID
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
                    }
                    if (!SortIDPointer.HasValue)
                        SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return SortIDPointer.Value;
                }

            }
            int? ParentIDPointer;
            public int ParentID
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ParentID out of index, rowNum={0}", _rowNum);
                    }
                    if (!ParentIDPointer.HasValue)
                        ParentIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return ParentIDPointer.Value;
                }

            }
            string SystemAtlasPointer;
            public string SystemAtlas
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SystemAtlas out of index, rowNum={0}", _rowNum);
                    }
                    // Text columns are cached by reference with a null check, so a null from
                    // GetValueString is not kept and each access asks the native row again.
                    if (null == SystemAtlasPointer)
                        SystemAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
                    return SystemAtlasPointer;
                }

            }
            string SystemIconPointer;
            public string SystemIcon
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SystemIcon out of index, rowNum={0}", _rowNum);
                    }
                    if (null == SystemIconPointer)
                        SystemIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7);
                    return SystemIconPointer;
                }

            }
            string SystembuttonPointer;
            public string Systembutton
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Systembutton out of index, rowNum={0}", _rowNum);
                    }
                    if (null == SystembuttonPointer)
                        SystembuttonPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
                    return SystembuttonPointer;
                }

            }
            string[] FunctionOrderPointer;
            public string[] FunctionOrder
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FunctionOrder out of index, rowNum={0}", _rowNum);
                    }
                    // Column 9 is a string vector: the handle is wrapped in StringVector and
                    // converted by VectorToArray into a string array kept for later reads.
                    if (null == FunctionOrderPointer)
                        FunctionOrderPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 9)));
                    return FunctionOrderPointer;
                }

            }
            int? CanOpenFxPointer;
            public int CanOpenFx
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("CanOpenFx out of index, rowNum={0}", _rowNum);
                    }
                    // Column 10 is returned as the stored int; nothing here turns it into a bool.
                    if (!CanOpenFxPointer.HasValue)
                        CanOpenFxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return CanOpenFxPointer.Value;
                }

            }
            int? BaseLevelPointer;
            public int BaseLevel
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BaseLevel out of index, rowNum={0}", _rowNum);
                    }
                    if (!BaseLevelPointer.HasValue)
                        BaseLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
                    return BaseLevelPointer.Value;
                }

            }
            int? JobLevelPointer;
            public int JobLevel
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("JobLevel out of index, rowNum={0}", _rowNum);
                    }
                    if (!JobLevelPointer.HasValue)
                        JobLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
                    return JobLevelPointer.Value;
                }

            }
            int[] TaskIdPointer;
            /// <summary>
            /// Here TaskId is an int list from column 13, unlike the single int of the same name
            /// that OpenSkillTable reads from its column 0.
            /// </summary>
            public int[] TaskId
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TaskId out of index, rowNum={0}", _rowNum);
                    }
                    if (null == TaskIdPointer)
                        TaskIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 13)));
                    return TaskIdPointer;
                }

            }
            MoonCommonLib.MSeq<int> OpenCloseTimePointer;
            public MoonCommonLib.MSeq<int> OpenCloseTime
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("OpenCloseTime out of index, rowNum={0}", _rowNum);
                    }
                    // Column 14 is read as an int sequence and converted by SequenceToMSeq into an
                    // MSeq<int>, not into an array like the vector columns.
                    if (null == OpenCloseTimePointer)
                        OpenCloseTimePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 14)));
                    return OpenCloseTimePointer;
                }

            }
            int? ServerOpenTimePointer;
            public int ServerOpenTime
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ServerOpenTime out of index, rowNum={0}", _rowNum);
                    }
                    if (!ServerOpenTimePointer.HasValue)
                        ServerOpenTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15);
                    return ServerOpenTimePointer.Value;
                }

            }
            int? CanNoticePointer;
            public int CanNotice
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("CanNotice out of index, rowNum={0}", _rowNum);
                    }
                    // Columns 15 to 17 use the same int path; each is read on its own first
                    // access, so reading one does not load the others.
                    if (!CanNoticePointer.HasValue)
                        CanNoticePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
                    return CanNoticePointer.Value;
                }

            }
            int? NoticeBaseLevelPointer;
            public int NoticeBaseLevel
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeBaseLevel out of index, rowNum={0}", _rowNum);
                    }
                    if (!NoticeBaseLevelPointer.HasValue)
                        NoticeBaseLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
                    return NoticeBaseLevelPointer.Value;
                }

            }
            string NoticeAtlasPointer;
            public string NoticeAtlas
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeAtlas out of index, rowNum={0}", _rowNum);
                    }
                    if (null == NoticeAtlasPointer)
                        NoticeAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 18);
                    return NoticeAtlasPointer;
                }

            }
            string NoticePhotoPointer;
            public string NoticePhoto
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticePhoto out of index, rowNum={0}", _rowNum);
                    }
                    // Columns 18 and 19 are plain strings read directly with GetValueString, not
                    // through the string pool used by Title.
                    if (null == NoticePhotoPointer)
                        NoticePhotoPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 19);
                    return NoticePhotoPointer;
                }

            }
            int? NoticeRewardPointer;
            public int NoticeReward
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeReward out of index, rowNum={0}", _rowNum);
                    }
                    if (!NoticeRewardPointer.HasValue)
                        NoticeRewardPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 20);
                    return NoticeRewardPointer.Value;
                }

            }
            int? IsOpenPointer;
            public int IsOpen
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsOpen out of index, rowNum={0}", _rowNum);
                    }
                    // Column 21 is kept as the raw int; callers compare the number themselves.
                    if (!IsOpenPointer.HasValue)
                        IsOpenPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 21);
                    return IsOpenPointer.Value;
                }

            }
            uint[] ProfessionLimitPointer;
            public uint[] ProfessionLimit
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ProfessionLimit out of index, rowNum={0}", _rowNum);
                    }
                    // Column 22 is an unsigned vector, read with the UInt variants of the getter
                    // and of the vector wrapper, so the array holds uint values.
                    if (null == ProfessionLimitPointer)
                        ProfessionLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 22)));
                    return ProfessionLimitPointer;
                }

            }
            uint? LoginDaysPointer;
            public uint LoginDays
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("LoginDays out of index, rowNum={0}", _rowNum);
                    }
                    // Columns 23 and 24 are unsigned: GetValueUInt and a uint? field replace the
                    // int path.
                    if (!LoginDaysPointer.HasValue)
                        LoginDaysPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 23);
                    return LoginDaysPointer.Value;
                }

            }
            uint? AchievementLevelPointer;
            public uint AchievementLevel
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AchievementLevel out of index, rowNum={0}", _rowNum);
                    }
                    if (!AchievementLevelPointer.HasValue)
                        AchievementLevelPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 24);
                    return AchievementLevelPointer.Value;
                }

            }
            string NoticeTitlePhotoPointer;
            public string NoticeTitlePhoto
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeTitlePhoto out of index, rowNum={0}", _rowNum);
                    }
                    // Columns 25 to 27 are direct strings with the same null-check caching as the
                    // other text columns.
                    if (null == NoticeTitlePhotoPointer)
                        NoticeTitlePhotoPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 25);
                    return NoticeTitlePhotoPointer;
                }

            }
            string NoticeTitleAtlasPointer;
            public string NoticeTitleAtlas
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeTitleAtlas out of index, rowNum={0}", _rowNum);
                    }
                    if (null == NoticeTitleAtlasPointer)
                        NoticeTitleAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 26);
                    return NoticeTitleAtlasPointer;
                }

            }
            string NoticeTitleImgPointer;
            public string NoticeTitleImg
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeTitleImg out of index, rowNum={0}", _rowNum);
                    }
                    if (null == NoticeTitleImgPointer)
                        NoticeTitleImgPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 27);
                    return NoticeTitleImgPointer;
                }

            }
            string[] NpcJudgeFunctionPointer;
            public string[] NpcJudgeFunction
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NpcJudgeFunction out of index, rowNum={0}", _rowNum);
                    }
                    // Column 28 takes the same string-vector path as column 9, giving a separately
                    // cached array.
                    if (null == NpcJudgeFunctionPointer)
                        NpcJudgeFunctionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 28)));
                    return NpcJudgeFunctionPointer;
                }

            }
            int? FatherIDPointer;
            public int FatherID
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FatherID out of index, rowNum={0}", _rowNum);
                    }
                    // Columns 29 to 32 are plain ints, each cached in its own nullable field on
                    // first read.
                    if (!FatherIDPointer.HasValue)
                        FatherIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 29);
                    return FatherIDPointer.Value;
                }

            }
            int? HasSwitchPointer;
            public int HasSwitch
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HasSwitch out of index, rowNum={0}", _rowNum);
                    }
                    if (!HasSwitchPointer.HasValue)
                        HasSwitchPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 30);
                    return HasSwitchPointer.Value;
                }

            }
            int? ServerDescLvPointer;
            public int ServerDescLv
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ServerDescLv out of index, rowNum={0}", _rowNum);
                    }
                    if (!ServerDescLvPointer.HasValue)
                        ServerDescLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 31);
                    return ServerDescLvPointer.Value;
                }

            }
            int? NoticeDescLvPointer;
            public int NoticeDescLv
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeDescLv out of index, rowNum={0}", _rowNum);
                    }
                    if (!NoticeDescLvPointer.HasValue)
                        NoticeDescLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 32);
                    return NoticeDescLvPointer.Value;
                }

            }
            string NoticeDescTaskPointer;
            public string NoticeDescTask
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeDescTask out of index, rowNum={0}", _rowNum);
                    }
                    // Columns 33 to 36 are direct strings, each fetched from the native row on
                    // first read.
                    if (null == NoticeDescTaskPointer)
                        NoticeDescTaskPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 33);
                    return NoticeDescTaskPointer;
                }

            }
            string NoticeDescTask2Pointer;
            public string NoticeDescTask2
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeDescTask2 out of index, rowNum={0}", _rowNum);
                    }
                    if (null == NoticeDescTask2Pointer)
                        NoticeDescTask2Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 34);
                    return NoticeDescTask2Pointer;
                }

            }
            string NoticeTitleText1Pointer;
            public string NoticeTitleText1
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeTitleText1 out of index, rowNum={0}", _rowNum);
                    }
                    if (null == NoticeTitleText1Pointer)
                        NoticeTitleText1Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 35);
                    return NoticeTitleText1Pointer;
                }

            }
            string NoticeTitleText2Pointer;
            public string NoticeTitleText2
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("NoticeTitleText2 out of index, rowNum={0}", _rowNum);
                    }
                    if (null == NoticeTitleText2Pointer)
                        NoticeTitleText2Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 36);
                    return NoticeTitleText2Pointer;
                }

            }
            int? FunctionPreviewOpenPointer;
            public int FunctionPreviewOpen
            {
                get
                {
                    if (OpenSystemTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FunctionPreviewOpen out of index, rowNum={0}", _rowNum);
                    }
                    // Column 37 is the last ordinal this wrapper reads; further columns in the
                    // data are not exposed here.
                    if (!FunctionPreviewOpenPointer.HasValue)
                        FunctionPreviewOpenPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 37);
                    return FunctionPreviewOpenPointer.Value;
                }

            }


            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // Only the row handle is fetched here; no column is read until its property is
                // used.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }



        public RowData this[int idx]
        {
            get
            {
                // Negative indices are logged and give null; others are cast and passed on, e.g. 7
                // becomes row 7 of the uint indexer.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // E.g. with Size 40, index 40 logs and returns null, while 39 is the last row
                // served.
                if (idx >= Size)
                {

                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                {
                    // The first valid read allocates the cache; InitRows decides whether the file
                    // is loaded first.
                    InitRows();
                }
                if (null == _rows[idx])
                {
                    // Each slot is built at most once per cache, so repeated reads return the same
                    // wrapper with its already cached column values.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "OpenSystemTable";
            }
        }

        public override void OnClear()
        {
            // Only the managed cache is dropped; RowData objects already handed out keep their row
            // handle and cached values because nothing here touches them.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            if(0 == Size)
            {
                // Empty table: returns null before any native lookup is made.
                return null;
            }
            // The key is matched natively and turned into a row number, so a found row comes back
            // as the same cached wrapper the indexers return.
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum < 0)
            {
                // A negative row number means no row has this key; the caller gets null with
                // nothing logged.
                return null;
            }
            return this[rowNum];
        }
    }
}
