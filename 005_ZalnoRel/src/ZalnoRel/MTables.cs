/*
 * Seven table accessor classes, each a singleton deriving from IMCppEditorTable, expose the rows
 * of a native table through the ROGameLibs proxy calls. Callers reach a row in one of two ways: by
 * position through the uint or int indexer, or by key through a Get-by method that asks
 * TableDataProxy for the row number and then goes through the int indexer. Each row is wrapped in
 * a RowData object that is built on first access and kept in a per-table array. Each RowData reads
 * a column only the first time its property is read, then returns the cached value. OnClear
 * discards the row cache so the next access rebuilds it from the base class's Size and
 * tableDataPtr.
 */
namespace ZalnoRel
{
    public class TaskChapterTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once during type initialization. The row cache below lives on this one instance,
        /// so every caller of singleton shares the same RowData objects.
        /// </summary>
        private static readonly TaskChapterTableEditor _singleton = new TaskChapterTableEditor();
        public static TaskChapterTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// The returned name is also the prefix of every error message the indexers log, for
        /// example "TaskChapterTable get idx[7] &gt;= size[5]" for index 7 on a five-row table.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "TaskChapterTable";
            }
        }

        /// <summary>
        /// Wraps one row handle and converts its columns on demand. Each RowDataProxy call passes a
        /// fixed column number, so the properties must stay in step with the column order of the
        /// table data: here ID is column 0 and Circulate is column 9.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// The row handle is fetched once in the constructor and used by every property getter.
            /// Nothing here refreshes it, so a reload of the table is picked up only after OnClear
            /// drops this RowData and a new one is built.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            /// <summary>
            /// Within this class only the uint indexer constructs RowData, and it has already
            /// checked rowNum against Size.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// A nullable backing field serves as the has-been-read flag, because 0 is a legal
            /// column value and could not mark the unread state. The first read of ID stores the
            /// column value, and later reads skip the proxy call.
            /// </summary>
            private System.Nullable<int> IDPointer = null;
            public  int ID { get { if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)IDPointer; }}
            private System.Nullable<int> TheLastTaskPointer = null;
            public  int TheLastTask { get { if (!TheLastTaskPointer.HasValue)
                    {
                        TheLastTaskPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return (int)TheLastTaskPointer; }}
            /// <summary>
            /// Bool columns follow the same pattern: null means unread, so a stored false is
            /// returned without asking the proxy again.
            /// </summary>
            private System.Nullable<bool> IsSyncPointer = null;
            public  bool IsSync { get { if (!IsSyncPointer.HasValue)
                    {
                        IsSyncPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 2);
                    }
                    return (bool)IsSyncPointer; }}
            private System.Nullable<int> RelationshipPointer = null;
            public  int Relationship { get { if (!RelationshipPointer.HasValue)
                    {
                        RelationshipPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return (int)RelationshipPointer; }}
            private System.Nullable<bool> DeleteWhenLeavePointer = null;
            public  bool DeleteWhenLeave { get { if (!DeleteWhenLeavePointer.HasValue)
                    {
                        DeleteWhenLeavePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 4);
                    }
                    return (bool)DeleteWhenLeavePointer; }}
            /// <summary>
            /// Array columns use null as the unread marker. The string vector in column 5 is
            /// converted to a managed array on first read, and that same array instance is returned
            /// afterwards, so a caller that writes into it changes what every later reader of this
            /// row sees.
            /// </summary>
            private string[] TaskDateLimitPointer = null;
            public  string[] TaskDateLimit { get { if (TaskDateLimitPointer == null)
                    {
                        TaskDateLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 5)));
                        
                    }
                    return TaskDateLimitPointer; }}
            private string[] TaskTimeLimitPointer = null;
            public  string[] TaskTimeLimit { get { if (TaskTimeLimitPointer == null)
                    {
                        TaskTimeLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 6)));
                        
                    }
                    return TaskTimeLimitPointer; }}
            /// <summary>
            /// String columns test for null, so if the proxy yields null for this cell, the getter
            /// calls the proxy again on every read instead of caching.
            /// </summary>
            private string TaskTimeFailPointer = null;
            public  string TaskTimeFail { get { if (TaskTimeFailPointer == null)
                    {
                        TaskTimeFailPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return TaskTimeFailPointer; }}
            private System.Nullable<int> DeadlineNoticeTypePointer = null;
            public  int DeadlineNoticeType { get { if (!DeadlineNoticeTypePointer.HasValue)
                    {
                        DeadlineNoticeTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return (int)DeadlineNoticeTypePointer; }}
            /// <summary>
            /// The int sequence in column 9 is wrapped in an IntSequence and converted to an
            /// MSeq&lt;int&gt;. The converted object is cached and shared in the same way as the
            /// arrays above.
            /// </summary>
            private MoonCommonLib.MSeq<int> CirculatePointer = null;
            public  MoonCommonLib.MSeq<int> Circulate { get { if (CirculatePointer == null)
                    {
                        CirculatePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 9)));
                    }
                    return CirculatePointer; }}
        }

        /// <summary>
        /// A lazily allocated cache with one slot per row. A slot stays null until that row is
        /// first read, so reading row 3 of a 1000-row table builds only one RowData.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Allocates the slot array once, sized from Size at that moment. The length then stays
        /// fixed until OnClear resets _rows to null.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// The steps run in a fixed order: the bounds check comes first so an out-of-range index
        /// never reaches the array, then the array is allocated, then the slot is filled on first
        /// use. With Size 5, idx 4 returns a row, while idx 5 logs an error and returns null, so
        /// callers must handle a null result.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // Later calls for this index return this same RowData, so its per-column
                    // caches persist for as long as the array does.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        /// <summary>
        /// Signed entry point, used by GetByID. Negatives must be rejected first, because the cast
        /// below would turn -1 into 4294967295, which would then fail the size check and log the
        /// size message instead of this one.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// Drops every cached RowData, and with them their row handles and column caches, before
        /// handing over to the base class. The next indexer call then allocates a fresh array from
        /// the current Size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Asks TableDataProxy for the row number that holds key and returns that row. It returns
        /// null when the table is empty or when the proxy reports a negative row number, and
        /// neither of those cases is logged. For example, if key 1001 maps to row 2, the result is
        /// this[2].
        /// </summary>
        public RowData GetByID(int  key)
        {
            // An empty table returns null before the proxy is called at all.
            if (Size == 0)
            {
            return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
        }

    }
    /// <summary>
    /// Same layout and caching as TaskChapterTableEditor, but keyed by an unsigned ID: GetByID
    /// takes a uint and uses GetRowIDByUINT.
    /// </summary>
    public class TaskDropTableEditor : IMCppEditorTable
    {
        private static readonly TaskDropTableEditor _singleton = new TaskDropTableEditor();
        public static TaskDropTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public override string FileName
        {
            get
            {
                return "TaskDropTable";
            }
        }

        /// <summary>
        /// ID is read from column 0 even though it is declared last. Columns 1 and 2 hold lists of
        /// int sequences, and column 3 holds type.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Column 1 is a vector of int sequences, converted into an MSeqList&lt;int&gt; on
            /// first access and cached by reference like the array columns.
            /// </summary>
            private MoonCommonLib.MSeqList<int> MonsterDropPointer = null;
            public  MoonCommonLib.MSeqList<int> MonsterDrop { get { if (MonsterDropPointer == null)
                    {
                        MonsterDropPointer =  ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    }
                    return MonsterDropPointer; }}
            private MoonCommonLib.MSeqList<int> CollectDropPointer = null;
            public  MoonCommonLib.MSeqList<int> CollectDrop { get { if (CollectDropPointer == null)
                    {
                        CollectDropPointer =  ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    }
                    return CollectDropPointer; }}
            private System.Nullable<int> typePointer = null;
            public  int type { get { if (!typePointer.HasValue)
                    {
                        typePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return (int)typePointer; }}
            /// <summary>
            /// Read with GetValueUInt so it matches the unsigned key type that GetByID accepts.
            /// </summary>
            private System.Nullable<uint> IDPointer = null;
            public  uint ID { get { if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return (uint)IDPointer; }}
        }

        /// <summary>
        /// One slot per row, allocated on first indexer access and reset by OnClear, as in the
        /// other tables.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = Size;
            _rows = new RowData[size];
        }
        public RowData this[uint idx]
        {
            get
            {
                // With Size 0, any idx fails here, including idx 0, so an empty table never
                // allocates its slot array.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        /// <summary>
        /// A negative idx is logged and rejected before the cast, so (uint)-1 never reaches the
        /// size check.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// Clearing _rows releases the RowData objects together with their cached drop lists.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// The unsigned key goes to GetRowIDByUINT, but the row number comes back as an int and
        /// passes through the int indexer, so a negative result is filtered here and never logged.
        /// </summary>
        public RowData GetByID(uint  key)
        {
            if (Size == 0)
            {
            return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
        }

    }
    /// <summary>
    /// A singleton accessor for a six-column table, with the same indexer, lazy row cache and
    /// OnClear reset as the other tables.
    /// </summary>
    public class TaskEdenLevelTableEditor : IMCppEditorTable
    {
        private static readonly TaskEdenLevelTableEditor _singleton = new TaskEdenLevelTableEditor();
        public static TaskEdenLevelTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public override string FileName
        {
            get
            {
                return "TaskEdenLevelTable";
            }
        }

        /// <summary>
        /// Columns 0 to 5 map, in order, to Id, MinLevel, MaxLevel, TaskMark, TaskType and
        /// TypeIndexWeight.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private System.Nullable<int> IdPointer = null;
            public  int Id { get { if (!IdPointer.HasValue)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)IdPointer; }}
            private System.Nullable<int> MinLevelPointer = null;
            public  int MinLevel { get { if (!MinLevelPointer.HasValue)
                    {
                        MinLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return (int)MinLevelPointer; }}
            private System.Nullable<int> MaxLevelPointer = null;
            public  int MaxLevel { get { if (!MaxLevelPointer.HasValue)
                    {
                        MaxLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return (int)MaxLevelPointer; }}
            /// <summary>
            /// Column 3 is an int vector, converted to int[] on first read. The same array instance
            /// is handed to every caller afterwards.
            /// </summary>
            private int[] TaskMarkPointer = null;
            public  int[] TaskMark { get { if (TaskMarkPointer == null)
                    {
                        TaskMarkPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                        
                    }
                    return TaskMarkPointer; }}
            private System.Nullable<int> TaskTypePointer = null;
            public  int TaskType { get { if (!TaskTypePointer.HasValue)
                    {
                        TaskTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return (int)TaskTypePointer; }}
            private System.Nullable<int> TypeIndexWeightPointer = null;
            public  int TypeIndexWeight { get { if (!TypeIndexWeightPointer.HasValue)
                    {
                        TypeIndexWeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return (int)TypeIndexWeightPointer; }}
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = Size;
            _rows = new RowData[size];
        }
        public RowData this[uint idx]
        {
            get
            {
                // This bounds check uses the base class's live Size, while the slot array keeps
                // the length it was given at allocation.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        /// <summary>
        /// Rejects negatives with their own log line; any other value is cast and checked against
        /// Size by the uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// Resetting _rows before base.OnClear means no RowData built from the old table data
        /// survives the clear.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Named GetById in this class. It runs the same int-key lookup as
        /// TaskChapterTableEditor.GetByID and returns null for an empty table or a negative row
        /// number.
        /// </summary>
        public RowData GetById(int  key)
        {
            if (Size == 0)
            {
            return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
        }

    }
    /// <summary>
    /// A singleton accessor for a three-column table, with the same row cache and lookup flow as
    /// the others.
    /// </summary>
    public class TaskExclusiveTableEditor : IMCppEditorTable
    {
        private static readonly TaskExclusiveTableEditor _singleton = new TaskExclusiveTableEditor();
        public static TaskExclusiveTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public override string FileName
        {
            get
            {
                return "TaskExclusiveTable";
            }
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private System.Nullable<int> IdPointer = null;
            public  int Id { get { if (!IdPointer.HasValue)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)IdPointer; }}
            /// <summary>
            /// Column 1 is an int vector, converted to int[] and cached on first read.
            /// </summary>
            private int[] TaskExclusiveIdPointer = null;
            public  int[] TaskExclusiveId { get { if (TaskExclusiveIdPointer == null)
                    {
                        TaskExclusiveIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                        
                    }
                    return TaskExclusiveIdPointer; }}
            /// <summary>
            /// Column 2 is read as a plain string, not through the string pool, and is cached
            /// unless the proxy yields null.
            /// </summary>
            private string DesPointer = null;
            public  string Des { get { if (DesPointer == null)
                    {
                        DesPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return DesPointer; }}
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// Returns null with an error log for idx &gt;= Size. Otherwise it builds the RowData on
        /// first use and returns the cached one after that.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An int-key lookup that returns null without logging when Size is 0 or the proxy gives a
        /// negative row number.
        /// </summary>
        public RowData GetById(int  key)
        {
            if (Size == 0)
            {
            return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
        }

    }
    /// <summary>
    /// A singleton accessor for a five-column table keyed through GetByTaskId. The same indexer and
    /// cache rules apply as above.
    /// </summary>
    public class TaskFlyAcceptTableEditor : IMCppEditorTable
    {
        private static readonly TaskFlyAcceptTableEditor _singleton = new TaskFlyAcceptTableEditor();
        public static TaskFlyAcceptTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public override string FileName
        {
            get
            {
                return "TaskFlyAcceptTable";
            }
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private System.Nullable<int> TaskIdPointer = null;
            public  int TaskId { get { if (!TaskIdPointer.HasValue)
                    {
                        TaskIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)TaskIdPointer; }}
            private string PostcardNamePointer = null;
            public  string PostcardName { get { if (PostcardNamePointer == null)
                    {
                        PostcardNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return PostcardNamePointer; }}
            /// <summary>
            /// Column 2 holds a uint string id rather than text. The id is resolved through the
            /// StringPoolManager singleton and the resolved string is cached, so a later change in
            /// the pool is not seen by this row until OnClear replaces it.
            /// </summary>
            private string TextPointer = null;
            public  string Text { get { if (TextPointer == null)
                    {
                        var textId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        TextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(textId);
                    }
                    return TextPointer; }}
            private System.Nullable<int> TypePointer = null;
            public  int Type { get { if (!TypePointer.HasValue)
                    {
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return (int)TypePointer; }}
            /// <summary>
            /// Column 4 is read as an int and cached, using the same nullable marker as the other
            /// value columns.
            /// </summary>
            private System.Nullable<int> StoryBoardIdPointer = null;
            public  int StoryBoardId { get { if (!StoryBoardIdPointer.HasValue)
                    {
                        StoryBoardIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return (int)StoryBoardIdPointer; }}
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// Index checks and lazy creation match TaskChapterTableEditor: bounds first, then
        /// allocation, then slot fill.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Looks up the row with an int key through GetRowIDByINT and returns it via the int
        /// indexer, or null for an empty table or a negative row number.
        /// </summary>
        public RowData GetByTaskId(int  key)
        {
            if (Size == 0)
            {
            return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
        }

    }
    /// <summary>
    /// A singleton accessor for a two-column table, reached by position or through GetByNPCid.
    /// </summary>
    public class TaskGuideNpcTableEditor : IMCppEditorTable
    {
        private static readonly TaskGuideNpcTableEditor _singleton = new TaskGuideNpcTableEditor();
        public static TaskGuideNpcTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public override string FileName
        {
            get
            {
                return "TaskGuideNpcTable";
            }
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private System.Nullable<int> NPCidPointer = null;
            public  int NPCid { get { if (!NPCidPointer.HasValue)
                    {
                        NPCidPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)NPCidPointer; }}
            /// <summary>
            /// Column 1 is a vector of string vectors, converted to a jagged string array on first
            /// read. The outer array is cached and shared by reference.
            /// </summary>
            private string[][] NpcDatePointer = null;
            public  string[][] NpcDate { get { if (NpcDatePointer == null)
                    {
                        NpcDatePointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.StringVectorVector(ROGameLibs.RowDataProxy.GetValueStringVectorVector(RowDataPtr, 1)));
                    }
                    return NpcDatePointer; }}
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// The same uint indexer as the other tables: out-of-range indexes are logged with FileName
        /// and return null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An int-key lookup. An empty table short-circuits to null before the proxy is consulted.
        /// </summary>
        public RowData GetByNPCid(int  key)
        {
            if (Size == 0)
            {
            return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
        }

    }
    /// <summary>
    /// A singleton accessor for a twelve-column table, reached by position or through GetByUseItem.
    /// </summary>
    public class TaskItemUseTableEditor : IMCppEditorTable
    {
        private static readonly TaskItemUseTableEditor _singleton = new TaskItemUseTableEditor();
        public static TaskItemUseTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public override string FileName
        {
            get
            {
                return "TaskItemUseTable";
            }
        }

        /// <summary>
        /// Columns 0 to 11. Columns 1 and 11 store string ids that are resolved through the string
        /// pool, while columns 5 and 6 are read as plain strings.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private System.Nullable<int> UseItemPointer = null;
            public  int UseItem { get { if (!UseItemPointer.HasValue)
                    {
                        UseItemPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)UseItemPointer; }}
            /// <summary>
            /// Stores the resolved text, not the id. If the pool returns null, the lookup is
            /// repeated on the next read, because null also marks the value as unread.
            /// </summary>
            private string UseItemNamePointer = null;
            public  string UseItemName { get { if (UseItemNamePointer == null)
                    {
                        var textId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        UseItemNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(textId);
                    }
                    return UseItemNamePointer; }}
            private System.Nullable<bool> IsVisiblePointer = null;
            public  bool IsVisible { get { if (!IsVisiblePointer.HasValue)
                    {
                        IsVisiblePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 2);
                    }
                    return (bool)IsVisiblePointer; }}
            private System.Nullable<int> CameraIdPointer = null;
            public  int CameraId { get { if (!CameraIdPointer.HasValue)
                    {
                        CameraIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return (int)CameraIdPointer; }}
            /// <summary>
            /// Float columns use a nullable float, so a stored 0.0 is still treated as already
            /// read.
            /// </summary>
            private System.Nullable<float> CameraTimePointer = null;
            public  float CameraTime { get { if (!CameraTimePointer.HasValue)
                    {
                        CameraTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 4);
                    }
                    return (float)CameraTimePointer; }}
            private string ItemAtlasPointer = null;
            public  string ItemAtlas { get { if (ItemAtlasPointer == null)
                    {
                        ItemAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                    }
                    return ItemAtlasPointer; }}
            private string ItemIconPointer = null;
            public  string ItemIcon { get { if (ItemIconPointer == null)
                    {
                        ItemIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
                    }
                    return ItemIconPointer; }}
            private System.Nullable<float> ItemFacePointer = null;
            public  float ItemFace { get { if (!ItemFacePointer.HasValue)
                    {
                        ItemFacePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 7);
                    }
                    return (float)ItemFacePointer; }}
            private System.Nullable<int> ItemEffectPointer = null;
            public  int ItemEffect { get { if (!ItemEffectPointer.HasValue)
                    {
                        ItemEffectPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return (int)ItemEffectPointer; }}
            /// <summary>
            /// Column 9 is a float sequence, converted to an MSeq&lt;float&gt; and cached by
            /// reference.
            /// </summary>
            private MoonCommonLib.MSeq<float> EffectPosPointer = null;
            public  MoonCommonLib.MSeq<float> EffectPos { get { if (EffectPosPointer == null)
                    {
                        EffectPosPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 9)));
                    }
                    return EffectPosPointer; }}
            private System.Nullable<int> ItemActionPointer = null;
            public  int ItemAction { get { if (!ItemActionPointer.HasValue)
                    {
                        ItemActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
                    }
                    return (int)ItemActionPointer; }}
            /// <summary>
            /// Column 11 is resolved through the string pool in the same way as UseItemName.
            /// </summary>
            private string ItemNamePointer = null;
            public  string ItemName { get { if (ItemNamePointer == null)
                    {
                        var textId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 11);
                        ItemNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(textId);
                    }
                    return ItemNamePointer; }}
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            var size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// With Size 5, idx 5 logs "TaskItemUseTable get idx[5] &gt;= size[5]" and returns null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// Drops all cached rows, including their resolved pool strings, then lets the base class
        /// clear its own state.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Looks up the row with an int key and returns it, or returns null for an empty table or
        /// when the proxy gives a negative row number.
        /// </summary>
        public RowData GetByUseItem(int  key)
        {
            if (Size == 0)
            {
            return null;
            }
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum < 0)
            {
                return null;
            }
            return this[rowNum];
        }

    }
}
