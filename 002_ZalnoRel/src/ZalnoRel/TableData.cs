/*
 * Wraps five task tables in lazily built, cached C# views over the rows reached through each
 * table's inherited tableDataPtr handle. A caller takes a table's static singleton, then either
 * looks up a key with its GetBy method or indexes by row number. Key lookups turn the key into a
 * row number and pass it through the signed indexer to the unsigned one. The unsigned indexer
 * checks bounds, allocates the per-table wrapper array once through InitRows, and creates each
 * RowData wrapper on first request. Each RowData property reads its column on first access and
 * keeps the value. OnClear drops the wrapper cache, so the next access starts again from an empty
 * array.
 */
using System;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Keyed by an unsigned ID; each row exposes two int sequence lists and two scalar columns.
    /// </summary>
    public class TaskDropTable : IMCppTable
    {
        /// <summary>
        /// The one shared instance. RowData bounds checks also read Size through it rather than
        /// through the table the row came from.
        /// </summary>
        public static TaskDropTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Created during static initialization and readonly, so the reference never changes;
        /// OnClear empties its cache instead of replacing it.
        /// </summary>
        private static readonly TaskDropTable _singleton = new TaskDropTable();

        /// <summary>
        /// Holds one slot per row number, each null until that row is first requested. The whole
        /// array is null before the first in-range indexer access and again after OnClear.
        /// </summary>
        private TaskDropTable.RowData[] _rows = null;

        /// <summary>
        /// Allocates the wrapper cache once; the unsigned indexer calls it only after its own
        /// bounds check has passed.
        /// </summary>
        private void InitRows()
        {
            // An existing array is left alone so wrappers already handed out stay the ones
            // returned.
            if (_rows != null)
            {
            }
            else
            {
                // Outside game running mode, a table that is not loaded yet is read from the file
                // named by FileName first. In running mode no read is started here.
                if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                {
                    MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
                }
                // The array length is Size at this moment. It is not resized until OnClear sets
                // _rows to null and a later access allocates again.
                uint count = Size;
                _rows = new RowData[count];
            }
        }

        /// <summary>
        /// Signed entry point; GetByID sends its row id through here.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Example: this[-1] logs "TaskDropTable get idx[-1] < 0" and returns null. Without
                // this check, the cast would turn -1 into 4294967295 and the unsigned indexer
                // would report it as an out-of-range index instead.
                if (idx < 0)
                {
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                else
                {
                    // Non-negative values keep their value in the cast, so the unsigned indexer
                    // does all bounds checking and caching.
                    return this[(uint)idx];
                }
            }
        }

        /// <summary>
        /// Out-of-range rows give null rather than an exception, so callers must null-check the
        /// result.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // The bounds check comes first, so a bad index never allocates the cache.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Each wrapper is built once and reused. Repeated calls for the same index
                    // return the same object, with any column values it has already read.
                    if (_rows[idx] == null)
                    {
                        // The wrapper takes the current tableDataPtr and fetches its row handle at
                        // construction.
                        _rows[idx] = new TaskDropTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    // Example: with Size 3, this[5] logs "TaskDropTable get idx[5] >= size[3]" and
                    // returns null.
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        #region TableFile

        /// <summary>
        /// Used both in log messages and as the file passed to ReadFile in InitRows.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "TaskDropTable";
            }
        }

        /// <summary>
        /// Drops every cached wrapper so the next access allocates an array sized to the current
        /// Size. Wrappers that callers still hold keep the row handle they captured when built.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// Turns an ID value into a row number through the table's key lookup, then returns the row
        /// through the shared cache.
        /// </summary>
        public RowData GetByID(uint key)
        {
            // An empty table returns null without running the lookup.
            if (Size == 0)
            {
                return null;
            }
            // Uses the unsigned lookup to match the uint key; a negative result means no row has
            // this key.
            int row_id = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (row_id < 0)
            {
                return null;
            }
            // Example: if the lookup gives 4, this[4] goes on to this[(uint)4], which creates or
            // reuses _rows[4].
            return this[row_id];
        }

        /// <summary>
        /// View of one row. Each property reads its column once and stores it in a backing field,
        /// so later reads return the stored value without using the row handle.
        /// </summary>
        public class RowData
        {
			/// <summary>
			/// Row handle fetched once in the constructor; every column read goes through it.
			/// </summary>
			private TableDataRowValue RowDataPtr { get; set; }

			/// <summary>
			/// Used only for the bounds checks and log messages in the properties.
			/// </summary>
			private uint _rowNum = 0;
			
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
            /// <summary>
            /// Null means not read yet. Once built, the same list instance is returned on every
            /// later read.
            /// </summary>
            private global::MoonCommonLib.MSeqList<int> MonsterDropPointer = null;
            public global::MoonCommonLib.MSeqList<int> MonsterDrop
            {
                get
                {
                    // Compares the row with the singleton's current Size, which may differ from
                    // the size when this wrapper was built. It only logs, and the column is read
                    // anyway.
                    if (!(TaskDropTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("MonsterDrop out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1: the sequence vector handle is wrapped and converted to an
                    // MSeqList.
                    if (MonsterDropPointer == null) MonsterDropPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return MonsterDropPointer;
                }
            }
            
            private global::MoonCommonLib.MSeqList<int> CollectDropPointer = null;
            public global::MoonCommonLib.MSeqList<int> CollectDrop
            {
                get
                {
                    if (!(TaskDropTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("CollectDrop out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2, converted the same way as MonsterDrop.
                    if (CollectDropPointer == null) CollectDropPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return CollectDropPointer;
                }
            }
            
            /// <summary>
            /// Nullable, so "not read yet" is different from a stored 0.
            /// </summary>
            private int? typePointer = null;
            public int type
            {
                get
                {
                    if (!(TaskDropTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("type out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3.
                    if (typePointer == null) typePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return typePointer.Value;
                }
            }
            
            private uint? IDPointer = null;
            public uint ID
            {
                get
                {
                    if (!(TaskDropTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0, although ID is declared last. The column index passed here, not
                    // the order of declaration, decides which value is read.
                    if (IDPointer == null) IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }
        }
    }
    /// <summary>
    /// Same lazy, cached design as TaskDropTable, but keyed by a signed Id and exposing six
    /// columns.
    /// </summary>
    public class TaskEdenLevelTable : IMCppTable
    {
        public static TaskEdenLevelTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Shared instance; RowData properties check their row against its Size.
        /// </summary>
        private static readonly TaskEdenLevelTable _singleton = new TaskEdenLevelTable();

        /// <summary>
        /// Per-row wrapper cache, null until first in-range access and after OnClear.
        /// </summary>
        private TaskEdenLevelTable.RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
            }
            else
            {
                // Loads the table from its file only outside game running mode and only when it is
                // not loaded yet.
                if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                {
                    MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
                }
                uint count = Size;
                // Array length is fixed at Size when allocated.
                _rows = new RowData[count];
            }
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indexes log and return null before the unsigned cast.
                if (idx < 0)
                {
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                else
                {
                    return this[(uint)idx];
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Bounds check before any allocation; out-of-range requests log and return null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Each row number gets one wrapper, reused on later requests.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new TaskEdenLevelTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        #region TableFile

        public override string FileName
        {
            get
            {
                return "TaskEdenLevelTable";
            }
        }

        public override void OnClear()
        {
            // Resets the cache so the next access allocates again for the current Size.
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// Signed key, matched through the INT lookup; a negative row id or an empty table yields
        /// null.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int row_id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row_id < 0)
            {
                return null;
            }
            // Goes through the int indexer, so the returned wrapper is the cached one for that
            // row.
            return this[row_id];
        }

        public class RowData
        {
			/// <summary>
			/// Row handle fetched once when the wrapper is built.
			/// </summary>
			private TableDataRowValue RowDataPtr { get; set; }

			private uint _rowNum = 0;
			
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
            /// <summary>
            /// Column 0, read once and then served from the nullable field.
            /// </summary>
            private int? IdPointer = null;
            public int Id
            {
                get
                {
                    // Only logs when the row is beyond the current Size; the value is still read.
                    if (!(TaskEdenLevelTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if (IdPointer == null) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 1. MinLevel and MaxLevel are returned as stored, with no check here that one
            /// is below the other.
            /// </summary>
            private int? MinLevelPointer = null;
            public int MinLevel
            {
                get
                {
                    if (!(TaskEdenLevelTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("MinLevel out of index, rowNum={0}", _rowNum);
                    }
                    if (MinLevelPointer == null) MinLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return MinLevelPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 2.
            /// </summary>
            private int? MaxLevelPointer = null;
            public int MaxLevel
            {
                get
                {
                    if (!(TaskEdenLevelTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("MaxLevel out of index, rowNum={0}", _rowNum);
                    }
                    if (MaxLevelPointer == null) MaxLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return MaxLevelPointer.Value;
                }
            }
            /// <summary>
            /// Column 3: an int vector converted once to a plain array, and the same array is
            /// returned on every later read.
            /// </summary>
            private int[] TaskMarkPointer = null;
            public int[] TaskMark
            {
                get
                {
                    if (!(TaskEdenLevelTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("TaskMark out of index, rowNum={0}", _rowNum);
                    }
                    if (TaskMarkPointer == null) TaskMarkPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    return TaskMarkPointer;
                }
            }
            
            /// <summary>
            /// Column 4.
            /// </summary>
            private int? TaskTypePointer = null;
            public int TaskType
            {
                get
                {
                    if (!(TaskEdenLevelTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("TaskType out of index, rowNum={0}", _rowNum);
                    }
                    if (TaskTypePointer == null) TaskTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return TaskTypePointer.Value;
                }
            }
            
            /// <summary>
            /// Column 5.
            /// </summary>
            private int? TypeIndexWeightPointer = null;
            public int TypeIndexWeight
            {
                get
                {
                    if (!(TaskEdenLevelTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("TypeIndexWeight out of index, rowNum={0}", _rowNum);
                    }
                    if (TypeIndexWeightPointer == null) TypeIndexWeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return TypeIndexWeightPointer.Value;
                }
            }
        }
    }
    /// <summary>
    /// Same lazy, cached design, keyed by a signed Id; each row carries an id list and a text
    /// column.
    /// </summary>
    public class TaskExclusiveTable : IMCppTable
    {
        public static TaskExclusiveTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Shared instance used by the row bounds checks below.
        /// </summary>
        private static readonly TaskExclusiveTable _singleton = new TaskExclusiveTable();

        private TaskExclusiveTable.RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
            }
            else
            {
                // Reads the table file only outside game running mode when it is not loaded yet.
                if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                {
                    MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
                }
                uint count = Size;
                _rows = new RowData[count];
            }
        }

        public RowData this[int idx]
        {
            get
            {
                // Example: this[-2] logs "TaskExclusiveTable get idx[-2] < 0" and returns null.
                if (idx < 0)
                {
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                else
                {
                    return this[(uint)idx];
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // The wrapper is created on first request and cached in the slot for that row.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new TaskExclusiveTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        #region TableFile

        public override string FileName
        {
            get
            {
                return "TaskExclusiveTable";
            }
        }

        public override void OnClear()
        {
            // Drops cached wrappers; callers holding old ones keep their old row handles.
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// Signed key through the INT lookup. Returns null for an empty table or when no row
        /// matches.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int row_id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row_id < 0)
            {
                return null;
            }
            return this[row_id];
        }

        public class RowData
        {
			private TableDataRowValue RowDataPtr { get; set; }

			private uint _rowNum = 0;
			
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
            /// <summary>
            /// Column 0.
            /// </summary>
            private int? IdPointer = null;
            public int Id
            {
                get
                {
                    if (!(TaskExclusiveTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if (IdPointer == null) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            /// <summary>
            /// Column 1 converted once to an int array; later reads return that same array.
            /// </summary>
            private int[] TaskExclusiveIdPointer = null;
            public int[] TaskExclusiveId
            {
                get
                {
                    if (!(TaskExclusiveTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("TaskExclusiveId out of index, rowNum={0}", _rowNum);
                    }
                    if (TaskExclusiveIdPointer == null) TaskExclusiveIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return TaskExclusiveIdPointer;
                }
            }
            
            /// <summary>
            /// Column 2, read directly as a string rather than through the string pool. A null
            /// field means not read yet.
            /// </summary>
            private string DesPointer = null;
            public string Des
            {
                get
                {
                    if (!(TaskExclusiveTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("Des out of index, rowNum={0}", _rowNum);
                    }
                    if (DesPointer == null) DesPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return DesPointer;
                }
            }
        }
    }
    /// <summary>
    /// Same lazy, cached design, keyed by task id; two of its text columns are read in different
    /// ways.
    /// </summary>
    public class TaskFlyAcceptTable : IMCppTable
    {
        public static TaskFlyAcceptTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly TaskFlyAcceptTable _singleton = new TaskFlyAcceptTable();

        private TaskFlyAcceptTable.RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
            }
            else
            {
                // Reads the table file only outside game running mode when it is not loaded yet.
                if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                {
                    MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
                }
                uint count = Size;
                _rows = new RowData[count];
            }
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                else
                {
                    return this[(uint)idx];
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Checks bounds first; in range, it allocates the cache if needed and builds the
                // wrapper once.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new TaskFlyAcceptTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        #region TableFile

        public override string FileName
        {
            get
            {
                return "TaskFlyAcceptTable";
            }
        }

        public override void OnClear()
        {
            // Cache reset; the next access reallocates for the current Size.
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// The key is matched against the table's INT key lookup. Returns null for an empty table
        /// or a missing key.
        /// </summary>
        public RowData GetByTaskId(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int row_id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row_id < 0)
            {
                return null;
            }
            return this[row_id];
        }

        public class RowData
        {
			private TableDataRowValue RowDataPtr { get; set; }

			private uint _rowNum = 0;
			
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
            /// <summary>
            /// Column 0, the same value the GetByTaskId lookup key is compared against.
            /// </summary>
            private int? TaskIdPointer = null;
            public int TaskId
            {
                get
                {
                    if (!(TaskFlyAcceptTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("TaskId out of index, rowNum={0}", _rowNum);
                    }
                    if (TaskIdPointer == null) TaskIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return TaskIdPointer.Value;
                }
            }
            /// <summary>
            /// Column 1, read directly as a string.
            /// </summary>
            private string PostcardNamePointer = null;
            public string PostcardName
            {
                get
                {
                    if (!(TaskFlyAcceptTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("PostcardName out of index, rowNum={0}", _rowNum);
                    }
                    if (PostcardNamePointer == null) PostcardNamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return PostcardNamePointer;
                }
            }
            /// <summary>
            /// Unlike PostcardName, column 2 holds a uint id, not the text. The id is resolved
            /// through StringPoolManager on first read and the resulting string is cached.
            /// </summary>
            private string TextPointer = null;
            public string Text
            {
                get
                {
                    if (!(TaskFlyAcceptTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum);
                    }
                    if (TextPointer == null)
                    {
                        // Reads the pool id only when nothing is cached yet, so the lookup happens
                        // once per wrapper.
                        uint __id = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        TextPointer = global::MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(__id);
                    }
                    return TextPointer;
                }
            }
            /// <summary>
            /// Column 3.
            /// </summary>
            private int? TypePointer = null;
            public int Type
            {
                get
                {
                    if (!(TaskFlyAcceptTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    }
                    if (TypePointer == null) TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return TypePointer.Value;
                }
            }
            
            /// <summary>
            /// Column 4.
            /// </summary>
            private int? StoryBoardIdPointer = null;
            public int StoryBoardId
            {
                get
                {
                    if (!(TaskFlyAcceptTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("StoryBoardId out of index, rowNum={0}", _rowNum);
                    }
                    if (StoryBoardIdPointer == null) StoryBoardIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return StoryBoardIdPointer.Value;
                }
            }
        }
    }
    /// <summary>
    /// Same lazy, cached design, keyed by the used item. Its twelve columns mix ints, floats, a
    /// bool, raw strings, pool-resolved strings and a float sequence.
    /// </summary>
    public class TaskItemUseTable : IMCppTable
    {
        public static TaskItemUseTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly TaskItemUseTable _singleton = new TaskItemUseTable();

        private TaskItemUseTable.RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
            }
            else
            {
                // Reads the table file only outside game running mode when it is not loaded yet.
                if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                {
                    MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
                }
                uint count = Size;
                _rows = new RowData[count];
            }
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are rejected here and logged with the table name.
                if (idx < 0)
                {
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                else
                {
                    return this[(uint)idx];
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Bounds check, then lazy cache allocation and a single wrapper per row.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new TaskItemUseTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        #region TableFile

        public override string FileName
        {
            get
            {
                return "TaskItemUseTable";
            }
        }

        public override void OnClear()
        {
            // Clears cached wrappers so stale rows are not served after the table is cleared.
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// Signed key through the INT lookup; null for an empty table or a missing key.
        /// </summary>
        public RowData GetByUseItem(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int row_id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row_id < 0)
            {
                return null;
            }
            return this[row_id];
        }

        public class RowData
        {
			private TableDataRowValue RowDataPtr { get; set; }

			private uint _rowNum = 0;
			
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
            /// <summary>
            /// Column 0, the value GetByUseItem matches.
            /// </summary>
            private int? UseItemPointer = null;
            public int UseItem
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("UseItem out of index, rowNum={0}", _rowNum);
                    }
                    if (UseItemPointer == null) UseItemPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return UseItemPointer.Value;
                }
            }
            /// <summary>
            /// Column 1 holds a string pool id, resolved once through StringPoolManager.
            /// </summary>
            private string UseItemNamePointer = null;
            public string UseItemName
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("UseItemName out of index, rowNum={0}", _rowNum);
                    }
                    if (UseItemNamePointer == null)
                    {
                        uint __id = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        UseItemNamePointer = global::MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(__id);
                    }
                    return UseItemNamePointer;
                }
            }
            /// <summary>
            /// Column 2; the nullable field keeps a stored false apart from "not read yet".
            /// </summary>
            private bool? IsVisiblePointer = null;
            public bool IsVisible
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("IsVisible out of index, rowNum={0}", _rowNum);
                    }
                    if (IsVisiblePointer == null) IsVisiblePointer = RowDataProxy.GetValueBool(RowDataPtr, 2);
                    return IsVisiblePointer.Value;
                }
            }
            /// <summary>
            /// Column 3.
            /// </summary>
            private int? CameraIdPointer = null;
            public int CameraId
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("CameraId out of index, rowNum={0}", _rowNum);
                    }
                    if (CameraIdPointer == null) CameraIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return CameraIdPointer.Value;
                }
            }
            /// <summary>
            /// Column 4, read as a float.
            /// </summary>
            private float? CameraTimePointer = null;
            public float CameraTime
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("CameraTime out of index, rowNum={0}", _rowNum);
                    }
                    if (CameraTimePointer == null) CameraTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 4);
                    return CameraTimePointer.Value;
                }
            }
            /// <summary>
            /// Column 5, a raw string.
            /// </summary>
            private string ItemAtlasPointer = null;
            public string ItemAtlas
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("ItemAtlas out of index, rowNum={0}", _rowNum);
                    }
                    if (ItemAtlasPointer == null) ItemAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                    return ItemAtlasPointer;
                }
            }
            /// <summary>
            /// Column 6, a raw string.
            /// </summary>
            private string ItemIconPointer = null;
            public string ItemIcon
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("ItemIcon out of index, rowNum={0}", _rowNum);
                    }
                    if (ItemIconPointer == null) ItemIconPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
                    return ItemIconPointer;
                }
            }
            /// <summary>
            /// Column 7, a float.
            /// </summary>
            private float? ItemFacePointer = null;
            public float ItemFace
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("ItemFace out of index, rowNum={0}", _rowNum);
                    }
                    if (ItemFacePointer == null) ItemFacePointer = RowDataProxy.GetValueFloat(RowDataPtr, 7);
                    return ItemFacePointer.Value;
                }
            }
            /// <summary>
            /// Column 8.
            /// </summary>
            private int? ItemEffectPointer = null;
            public int ItemEffect
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("ItemEffect out of index, rowNum={0}", _rowNum);
                    }
                    if (ItemEffectPointer == null) ItemEffectPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return ItemEffectPointer.Value;
                }
            }
            /// <summary>
            /// Column 9: a float sequence handle wrapped and converted once to an MSeq of floats;
            /// later reads return that instance.
            /// </summary>
            private global::MoonCommonLib.MSeq<float> EffectPosPointer = null;
            public global::MoonCommonLib.MSeq<float> EffectPos
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("EffectPos out of index, rowNum={0}", _rowNum);
                    }
                    if (EffectPosPointer == null) EffectPosPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 9)));
                    return EffectPosPointer;
                }
            }
            
            /// <summary>
            /// Column 10.
            /// </summary>
            private int? ItemActionPointer = null;
            public int ItemAction
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("ItemAction out of index, rowNum={0}", _rowNum);
                    }
                    if (ItemActionPointer == null) ItemActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return ItemActionPointer.Value;
                }
            }
            /// <summary>
            /// Column 11 holds a pool id, handled the same way as UseItemName.
            /// </summary>
            private string ItemNamePointer = null;
            public string ItemName
            {
                get
                {
                    if (!(TaskItemUseTable.singleton.Size > _rowNum))
                    {
                        global::MoonCommonLib.MSingleton<global::MoonCommonLib.MDebug>.singleton.AddErrorLogF("ItemName out of index, rowNum={0}", _rowNum);
                    }
                    if (ItemNamePointer == null)
                    {
                        // The id is read and resolved only while the field is still null.
                        uint __id = RowDataProxy.GetValueUInt(RowDataPtr, 11);
                        ItemNamePointer = global::MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(__id);
                    }
                    return ItemNamePointer;
                }
            }
        }
    }
}
