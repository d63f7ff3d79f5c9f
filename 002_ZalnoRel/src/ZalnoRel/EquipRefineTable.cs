/*
 * Gives lazy, cached access to the rows of the "EquipRefineTable" data table held by the native
 * table loader, through one shared instance. The indexers check a row number against the base
 * table's Size, allocate the row cache on first use, and wrap each row in a RowData object only
 * once. GetByID maps a column-0 ID to a row position through a dictionary built on the first
 * lookup and then returns the cached RowData at that position. Each RowData property reads one
 * fixed column of its row the first time it is asked for and returns the stored value after that.
 * OnClear drops both the row cache and the ID dictionary, so the next access rebuilds them from
 * the current table data.
 */
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Table wrapper whose row objects, ID map and per-column values are all filled in on demand.
    /// </summary>
    public class EquipRefineTable : IMCppTable
    {
    #region TableDataMember
        /// <summary>
        /// 单例
        /// </summary>
        public static EquipRefineTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// The single instance is created when the type initializes; every RowData getter also goes
        /// through it to read Size for its bounds logging.
        /// </summary>
        private static readonly EquipRefineTable _singleton = new EquipRefineTable();

        /// <summary>
        /// 初始化Rows
        /// </summary>
        private void InitRows()
        {
            // An existing array means the rows were already set up since the last OnClear, so
            // nothing is read or reallocated again.
            if (_rows != null) return;

            // Outside game-running mode the table may not have been read yet, so the file is
            // loaded here before Size is used to size the array.
            if (MSingleton<MGameContext>.singleton.IsGameRunningMode == false && IsLoaded == false)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint nMaxRows = Size;
            // Every slot starts null; the uint indexer fills a slot with a RowData only when that
            // row is first requested.
            _rows = new RowData[nMaxRows];
        }

        /// <summary>
        /// 获得数据对象
        /// </summary>
        /// <param name="idx">下标</param>
        /// <returns></returns>
        public RowData this[int idx]
        {
            get
            {
                // A negative index is rejected here because casting it to uint would wrap it, for
                // example -1 to 4294967295, and the other indexer would then report it as too
                // large instead of as negative.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// 用下标访问
        /// </summary>
        /// <param name="idx">下标，这个下标从0开始</param>
        /// <returns></returns>
        public RowData this[uint idx]
        {
            get
            {
                // The bounds check runs before InitRows, so an out-of-range index returns null
                // without allocating the row cache. Example: with Size 10, index 10 is logged and
                // returns null, while index 9 is the last valid row.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // Each slot gets its RowData once and keeps it, so repeated reads of the same
                // index return the same object along with the column values it has already cached.
                if (_rows[(int)idx] == null)
                {
                    _rows[(int)idx] = new RowData(idx,tableDataPtr);
                }
                return _rows[(int)idx];
            }
        }
        //数组
        private RowData[] _rows = null;
    #endregion
        /// <summary>
        /// 获取表名称
        /// </summary>
        public override string FileName
        {
            get
            {
                return "EquipRefineTable";
            }
        }

        /// <summary>
        /// 清理场景数据
        /// </summary>
        public override void OnClear()
        {
            // Clearing both caches makes the next indexed read or ID lookup rebuild from the
            // table's current data; RowData objects still held by callers keep the values they
            // already cached.
            _rows = null;
            _dictID2Pos = null;
            base.OnClear();
        }

    #region DictionaryRegion
        /// <summary>
        /// Maps row ID to row position. It is built on the first lookup and reset by OnClear.
        /// </summary>
        private Dictionary<uint, uint> _dictID2Pos;

        /// <summary>
        /// 根据ID查找
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public RowData GetByID(uint key)
        {
            // An empty table returns null at once, without building the ID dictionary.
            if (Size == 0)
                return null;

            return DictSearchByID(key);
        }

        private RowData DictSearchByID(uint key)
        {
            // The first lookup scans every row once, reading column 0 straight from the native row
            // without creating RowData objects, and records ID to position; later lookups are a
            // single dictionary probe.
            if (_dictID2Pos == null)
            {
                _dictID2Pos = new Dictionary<uint, uint>();
                for (uint i = 0, count = Size; i < count; i++)
                {
                    TableDataRowValue rowValue = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i);
                    uint id = RowDataProxy.GetValueUInt(rowValue, 0);
                    // Dictionary.Add throws ArgumentException if two rows carry the same ID in
                    // column 0.
                    _dictID2Pos.Add(id, i);
                }
            }

            uint pos;
            // The position found is resolved through the uint indexer, so the row returned is the
            // cached RowData. Example: if row 3 holds ID 1005, GetByID(1005) finds position 3 and
            // returns this[3u]; an ID that no row holds returns null.
            if (_dictID2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }

            return null;
        }
    #endregion

    #region RowDataRegion
        /// <summary>
        /// View of one table row: it keeps the native row handle fetched at construction and, for
        /// each property, a nullable or reference field that stays null until that column is first
        /// read.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            /// <summary>
            /// The native row handle is fetched once here and reused by every property getter of
            /// this row.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr,rowNum);
            }

            private uint _rowNum = 0;
            /// <summary>
            /// ID
            /// </summary>
            public uint ID
            {
                get
                {
                    // The out-of-range check only logs an error; the getter still goes on to read
                    // the column, and every property below follows the same pattern.
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); }
                    // Column 0 is read as an unsigned value, the same column the table's ID
                    // dictionary is built from.
                    if (IDPointer == null) IDPointer = RowDataProxy.GetValueUInt(RowDataPtr,0);
                    return IDPointer.Value;
                }
            }
            private uint? IDPointer = null;

            public int Position
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("Position out of index, rowNum={0}", _rowNum); }
                    // Properties map to fixed column positions, from column 0 for ID up to column
                    // 18 for damagedRate; reordering the table's columns changes what each
                    // property returns.
                    if (PositionPointer == null) PositionPointer = RowDataProxy.GetValueInt(RowDataPtr,1);
                    return PositionPointer.Value;
                }
            }
            private int? PositionPointer = null;

            public int RefineLevel
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("RefineLevel out of index, rowNum={0}", _rowNum); }
                    if (RefineLevelPointer == null) RefineLevelPointer = RowDataProxy.GetValueInt(RowDataPtr,2);
                    return RefineLevelPointer.Value;
                }
            }
            private int? RefineLevelPointer = null;

            public MSeqList<int> RefineConsume
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("RefineConsume out of index, rowNum={0}", _rowNum); }
                    // Sequence-vector columns, here column 3 and also columns 4, 5, 6 and 10, are
                    // converted into an MSeqList on first read, and the same list object is
                    // returned on every later read.
                    if (RefineConsumePointer == null) RefineConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    return RefineConsumePointer;
                }
            }
            private MSeqList<int> RefineConsumePointer = null;

            public MSeqList<int> RestoreConsume
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("RestoreConsume out of index, rowNum={0}", _rowNum); }
                    if (RestoreConsumePointer == null) RestoreConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    return RestoreConsumePointer;
                }
            }
            private MSeqList<int> RestoreConsumePointer = null;

            public MSeqList<int> RollBack
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("RollBack out of index, rowNum={0}", _rowNum); }
                    if (RollBackPointer == null) RollBackPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
                    return RollBackPointer;
                }
            }
            private MSeqList<int> RollBackPointer = null;

            public MSeqList<int> Beecham
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("Beecham out of index, rowNum={0}", _rowNum); }
                    if (BeechamPointer == null) BeechamPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
                    return BeechamPointer;
                }
            }
            private MSeqList<int> BeechamPointer = null;

            public int CompensationId
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("CompensationId out of index, rowNum={0}", _rowNum); }
                    // Plain int columns are read with GetValueInt and held in a nullable int, so a
                    // stored value of 0 still counts as cached.
                    if (CompensationIdPointer == null) CompensationIdPointer = RowDataProxy.GetValueInt(RowDataPtr,7);
                    return CompensationIdPointer.Value;
                }
            }
            private int? CompensationIdPointer = null;

            public int SuccessRate
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("SuccessRate out of index, rowNum={0}", _rowNum); }
                    if (SuccessRatePointer == null) SuccessRatePointer = RowDataProxy.GetValueInt(RowDataPtr,8);
                    return SuccessRatePointer.Value;
                }
            }
            private int? SuccessRatePointer = null;

            public int[] FailureResultRate
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("FailureResultRate out of index, rowNum={0}", _rowNum); }
                    // Column 9 is converted to a plain int array; the cached array itself is
                    // returned, so a caller that changes its elements changes what later reads of
                    // this row see.
                    if (FailureResultRatePointer == null) FailureResultRatePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
                    return FailureResultRatePointer;
                }
            }
            private int[] FailureResultRatePointer = null;

            public MSeqList<int> RefineAttr
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("RefineAttr out of index, rowNum={0}", _rowNum); }
                    if (RefineAttrPointer == null) RefineAttrPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
                    return RefineAttrPointer;
                }
            }
            private MSeqList<int> RefineAttrPointer = null;

            public int SafeLevel
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("SafeLevel out of index, rowNum={0}", _rowNum); }
                    if (SafeLevelPointer == null) SafeLevelPointer = RowDataProxy.GetValueInt(RowDataPtr,11);
                    return SafeLevelPointer.Value;
                }
            }
            private int? SafeLevelPointer = null;

            public int ShowRate
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("ShowRate out of index, rowNum={0}", _rowNum); }
                    if (ShowRatePointer == null) ShowRatePointer = RowDataProxy.GetValueInt(RowDataPtr,12);
                    return ShowRatePointer.Value;
                }
            }
            private int? ShowRatePointer = null;

            public string[] AttrTips
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("AttrTips out of index, rowNum={0}", _rowNum); }
                    // A null check is enough for caching because even an empty id vector produces
                    // a non-null empty array.
                    if (AttrTipsPointer == null)
                    {
                        // Column 13 holds string-pool ids rather than text; each id is resolved
                        // through StringPoolManager, giving one string per id in the same order.
                        uint[] stringIds = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 13)));
                        AttrTipsPointer = new string[stringIds.Length];
                        for (int i = 0; i < stringIds.Length; i++)
                        {
                            AttrTipsPointer[i] = MSingleton<StringPoolManager>.singleton.GetString(stringIds[i]);
                        }
                    }
                    return AttrTipsPointer;
                }
            }
            private string[] AttrTipsPointer = null;

            public MSeq<int> ExtraAttr
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("ExtraAttr out of index, rowNum={0}", _rowNum); }
                    // Column 14 is a single sequence, converted to an MSeq instead of the MSeqList
                    // used for the sequence-vector columns.
                    if (ExtraAttrPointer == null) ExtraAttrPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 14)));
                    return ExtraAttrPointer;
                }
            }
            private MSeq<int> ExtraAttrPointer = null;

            public int DropRate
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("DropRate out of index, rowNum={0}", _rowNum); }
                    if (DropRatePointer == null) DropRatePointer = RowDataProxy.GetValueInt(RowDataPtr,15);
                    return DropRatePointer.Value;
                }
            }
            private int? DropRatePointer = null;

            public int CompensateRate
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("CompensateRate out of index, rowNum={0}", _rowNum); }
                    if (CompensateRatePointer == null) CompensateRatePointer = RowDataProxy.GetValueInt(RowDataPtr,16);
                    return CompensateRatePointer.Value;
                }
            }
            private int? CompensateRatePointer = null;

            public int RateLimit
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("RateLimit out of index, rowNum={0}", _rowNum); }
                    if (RateLimitPointer == null) RateLimitPointer = RowDataProxy.GetValueInt(RowDataPtr,17);
                    return RateLimitPointer.Value;
                }
            }
            private int? RateLimitPointer = null;

            public int damagedRate
            {
                get
                {
                    if (EquipRefineTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("damagedRate out of index, rowNum={0}", _rowNum); }
                    // Column 18 is the last column this class reads.
                    if (damagedRatePointer == null) damagedRatePointer = RowDataProxy.GetValueInt(RowDataPtr,18);
                    return damagedRatePointer.Value;
                }
            }
            private int? damagedRatePointer = null;

        }
    #endregion
    }
}
