/*
 * Reads the task table from a native table object and exposes each row as a RowData whose
 * properties read columns 0 to 58 on demand. Callers reach rows through the shared singleton,
 * either by position with the int or uint indexer or by key with GetById. GetById turns the key
 * into a position and then goes through the indexers. The indexers build the row array lazily with
 * Size slots and create each RowData the first time its row is asked for. A row object and the
 * column values it has cached are then reused until OnClear drops the array. Each RowData property
 * reads its column once and keeps the converted value in a private field.
 */
using System;
using MoonCommonLib;
#pragma warning disable 169 //Field is never used.
#pragma warning disable 414

namespace ZalnoRel
{
    /// <summary>
    /// Size and tableDataPtr are not declared here and come from the base class. Every row access
    /// below reads one or both of them.
    /// </summary>
    public class TaskTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created when the type is initialized. All callers that go through singleton share this
        /// one instance, and with it the row cache and every RowData in it.
        /// </summary>
        static readonly TaskTableEditor _singleton = new TaskTableEditor();
        public static TaskTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Row cache indexed by row position. It is null until the first indexer access and again
        /// after OnClear. A slot stays null until that row is requested, so an untouched row costs
        /// no native call.
        /// </summary>
        RowData[] _rows;

        /// <summary>
        /// Allocates the cache with one slot per row, taking Size at the moment of the call. The
        /// early return keeps an existing array and its RowData objects intact. Because the length
        /// is fixed here, only OnClear lets the array be rebuilt at a different size. Example: with
        /// Size 40 the array gets 40 null slots.
        /// </summary>
        void InitRows()
        {
            if(null != _rows)
            {
                return;
            }


            uint size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// Signed entry point for callers that hold an int. It rejects negative positions with an
        /// error log and null, and forwards the rest to the uint indexer, which checks the upper
        /// bound. Example: idx -1 logs "TaskTable get idx[-1] &lt; 0" and returns null, while idx 3
        /// becomes this[3u].
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx >= 0)
                {
                    // The cast keeps the value unchanged because the branch has already ruled out
                    // negative idx.
                    return this[(uint)idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                return null;
            }
        }
        /// <summary>
        /// Returns the shared RowData for a position, creating the cache and the row object on
        /// first request. Out of range positions are logged and give null instead of an exception,
        /// so every caller, including GetById, has to allow for a null result.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // The bound check runs before the cache is touched, so an out of range call never
                // allocates. Example: with Size 10, idx 10 logs "TaskTable get idx[10] >=
                // size[10]" and returns null, while idx 9 passes on to the cache.
                if(idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,Size);
                    return null;
                }
                // InitRows also checks for null itself. This check only skips the call once the
                // cache already exists.
                if(null == _rows)
                {
                    InitRows();
                }
                // Each slot is filled once. Later requests for the same position get the same
                // object, and with it every column value that object has already read.
                if(null == _rows[idx])
                {
                    // The new row resolves its native handle right away from the table handle the
                    // base class holds at this moment.
                    _rows[idx] = new RowData(idx,tableDataPtr);
                }
                return _rows[idx];
            }
        }
        /// <summary>
        /// Used as the table name in the error logs of both indexers.
        /// </summary>
        public override string FileName {  get { return "TaskTable"; }  }

        /// <summary>
        /// Dropping the array discards every cached RowData and all values they have read. The next
        /// indexer access then calls InitRows again and sizes the new array by the Size current at
        /// that time. The base class's own clearing runs after the cache is dropped.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// Looks a row up by key. The native lookup turns the key into a row position, and that
        /// position goes through the int indexer. A found row is therefore the same cached RowData
        /// the indexers hand out. The method returns null for an empty table or for a key the
        /// lookup does not resolve to a non-negative position.
        /// </summary>
        public RowData GetById(int key)
        {
            // An empty table returns here, before the native lookup is ever called.
            if(0 == Size)
                return null;

            // Example: if key 1001 is stored in row 3, the lookup gives 3 and this[3] is returned.
            // Any negative result is treated as not found.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);

            if(idx >= 0)
                return this[idx];
            return null;
        }
       
        /// <summary>
        /// One table row. The native row handle is fetched once in the constructor. Each property
        /// reads its own fixed column index on first get and keeps the result for the life of this
        /// object. Arrays and sequences are returned as the cached instances themselves, so a
        /// caller that changes their contents changes what every later reader of this row sees.
        /// </summary>
        unsafe public class RowData
        {
            /// <summary>
            /// Native handle to this row. Every property reads through it with its own column
            /// index.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
	 
            /// <summary>
            /// Only resolves the row handle. No column is read until a property is first requested.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		 
            /// <summary>
            /// The int? is null until the first read. A stored 0 is then cached like any other
            /// value, which a plain int with 0 as the marker could not do.
            /// </summary>
            private int? IdPointer = null;
            public int Id
            {
                get
                {
                    if(null == IdPointer)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    // The cast cannot fail here because the branch above assigns a value whenever
                    // the field is null.
                    return (int)IdPointer;
                }
            }
            /// <summary>
            /// Reference typed caches need no nullable wrapper, because null already means the
            /// column has not been read.
            /// </summary>
            private int[] PreIdPointer = null;
            public int[] PreId
            {
                get
                {
                    if(null == PreIdPointer)
                    {
                        // Column 1 is fetched as a native int vector, wrapped in IntVector, and
                        // converted by Ptr2Value into a managed int array. The other int array
                        // columns (7, 10, 11, 20, 38, 54) follow the same path.
                        PreIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return PreIdPointer;
                }
            }
            /// <summary>
            /// Unlike TaskDes, which holds one string, this column yields an array of strings, one
            /// per stored ID.
            /// </summary>
            private string[] NamePointer = null;
            public string[] Name
            {
                get
                {
                    if(null == NamePointer)
                    {
                        // Column 2 holds string pool line IDs, not text. Each ID is turned into
                        // text below.
                        uint[] lineIDs = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 2)));
                        // The array has exactly one slot per ID. An empty column yields an empty
                        // array, which is non-null and so stays cached.
                        NamePointer = new string[lineIDs.Length];
                        for(int i = 0; i < lineIDs.Length; i++)
                        {
                            // IDs are resolved one at a time, in column order. Example: IDs [5, 9]
                            // give a two element array holding the pool strings for 5 and 9, in
                            // that order.
                            string tempString = MSingleton<StringPoolManager>.singleton.GetString(lineIDs[i]);
                            NamePointer[i] = tempString;
                        }
                    }
                    return NamePointer;
                }
            }
            private string TaskDesPointer = null;
            public string TaskDes
            {
                get
                {
                    if(null == TaskDesPointer)
                    {
                        // Column 3 holds a single line ID, and the displayed text comes from the
                        // string pool. DescAcceptable, DescCanFinish, FinishTips and TargetDes1 to
                        // TargetDes5 resolve their text the same way.
                        uint lineID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        TaskDesPointer = MSingleton<StringPoolManager>.singleton.GetString(lineID);

                    }
                    // If the pool hands back null, the field stays null and the next get repeats
                    // both the column read and the pool lookup.
                    return TaskDesPointer;
                }
            }
            private int? TypePointer = null;
            public int Type
            {
                get
                {
                    if(null == TypePointer)
                    {
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return (int)TypePointer;
                }
            }
            /// <summary>
            /// One of the MSeq&lt;int&gt; columns (5, 6, 13, 14, 52). Each is read as an int
            /// sequence and converted by the same Ptr2Value call.
            /// </summary>
            private MSeq<int> AcceptLimitBaseLevelPointer = null;
            public MSeq<int> AcceptLimitBaseLevel
            {
                get
                {
                    if(null == AcceptLimitBaseLevelPointer)
                    {
                        // The native sequence handle is wrapped in IntSequence before conversion,
                        // so the cached value is the managed MSeq<int>.
                        AcceptLimitBaseLevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
                    }
                    return AcceptLimitBaseLevelPointer;
                }
            }
            private MSeq<int> AcceptLimitJobLevelPointer = null;
            public MSeq<int> AcceptLimitJobLevel
            {
                get
                {
                    if(null == AcceptLimitJobLevelPointer)
                    {
                        AcceptLimitJobLevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    }
                    return AcceptLimitJobLevelPointer;
                }
            }
            private int[] AcceptLimitProfessionPointer = null;
            public int[] AcceptLimitProfession
            {
                get
                {
                    if(null == AcceptLimitProfessionPointer)
                    {
                        AcceptLimitProfessionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
                    }
                    return AcceptLimitProfessionPointer;
                }
            }
            /// <summary>
            /// Read once as int from column 8. Like every int column, a stored 0 is cached and is
            /// not read again.
            /// </summary>
            private int? AcceptLimitSexPointer = null;
            public int AcceptLimitSex
            {
                get
                {
                    if(null == AcceptLimitSexPointer)
                    {
                        AcceptLimitSexPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return (int)AcceptLimitSexPointer;
                }
            }
            /// <summary>
            /// MSeqList&lt;int&gt; holds a list of int sequences. Columns 9, 15, 16 and 30 are read
            /// this way from an int sequence vector.
            /// </summary>
            private MSeqList<int> AcceptLimitItemPointer = null;
            public MSeqList<int> AcceptLimitItem
            {
                get
                {
                    if(null == AcceptLimitItemPointer)
                    {
                        // Example: a column with two stored sequences yields an MSeqList<int> with
                        // two entries, in column order.
                        AcceptLimitItemPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 9)));
                    }
                    return AcceptLimitItemPointer;
                }
            }
            private int[] AcceptLimitIdentityPointer = null;
            public int[] AcceptLimitIdentity
            {
                get
                {
                    if(null == AcceptLimitIdentityPointer)
                    {
                        AcceptLimitIdentityPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 10)));
                    }
                    return AcceptLimitIdentityPointer;
                }
            }
            private int[] FinishLimitIdentityPointer = null;
            public int[] FinishLimitIdentity
            {
                get
                {
                    if(null == FinishLimitIdentityPointer)
                    {
                        FinishLimitIdentityPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
                    }
                    return FinishLimitIdentityPointer;
                }
            }
            /// <summary>
            /// Column 12 is read with the int getter, the same as Type and the other scalar int
            /// columns.
            /// </summary>
            private int? FinishLimitCDPointer = null;
            public int FinishLimitCD
            {
                get
                {
                    if(null == FinishLimitCDPointer)
                    {
                        FinishLimitCDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }
                    return (int)FinishLimitCDPointer;
                }
            }
            private MSeq<int> AcceptNpcPointer = null;
            public MSeq<int> AcceptNpc
            {
                get
                {
                    if(null == AcceptNpcPointer)
                    {
                        AcceptNpcPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 13)));
                    }
                    return AcceptNpcPointer;
                }
            }
            private MSeq<int> FinishNpcPointer = null;
            public MSeq<int> FinishNpc
            {
                get
                {
                    if(null == FinishNpcPointer)
                    {
                        FinishNpcPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 14)));
                    }
                    return FinishNpcPointer;
                }
            }
            /// <summary>
            /// Read from column 15, right after the two NPC sequence columns 13 and 14.
            /// </summary>
            private MSeqList<int> ItemAfterAcceptPointer = null;
            public MSeqList<int> ItemAfterAccept
            {
                get
                {
                    if(null == ItemAfterAcceptPointer)
                    {
                        ItemAfterAcceptPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 15)));
                    }
                    return ItemAfterAcceptPointer;
                }
            }
            private MSeqList<int> ItemBeforeFinishPointer = null;
            public MSeqList<int> ItemBeforeFinish
            {
                get
                {
                    if(null == ItemBeforeFinishPointer)
                    {
                        ItemBeforeFinishPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 16)));
                    }
                    return ItemBeforeFinishPointer;
                }
            }
            /// <summary>
            /// Columns 17, 18 and 19 are consecutive scalar ints, each with its own nullable cache.
            /// </summary>
            private int? AccepttypePointer = null;
            public int Accepttype
            {
                get
                {
                    if(null == AccepttypePointer)
                    {
                        AccepttypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
                    }
                    return (int)AccepttypePointer;
                }
            }
            private int? FinishtypePointer = null;
            public int Finishtype
            {
                get
                {
                    if(null == FinishtypePointer)
                    {
                        FinishtypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 18);
                    }
                    return (int)FinishtypePointer;
                }
            }
            private int? ShortcutShowTypePointer = null;
            public int ShortcutShowType
            {
                get
                {
                    if(null == ShortcutShowTypePointer)
                    {
                        ShortcutShowTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 19);
                    }
                    return (int)ShortcutShowTypePointer;
                }
            }
            /// <summary>
            /// Column 20. It is read as an int vector into an array, while the next column 21 is a
            /// single int.
            /// </summary>
            private int[] TargetSubTasksPointer = null;
            public int[] TargetSubTasks
            {
                get
                {
                    if(null == TargetSubTasksPointer)
                    {
                        TargetSubTasksPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 20)));
                    }
                    return TargetSubTasksPointer;
                }
            }
            private int? TargetSubTaskChoosePointer = null;
            public int TargetSubTaskChoose
            {
                get
                {
                    if(null == TargetSubTaskChoosePointer)
                    {
                        TargetSubTaskChoosePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 21);
                    }
                    return (int)TargetSubTaskChoosePointer;
                }
            }
            /// <summary>
            /// Column 22 holds double sequences. Target1 to Target5 share this conversion, at
            /// columns 22, 24, 26, 45 and 50.
            /// </summary>
            private MSeqList<double> Target1Pointer = null;
            public MSeqList<double> Target1
            {
                get
                {
                    if(null == Target1Pointer)
                    {
                        Target1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 22)));
                    }
                    return Target1Pointer;
                }
            }
            private string SpecialMes1Pointer = null;
            public string SpecialMes1
            {
                get
                {
                    if(null == SpecialMes1Pointer)
                    {
                        // Column 23 is read directly as text with the string getter. It does not
                        // go through the string pool the way the description columns do.
                        SpecialMes1Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 23);
                    }
                    return SpecialMes1Pointer;
                }
            }
            /// <summary>
            /// Target2 and SpecialMes2 use columns 24 and 25, keeping the pair order of Target1 and
            /// SpecialMes1.
            /// </summary>
            private MSeqList<double> Target2Pointer = null;
            public MSeqList<double> Target2
            {
                get
                {
                    if(null == Target2Pointer)
                    {
                        Target2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 24)));
                    }
                    return Target2Pointer;
                }
            }
            private string SpecialMes2Pointer = null;
            public string SpecialMes2
            {
                get
                {
                    if(null == SpecialMes2Pointer)
                    {
                        SpecialMes2Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 25);
                    }
                    return SpecialMes2Pointer;
                }
            }
            /// <summary>
            /// Target3 and SpecialMes3 use columns 26 and 27.
            /// </summary>
            private MSeqList<double> Target3Pointer = null;
            public MSeqList<double> Target3
            {
                get
                {
                    if(null == Target3Pointer)
                    {
                        Target3Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 26)));
                    }
                    return Target3Pointer;
                }
            }
            private string SpecialMes3Pointer = null;
            public string SpecialMes3
            {
                get
                {
                    if(null == SpecialMes3Pointer)
                    {
                        SpecialMes3Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 27);
                    }
                    return SpecialMes3Pointer;
                }
            }
            /// <summary>
            /// Column 28 is read as a single int.
            /// </summary>
            private int? TargetRunTypePointer = null;
            public int TargetRunType
            {
                get
                {
                    if(null == TargetRunTypePointer)
                    {
                        TargetRunTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 28);
                    }
                    return (int)TargetRunTypePointer;
                }
            }
            /// <summary>
            /// bool? so that a stored false is cached and not read again. IsReminder,
            /// AcceptAutoPath and HideSymbol (columns 29, 55, 57) all read this way.
            /// </summary>
            private bool? IsReminderPointer = null;
            public bool IsReminder
            {
                get
                {
                    if(null == IsReminderPointer)
                    {
                        IsReminderPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 29);
                    }
                    return (bool)IsReminderPointer;
                }
            }
            /// <summary>
            /// Column 30 is a list of int sequences converted like AcceptLimitItem.
            /// </summary>
            private MSeqList<int> NpcFavorsPointer = null;
            public MSeqList<int> NpcFavors
            {
                get
                {
                    if(null == NpcFavorsPointer)
                    {
                        NpcFavorsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 30)));
                    }
                    return NpcFavorsPointer;
                }
            }
            /// <summary>
            /// Column 31 is read as a single int.
            /// </summary>
            private int? RewardIDPointer = null;
            public int RewardID
            {
                get
                {
                    if(null == RewardIDPointer)
                    {
                        RewardIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 31);
                    }
                    return (int)RewardIDPointer;
                }
            }
            private string DescAcceptablePointer = null;
            public string DescAcceptable
            {
                get
                {
                    if(null == DescAcceptablePointer)
                    {
                        // Column 32 holds a line ID resolved through the string pool, like
                        // TaskDes.
                        uint lineID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 32);
                        DescAcceptablePointer = MSingleton<StringPoolManager>.singleton.GetString(lineID);

                    }
                    return DescAcceptablePointer;
                }
            }
            private string DescCanFinishPointer = null;
            public string DescCanFinish
            {
                get
                {
                    if(null == DescCanFinishPointer)
                    {
                        // Column 33, resolved through the string pool in the same way.
                        uint lineID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 33);
                        DescCanFinishPointer = MSingleton<StringPoolManager>.singleton.GetString(lineID);

                    }
                    return DescCanFinishPointer;
                }
            }
            /// <summary>
            /// Column 34 is read as a plain int, not as a string pool ID.
            /// </summary>
            private int? TalkScriptPointer = null;
            public int TalkScript
            {
                get
                {
                    if(null == TalkScriptPointer)
                    {
                        TalkScriptPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 34);
                    }
                    return (int)TalkScriptPointer;
                }
            }
            private string TaskAcceptScriptTagPointer = null;
            public string TaskAcceptScriptTag
            {
                get
                {
                    if(null == TaskAcceptScriptTagPointer)
                    {
                        // Columns 35 and 36 are raw strings read directly, like the SpecialMes
                        // columns.
                        TaskAcceptScriptTagPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 35);
                    }
                    return TaskAcceptScriptTagPointer;
                }
            }
            private string TaskFinishScriptTagPointer = null;
            public string TaskFinishScriptTag
            {
                get
                {
                    if(null == TaskFinishScriptTagPointer)
                    {
                        TaskFinishScriptTagPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 36);
                    }
                    return TaskFinishScriptTagPointer;
                }
            }
            /// <summary>
            /// The only jagged double array column in the row.
            /// </summary>
            private double[][] TaskTriggerPointer = null;
            public double[][] TaskTrigger
            {
                get
                {
                    if(null == TaskTriggerPointer)
                    {
                        // Column 37 is a vector of double vectors. It is converted to a jagged
                        // array whose inner arrays can each have their own length.
                        TaskTriggerPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.DoubleVectorVector(ROGameLibs.RowDataProxy.GetValueDoubleVectorVector(RowDataPtr, 37)));
                    }
                    // Both the outer array and the inner arrays are the cached instances, so
                    // changing either one affects every later reader of this row.
                    return TaskTriggerPointer;
                }
            }
            private int[] TogetherPreIdPointer = null;
            public int[] TogetherPreId
            {
                get
                {
                    if(null == TogetherPreIdPointer)
                    {
                        // Column 38 is read as an int array, the same path as PreId.
                        TogetherPreIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 38)));
                    }
                    return TogetherPreIdPointer;
                }
            }
            private int? DestroyTypePointer = null;
            public int DestroyType
            {
                get
                {
                    if(null == DestroyTypePointer)
                    {
                        // Column 39 is read as a single int.
                        DestroyTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 39);
                    }
                    return (int)DestroyTypePointer;
                }
            }
            /// <summary>
            /// TargetDes1 to TargetDes3 are at columns 40 to 42. TargetDes4 and TargetDes5 sit at
            /// 47 and 48, after Chapter and Target4, not right after TargetDes3.
            /// </summary>
            private string TargetDes1Pointer = null;
            public string TargetDes1
            {
                get
                {
                    if(null == TargetDes1Pointer)
                    {
                        uint lineID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 40);
                        TargetDes1Pointer = MSingleton<StringPoolManager>.singleton.GetString(lineID);

                    }
                    return TargetDes1Pointer;
                }
            }
            private string TargetDes2Pointer = null;
            public string TargetDes2
            {
                get
                {
                    if(null == TargetDes2Pointer)
                    {
                        uint lineID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 41);
                        TargetDes2Pointer = MSingleton<StringPoolManager>.singleton.GetString(lineID);

                    }
                    return TargetDes2Pointer;
                }
            }
            private string TargetDes3Pointer = null;
            public string TargetDes3
            {
                get
                {
                    if(null == TargetDes3Pointer)
                    {
                        uint lineID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 42);
                        TargetDes3Pointer = MSingleton<StringPoolManager>.singleton.GetString(lineID);

                    }
                    return TargetDes3Pointer;
                }
            }
            private string FinishTipsPointer = null;
            public string FinishTips
            {
                get
                {
                    if(null == FinishTipsPointer)
                    {
                        // Column 43 holds a line ID and is resolved through the string pool.
                        uint lineID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 43);
                        FinishTipsPointer = MSingleton<StringPoolManager>.singleton.GetString(lineID);

                    }
                    return FinishTipsPointer;
                }
            }
            /// <summary>
            /// uint? because column 44 is read with the unsigned getter. It is the only scalar
            /// column in the row that is not int or bool.
            /// </summary>
            private uint? ChapterPointer = null;
            public uint Chapter
            {
                get
                {
                    if(null == ChapterPointer)
                    {
                        ChapterPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 44);
                    }
                    return (uint)ChapterPointer;
                }
            }
            /// <summary>
            /// Target4 at column 45 comes after Chapter, so the TargetN columns are not evenly
            /// spaced.
            /// </summary>
            private MSeqList<double> Target4Pointer = null;
            public MSeqList<double> Target4
            {
                get
                {
                    if(null == Target4Pointer)
                    {
                        Target4Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 45)));
                    }
                    return Target4Pointer;
                }
            }
            private string SpecialMes4Pointer = null;
            public string SpecialMes4
            {
                get
                {
                    if(null == SpecialMes4Pointer)
                    {
                        // Column 46 is a raw string and pairs with Target4, in the same Target
                        // then SpecialMes order as the first three pairs.
                        SpecialMes4Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 46);
                    }
                    return SpecialMes4Pointer;
                }
            }
            private string TargetDes4Pointer = null;
            public string TargetDes4
            {
                get
                {
                    if(null == TargetDes4Pointer)
                    {
                        // Column 47 holds a string pool line ID.
                        uint lineID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 47);
                        TargetDes4Pointer = MSingleton<StringPoolManager>.singleton.GetString(lineID);

                    }
                    return TargetDes4Pointer;
                }
            }
            private string TargetDes5Pointer = null;
            public string TargetDes5
            {
                get
                {
                    if(null == TargetDes5Pointer)
                    {
                        // Column 48 holds a string pool line ID, like TargetDes4 just before it.
                        uint lineID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 48);
                        TargetDes5Pointer = MSingleton<StringPoolManager>.singleton.GetString(lineID);

                    }
                    return TargetDes5Pointer;
                }
            }
            /// <summary>
            /// SpecialMes5 at column 49 comes before Target5 at 50. This is the reverse of the
            /// order used by the first four Target and SpecialMes pairs.
            /// </summary>
            private string SpecialMes5Pointer = null;
            public string SpecialMes5
            {
                get
                {
                    if(null == SpecialMes5Pointer)
                    {
                        SpecialMes5Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 49);
                    }
                    return SpecialMes5Pointer;
                }
            }
            private MSeqList<double> Target5Pointer = null;
            public MSeqList<double> Target5
            {
                get
                {
                    if(null == Target5Pointer)
                    {
                        // Column 50 gets the same double sequence conversion as the other Target
                        // columns.
                        Target5Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 50)));
                    }
                    return Target5Pointer;
                }
            }
            private int? FindwayTypePointer = null;
            public int FindwayType
            {
                get
                {
                    if(null == FindwayTypePointer)
                    {
                        // Column 51 is read as a single int.
                        FindwayTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 51);
                    }
                    return (int)FindwayTypePointer;
                }
            }
            private MSeq<int> PushLevelPointer = null;
            public MSeq<int> PushLevel
            {
                get
                {
                    if(null == PushLevelPointer)
                    {
                        // Column 52 is the last MSeq<int> column, converted like
                        // AcceptLimitBaseLevel.
                        PushLevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 52)));
                    }
                    return PushLevelPointer;
                }
            }
            private int? AbandonTypePointer = null;
            public int AbandonType
            {
                get
                {
                    if(null == AbandonTypePointer)
                    {
                        // Column 53 is read as a single int.
                        AbandonTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 53);
                    }
                    return (int)AbandonTypePointer;
                }
            }
            private int[] LimitTaskPointer = null;
            public int[] LimitTask
            {
                get
                {
                    if(null == LimitTaskPointer)
                    {
                        // Column 54 is read into an int array. The array is returned as the cached
                        // instance.
                        LimitTaskPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 54)));
                    }
                    return LimitTaskPointer;
                }
            }
            private bool? AcceptAutoPathPointer = null;
            public bool AcceptAutoPath
            {
                get
                {
                    if(null == AcceptAutoPathPointer)
                    {
                        // Column 55 uses the bool getter, with a stored false cached like true.
                        AcceptAutoPathPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 55);
                    }
                    return (bool)AcceptAutoPathPointer;
                }
            }
            private int? ServerLevelPointer = null;
            public int ServerLevel
            {
                get
                {
                    if(null == ServerLevelPointer)
                    {
                        // Column 56 is read as a single int.
                        ServerLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 56);
                    }
                    return (int)ServerLevelPointer;
                }
            }
            private bool? HideSymbolPointer = null;
            public bool HideSymbol
            {
                get
                {
                    if(null == HideSymbolPointer)
                    {
                        // Column 57 uses the bool getter.
                        HideSymbolPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 57);
                    }
                    return (bool)HideSymbolPointer;
                }
            }
            private int? AwardExhibitionPointer = null;
            public int AwardExhibition
            {
                get
                {
                    if(null == AwardExhibitionPointer)
                    {
                        // Column 58 is the highest index this class reads. Column indexes 0 to 58
                        // are used once each.
                        AwardExhibitionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 58);
                    }
                    return (int)AwardExhibitionPointer;
                }
            }

        }
    }
}
