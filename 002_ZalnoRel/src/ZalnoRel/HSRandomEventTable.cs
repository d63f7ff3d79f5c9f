/*
 * Exposes a native event table as C# rows created lazily behind one shared static instance. Index
 * access checks the bound against Size, allocates the row cache on first use and wraps each row
 * only when it is first requested. GetByEventID asks the native table for the row number of a key
 * and then goes through the same indexer, so key and index lookups share wrappers. Each row reads
 * its fourteen columns on demand: ints and a bool directly, text as string-pool ids, and lists as
 * arrays or MSeq sequences, caching each result. OnClear drops the row cache before the base class
 * resets the table pointer and size.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class HSRandomEventTable : IMCppTable
    {
        private static readonly HSRandomEventTable _singleton = new HSRandomEventTable();
        public static HSRandomEventTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// One slot per row, null until first access; OnClear sets it back to null, so the next
        /// index rebuilds it against the reloaded size.
        /// </summary>
        RowData[] _rows = null;

        /// <summary>
        /// Creates the array with Size empty slots and returns early if it already exists, so
        /// existing wrappers are kept.
        /// </summary>
        void InitRows()
        {
            if (null != _rows)
                return;
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
                MCppTableLoader.singleton.ReadFile(FileName, true);
            uint size = Size;
            _rows = new RowData[size];
            return;
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative int index is logged and returns null rather than being cast to a huge
                // uint.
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
                // Reading Size here also loads the table pointer on first use. For a table of 10
                // rows, index 10 logs and returns null, and index 9 is the last valid row.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                    InitRows();
                // Each slot gets its wrapper once; later calls return the same instance with
                // whatever columns it has already cached.
                if (null == _rows[idx])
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
                return "HSRandomEventTable";
            }
        }

        public override void OnClear()
        {
            // The cached wrappers hold rows of the old table, so they are dropped along with the
            // base table pointer and size.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByEventID(int key)
        {
            // An empty table returns null at once, without calling the native key search.
            if (Size == 0)
                return null;
            // A negative result is treated as no match and returns null. A non-negative one goes
            // through the int indexer, which still checks it against Size.
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }

        /// <summary>
        /// Holds the native row handle and its row number. Each property reads its column on first
        /// access and keeps the value in the matching field.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0; 
            int? EventIDPointer = null;
            int? EventTypePointer = null;
            int? WeightPointer = null;
            int? MonsterConfigPointer = null;
            int[] BuffConfigPointer = null;
            int[] AwardPointer = null;
            bool? IsPraisePointer = null;
            string TextPointer = null;
            string EventDesPointer = null;
            string PromptPointer = null;
            string EventRecordPointer = null;
            MSeq<int> LevelPointer = null;
            MSeq<int> TimeAndWeatherPointer = null;
            int[] TurnTableAnglePointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr )
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int EventID
            {
                get
                {
                    // This size check only writes an error log; the cached or freshly read value
                    // is still returned.
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("EventID out of index, rowNum={0}", _rowNum);
                    // HasValue separates "not read yet" from a stored 0, so a column value of 0 is
                    // also read only once.
                    if (!EventIDPointer.HasValue)
                        EventIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return EventIDPointer.Value;
                }
            }
            public int EventType
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("EventType out of index, rowNum={0}", _rowNum);
                    if (!EventTypePointer.HasValue)
                        EventTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return EventTypePointer.Value;
                }
            }
            public int Weight
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
                    if (!WeightPointer.HasValue)
                        WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return WeightPointer.Value;
                }
            }
            public int MonsterConfig
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("MonsterConfig out of index, rowNum={0}", _rowNum);
                    if (!MonsterConfigPointer.HasValue)
                        MonsterConfigPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return MonsterConfigPointer.Value;
                }
            }
            public int[] BuffConfig
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("BuffConfig out of index, rowNum={0}", _rowNum);
                    // The int vector in column 4 becomes a managed array once. The same array
                    // object is returned each time, so edits made by a caller persist in the
                    // cache.
                    if (null == BuffConfigPointer)
                        BuffConfigPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    return BuffConfigPointer;
                }
            }
            public int[] Award
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("Award out of index, rowNum={0}", _rowNum);
                    if (null == AwardPointer)
                        AwardPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    return AwardPointer;
                }
            }
            public bool IsPraise
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("IsPraise out of index, rowNum={0}", _rowNum);
                    // Column 6 is cached in a nullable bool, so a stored false is cached just like
                    // true.
                    if (!IsPraisePointer.HasValue)
                        IsPraisePointer = RowDataProxy.GetValueBool(RowDataPtr, 6);
                    return IsPraisePointer.Value;
                }
            }
            public string Text
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum);
                    // Column 7 holds a uint string id, not text, and the id is resolved through
                    // the string pool. If that lookup gives null, the field stays null and the
                    // lookup repeats on the next read.
                    if (null == TextPointer)
                    {
                        var str_id = RowDataProxy.GetValueUInt(RowDataPtr, 7);
                        TextPointer = StringPoolManager.singleton.GetString(str_id);
                    }
                    return TextPointer;
                }
            }
            public string EventDes
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("EventDes out of index, rowNum={0}", _rowNum);
                    if (null == EventDesPointer)
                    {
                        var str_id = RowDataProxy.GetValueUInt(RowDataPtr, 8);
                        EventDesPointer = StringPoolManager.singleton.GetString(str_id);
                    }
                    return EventDesPointer;
                }
            }
            public string Prompt
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("Prompt out of index, rowNum={0}", _rowNum);
                    if (null == PromptPointer)
                    {
                        var str_id = RowDataProxy.GetValueUInt(RowDataPtr, 9);
                        PromptPointer = StringPoolManager.singleton.GetString(str_id);
                    }
                    return PromptPointer;
                }
            }
            public string EventRecord
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("EventRecord out of index, rowNum={0}", _rowNum);
                    if (null == EventRecordPointer)
                    {
                        var str_id = RowDataProxy.GetValueUInt(RowDataPtr, 10);
                        EventRecordPointer = StringPoolManager.singleton.GetString(str_id);
                    }
                    return EventRecordPointer;
                }
            }
            public MSeq<int> Level
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("Level out of index, rowNum={0}", _rowNum);
                    // Column 11 is an int sequence converted to an MSeq once; all callers share
                    // the cached MSeq.
                    if (null == LevelPointer)
                        LevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 11)));
                    return LevelPointer;
                }
            }
            public MSeq<int> TimeAndWeather
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("TimeAndWeather out of index, rowNum={0}", _rowNum);
                    if (null == TimeAndWeatherPointer)
                        TimeAndWeatherPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 12)));
                    return TimeAndWeatherPointer;
                }
            }
            public int[] TurnTableAngle
            {
                get
                {
                    if (HSRandomEventTable.singleton.Size <= _rowNum)
                        MDebug.singleton.AddErrorLogF("TurnTableAngle out of index, rowNum={0}", _rowNum);
                    // Column 13, the last one, is read as an int vector and cached in the same way
                    // as BuffConfig and Award.
                    if (null == TurnTableAnglePointer)
                        TurnTableAnglePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 13)));
                    return TurnTableAnglePointer;
                }
            }
        }
    }
}
