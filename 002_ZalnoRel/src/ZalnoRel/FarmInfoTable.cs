/*
 * Provides access to the rows of the "FarmInfoTable" data file, reached either by position or by
 * the uint ID in column 0. Each row exposes an ID, a scene ID, level ranges as MSeq<uint>,
 * profession and monster ID arrays, and a Tip string taken from the shared string pool, read from
 * columns 0 to 6. Position access allocates the row array and each row wrapper on first use. ID
 * lookup does not use a native search. Instead, it scans column 0 of every row into a dictionary
 * that maps ID to position, then reads that position through the uint indexer. OnClear discards
 * both caches.
 */
using ROGameLibs;
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class FarmInfoTable : IMCppTable
    {
        public static FarmInfoTable singleton { get { return _singleton; } }

        private static readonly FarmInfoTable _singleton = new FarmInfoTable();

        /// <summary>
        /// Does nothing once _rows exists. When the game is not running and the file is not loaded,
        /// the file is read before Size is taken, and the array gets one empty slot per row.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint tableSize = Size;
            _rows = new RowData[tableSize];
        }

        private RowData[] _rows = null;

        /// <summary>
        /// Negative indexes are logged and return null. Any other index is cast and passed to the
        /// uint indexer.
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

        public RowData this[uint idx]
        {
            get
            {
                // The range check comes before any allocation. With a Size of 4, index 4 returns
                // null and the array stays unallocated.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // Each slot's wrapper is created on its first request and then reused.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public class RowData
        {
            /// <summary>
            /// The native row handle is looked up once, and every column getter reads through it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;

            /// <summary>
            /// Column 0 is read as a uint, which matches the dictionary keys built in
            /// DictSearchByID.
            /// </summary>
            private uint? IDPointer = null;

            // 天台ID
            public uint ID
            {
                get
                {
                    if (!(FarmInfoTable.singleton.Size > _rowNum))
                    {
                        // This check, like the one in every getter below, only logs an error. The
                        // column is still read afterwards.
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }

                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }

            private MSeq<uint> LvRangePointer = null;

            // 等级范围
            public MSeq<uint> LvRange
            {
                get
                {
                    if (!(FarmInfoTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("LvRange out of index, rowNum={0}", _rowNum);
                    }

                    // Column 1 is read as a uint sequence and converted to an MSeq once. Later
                    // calls return the same object.
                    if (LvRangePointer == null)
                        LvRangePointer = Ptr2Value.SequenceToMSeq(new UIntSequence(RowDataProxy.GetValueUIntSequence(RowDataPtr, 1)));
                    return LvRangePointer;
                }
            }

            private uint[] ProfessionIdPointer = null;

            // 职业ID
            public uint[] ProfessionId
            {
                get
                {
                    if (!(FarmInfoTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ProfessionId out of index, rowNum={0}", _rowNum);
                    }

                    // Column 2 is a uint vector and is copied into an array on the first read.
                    // Later calls return that same array.
                    if (ProfessionIdPointer == null)
                        ProfessionIdPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 2)));
                    return ProfessionIdPointer;
                }
            }

            private uint? SceneIdPointer = null;

            // 关联场景
            public uint SceneId
            {
                get
                {
                    if (!(FarmInfoTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SceneId out of index, rowNum={0}", _rowNum);
                    }

                    // Column 3 is read as a uint and cached.
                    if (SceneIdPointer == null)
                        SceneIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                    return SceneIdPointer.Value;
                }
            }

            private MSeq<uint> SceneLvRangePointer = null;

            // 关联场景等级限制
            public MSeq<uint> SceneLvRange
            {
                get
                {
                    if (!(FarmInfoTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SceneLvRange out of index, rowNum={0}", _rowNum);
                    }

                    // Column 4 is read the same way as LvRange and cached as a separate MSeq.
                    if (SceneLvRangePointer == null)
                        SceneLvRangePointer = Ptr2Value.SequenceToMSeq(new UIntSequence(RowDataProxy.GetValueUIntSequence(RowDataPtr, 4)));
                    return SceneLvRangePointer;
                }
            }

            private string TipPointer = null;

            // 开放文字
            public string Tip
            {
                get
                {
                    if (!(FarmInfoTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Tip out of index, rowNum={0}", _rowNum);
                    }

                    if (TipPointer == null)
                    {
                        // Column 5 holds a uint string-pool key. The resolved text is what gets
                        // cached.
                        var value = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        TipPointer = MSingleton<StringPoolManager>.singleton.GetString(value);
                    }
                    return TipPointer;
                }
            }

            private uint[] MonstersPointer = null;

            // 怪物ID列表
            public uint[] Monsters
            {
                get
                {
                    if (!(FarmInfoTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Monsters out of index, rowNum={0}", _rowNum);
                    }

                    // Column 6 is converted to an array once, in the same way as ProfessionId.
                    if (MonstersPointer == null)
                        MonstersPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 6)));
                    return MonstersPointer;
                }
            }

        }
        /// <summary>
        /// Maps column 0 ID to row position; built on first GetByID and dropped by OnClear so the
        /// next lookup rebuilds it.
        /// </summary>
        private Dictionary<uint, uint> _dictID2Pos; 
        public RowData GetByID(uint key)
        {
            // An empty table returns null and never builds the dictionary.
            if (Size == 0)
            {
                return null;
            }

            return DictSearchByID(key);
        }

        /// <summary>
        /// Returns the row whose column 0 equals the key, or null if there is no such row. For
        /// example, if rows 0, 1 and 2 hold IDs 10, 20 and 30, the key 20 maps to position 1.
        /// </summary>
        private RowData DictSearchByID(uint key)
        {
            uint pos;
            if (_dictID2Pos == null)
            {
                _dictID2Pos = new Dictionary<uint, uint>();
                var size = Size;
                // The scan reads column 0 directly from each native row without creating RowData
                // wrappers. Rows stay unallocated until a match is actually returned.
                for (uint i = 0; i < size; ++i)
                {
                    var row = TableDataProxy.GetRow(tableDataPtr, i);
                    var colvalue0 = RowDataProxy.GetValueUInt(row, 0);
                    // Dictionary.Add throws if two rows share the same column 0 ID. An ID missing
                    // from the file simply gives no entry.
                    _dictID2Pos.Add(colvalue0, i);
                }
            }

            if (_dictID2Pos.TryGetValue(key, out pos))
            {
                // The position is already a uint, so the row is read through the uint indexer
                // directly.
                return this[pos];
            }

            return null;
        }

        public override string FileName
        {
            get
            {
                return "FarmInfoTable";
            }
        }

        /// <summary>
        /// The row cache and the ID map are both reset here.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictID2Pos = null;
            base.OnClear();
        }
    }
}
