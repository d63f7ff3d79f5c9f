/*
 * Provides the rows of the team target table from native table data, with mixed column kinds:
 * ints, a uint, a bool, pooled strings, a plain string and an int sequence. A single shared
 * instance holds a lazily built array of RowData. The uint indexer allocates the array and each
 * row on first use, while the int indexer and GetByID check their input and pass it on. Each
 * RowData fetches its native row handle on creation and reads every column only on its first
 * request, caching it in a nullable or reference field. OnClear empties the row array so later
 * calls rebuild it.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TeamTargetTable : IMCppTable
    {
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// The row's position, compared to singleton.Size in each getter and shown in the log
            /// text.
            /// </summary>
            uint _rowNum = 0;
            /// <summary>
            /// Each field caches one column, and null means unread. Reference-type fields stay null
            /// if the read gives null, so such columns are read again on every call.
            /// </summary>
            int? IDPointer;
            string NamePointer;
            string HasFatherTypePointer;
            int? BelongTypePointer;
            MSeq<int> LevelLimitPointer;
            string TimePointer;
            uint? RelativeDungeonIdPointer;
            bool? IsDutyPointer;
            int? SortPointer;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // Fetches the native row once; every getter reads from this handle rather than
                // from the table.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

             public int ID
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // ID sits in column 0; the columns run in property order up to Sort in column
                    // 8.
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);

                    return IDPointer.Value;
                }
            }
             public string Name
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    if (NamePointer == null)
                    {
                        // Name in column 1 and Time in column 5 hold uint keys into the string
                        // pool, which StringPoolManager resolves on the first read.
                        uint rNamePtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = StringPoolManager.singleton.GetString(rNamePtr);
                    }
                    return NamePointer;
                }
            }
             public string HasFatherType
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HasFatherType out of index, rowNum={0}", _rowNum);
                    }
                    // HasFatherType in column 2 is read directly as text, with no string-pool
                    // step, even though it is a string like Name.
                    if (HasFatherTypePointer == null) HasFatherTypePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return HasFatherTypePointer;
                }
            }
             public int BelongType
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BelongType out of index, rowNum={0}", _rowNum);
                    }
                    if (BelongTypePointer == null) BelongTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);

                    return BelongTypePointer.Value;
                }
            }
             public MSeq<int> LevelLimit
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("LevelLimit out of index, rowNum={0}", _rowNum);
                    }
                    // Column 4 is a native int sequence; it is wrapped in IntSequence and turned
                    // into an MSeq<int> that is kept for later reads.
                    if (LevelLimitPointer == null)
                        LevelLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq((new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 4))));
                    return LevelLimitPointer;
                }
            }
             public string Time
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Time out of index, rowNum={0}", _rowNum);
                    }
                    if (TimePointer == null)
                    {
                        uint rTimePtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        TimePointer = StringPoolManager.singleton.GetString(rTimePtr);
                    }
                    return TimePointer;
                }
            }
             public uint RelativeDungeonId
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("RelativeDungeonId out of index, rowNum={0}", _rowNum);
                    }
                    // Column 6 is read as unsigned, so the cached value is a uint? rather than an
                    // int?.
                    if (RelativeDungeonIdPointer == null) RelativeDungeonIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6);

                    return RelativeDungeonIdPointer.Value;
                }
            }
             public bool IsDuty
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsDuty out of index, rowNum={0}", _rowNum);
                    }
                    // Column 7 is read with GetValueBool and cached in a bool?, so a false value
                    // is stored like any other and is not read again.
                    if (IsDutyPointer == null) IsDutyPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 7);

                    return IsDutyPointer.Value;
                }
            }
             public int Sort
                {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Sort out of index, rowNum={0}", _rowNum);
                    }
                    if (SortPointer == null) SortPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);

                    return SortPointer.Value;
                }
            }
        }
        private static readonly TeamTargetTable _singleton = new TeamTargetTable();
        public static TeamTargetTable singleton { get { return _singleton; } }
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null) return;
            // A file read happens only when the game is not in running mode and the table is not
            // yet loaded; after that, Size gives the slot count.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // The sign check has to come before the cast, because a negative int cast to uint
                // becomes a large number.
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // With Size 4, indexes 0 through 3 are served and cached, each slot filled once.
                // Index 4 logs the table name, the index and the size, and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "TeamTargetTable"; } }
        public override void OnClear()
        {
            // Clearing the cache first means the next indexer call rebuilds the array through
            // InitRows.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (Size == 0) return null;
            // GetRowIDByINT turns the key into a row index; a negative result, or an empty table
            // caught by the check above, gives null.
            int IdxRow = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (IdxRow < 0)
                return null;
            return this[IdxRow];
        }
    }
}
