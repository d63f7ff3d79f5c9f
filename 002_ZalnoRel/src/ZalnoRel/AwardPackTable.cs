/*
 * Gives typed, lazily cached access to the rows of a native table through a single shared
 * instance. Callers reach a row either by index or through GetByPackId, which asks the proxy for a
 * key's row number and then goes through the same indexers. The uint indexer checks the index
 * against Size, allocates the row cache through InitRows on first use, and creates each RowData on
 * demand. A RowData holds the native row handle taken in its constructor. It reads each of the
 * seventeen columns it exposes, 0 through 16, only when that property is first read, and stores
 * the result in a private field. OnClear discards the row cache so later lookups rebuild it.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class AwardPackTable : IMCppTable
    {
        /// <summary>
        /// The static readonly initializer creates the instance, so all callers share one row cache
        /// and one set of RowData objects.
        /// </summary>
        public static AwardPackTable singleton
        {
            get { return _singleton; }
        }

        private static readonly AwardPackTable _singleton = new AwardPackTable();
        /// <summary>
        /// Indexed by row number. It is null before the first indexer call and again after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Each property below repeats one pattern: a bound check that only logs, a single fetch of
        /// its column through RowDataProxy, and a return of the cached value.
        /// </summary>
        public class RowData
        {
            public int PackId
            {
                get
                {
                    // Logging does not end the getter. The fetch below still runs with the same
                    // row handle.
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PackId out of index, rowNum={0}", _rowNum);
                    }
                    // The nullable field marks "not yet read", so a stored value of 0 is still
                    // treated as loaded.
                    if (!PackIdPointer.HasValue)
                        PackIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return PackIdPointer.Value;
                }
            }

            public int PackType
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PackType out of index, rowNum={0}", _rowNum);
                    }
                    if (!PackTypePointer.HasValue)
                        PackTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return PackTypePointer.Value;
                }
            }

            public MSeqList<int> GroupContent
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("GroupContent out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is a sequence of int sequences, converted once into an MSeqList.
                    // Later calls return that same instance.
                    if (GroupContentPointer == null)
                        GroupContentPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return GroupContentPointer;
                }
            }

            public int[] GroupWeight
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("GroupWeight out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 is a flat int vector turned into an array. The array is cached, so
                    // a caller that writes into it changes what every later caller sees.
                    if (GroupWeightPointer == null)
                        GroupWeightPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    return GroupWeightPointer;
                }
            }

            public int[] Announcement
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Announcement out of index, rowNum={0}", _rowNum);
                    }
                    if (AnnouncementPointer == null)
                        AnnouncementPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    return AnnouncementPointer;
                }
            }

            public int[] JobLimit
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("JobLimit out of index, rowNum={0}", _rowNum);
                    }
                    // Columns 4 through 8, 13 and 15 all use this same int-vector-to-array
                    // conversion and caching.
                    if (JobLimitPointer == null)
                        JobLimitPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    return JobLimitPointer;
                }
            }

            public int[] LevelLimit
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("LevelLimit out of index, rowNum={0}", _rowNum);
                    }
                    if (LevelLimitPointer == null)
                        LevelLimitPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 6)));
                    return LevelLimitPointer;
                }
            }

            public int[] GenderLimit
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("GenderLimit out of index, rowNum={0}", _rowNum);
                    }
                    if (GenderLimitPointer == null)
                        GenderLimitPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
                    return GenderLimitPointer;
                }
            }

            public int[] RandomItem
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RandomItem out of index, rowNum={0}", _rowNum);
                    }
                    if (RandomItemPointer == null)
                        RandomItemPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 8)));
                    return RandomItemPointer;
                }
            }

            public MSeq<float> RandomMethod
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RandomMethod out of index, rowNum={0}", _rowNum);
                    }
                    // Column 9 is the only float-typed column here. It is read as a float sequence
                    // and converted to MSeq<float>.
                    if (RandomMethodPointer == null)
                        RandomMethodPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 9)));
                    return RandomMethodPointer;
                }
            }

            public int GuarantGroup
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("GuarantGroup out of index, rowNum={0}", _rowNum);
                    }
                    if (!GuarantGroupPointer.HasValue)
                        GuarantGroupPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return GuarantGroupPointer.Value;
                }
            }

            public int Source
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Source out of index, rowNum={0}", _rowNum);
                    }
                    if (!SourcePointer.HasValue)
                        SourcePointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    return SourcePointer.Value;
                }
            }

            public string LuaFunction
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("LuaFunction out of index, rowNum={0}", _rowNum);
                    }
                    // LuaFunction is read as plain text from column 12. If it comes back null, it
                    // is fetched again on every read, because null means unread.
                    if (LuaFunctionPointer == null)
                        LuaFunctionPointer = RowDataProxy.GetValueString(RowDataPtr, 12);
                    return LuaFunctionPointer;
                }
            }

            public int[] ServerLevelLimit
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ServerLevelLimit out of index, rowNum={0}", _rowNum);
                    }
                    if (ServerLevelLimitPointer == null)
                        ServerLevelLimitPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 13)));
                    return ServerLevelLimitPointer;
                }
            }

            public int PackTabType
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PackTabType out of index, rowNum={0}", _rowNum);
                    }
                    if (!PackTabTypePointer.HasValue)
                        PackTabTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
                    return PackTabTypePointer.Value;
                }
            }

            public int[] AwardValueWeight
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AwardValueWeight out of index, rowNum={0}", _rowNum);
                    }
                    if (AwardValueWeightPointer == null)
                        AwardValueWeightPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 15)));
                    return AwardValueWeightPointer;
                }
            }

            public int OpenWorldCond
            {
                get
                {
                    if (AwardPackTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("OpenWorldCond out of index, rowNum={0}", _rowNum);
                    }
                    if (!OpenWorldCondPointer.HasValue)
                        OpenWorldCondPointer = RowDataProxy.GetValueInt(RowDataPtr, 16);
                    return OpenWorldCondPointer.Value;
                }
            }

            /// <summary>
            /// Row handle fetched once by the constructor and shared by all column reads.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Used only by the bound check and log message in each getter.
            /// </summary>
            private uint _rowNum = 0;
            /// <summary>
            /// One cache field per column: nullable types for ints, and null references for arrays,
            /// sequences and strings.
            /// </summary>
            private int? PackIdPointer = null;
            private int? PackTypePointer = null;
            private MSeqList<int> GroupContentPointer = null;
            private int[] GroupWeightPointer = null;
            private int[] AnnouncementPointer = null;
            private int[] JobLimitPointer = null;
            private int[] LevelLimitPointer = null;
            private int[] GenderLimitPointer = null;
            private int[] RandomItemPointer = null;
            private MSeq<float> RandomMethodPointer = null;
            private int? GuarantGroupPointer = null;
            private int? SourcePointer = null;
            private string LuaFunctionPointer = null;
            private int[] ServerLevelLimitPointer = null;
            private int? PackTabTypePointer = null;
            private int[] AwardValueWeightPointer = null;
            private int? OpenWorldCondPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // The row handle is taken from the table data passed in, so a RowData stays tied
                // to the table data that was current when it was built.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }

        private void InitRows()
        {
            // Prevents a rebuild, which would discard the RowData objects already created.
            if (_rows != null)
                return;
            // When not in game running mode and IsLoaded is false, the file named by FileName is
            // read first, so loading happens before Size is read to size the array.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint cnt = Size;            
            // All slots start null, and a table with 0 rows gives an empty array.
            _rows = new RowData[cnt];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is refused here, because casting it straight to uint would
                // yield a huge value such as 4294967295 for -1.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // A non-negative int converts to the same uint value, so both indexers share one
                // cache.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // This check comes first, so an index at or past Size never triggers InitRows; it
                // logs and returns null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // The wrapper is built on first request only. For example, this[5] followed by
                // this[5u] both return the object stored in slot 5.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        public override string FileName
        {
            get
            {
                // InitRows uses this as the file to load, and the indexers use it when logging.
                return "AwardPackTable";
            }
        }

        public override void OnClear()
        {
            // The local cache is cleared before the base clear, so the next indexer call
            // reallocates it through InitRows.
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetByPackId(int key)
        {
            // An empty table returns null straight away, before the proxy lookup.
            if (Size == 0)
                return null;
            // Returns the row number for the key, or a negative value when no row matches.
            int n = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(n < 0)
                return null;
            // Goes through the int indexer, so the row is still range-checked and its RowData is
            // built or reused. For example, a key found at row 7 yields this[7].
            return this[n];
        }
    }
}
