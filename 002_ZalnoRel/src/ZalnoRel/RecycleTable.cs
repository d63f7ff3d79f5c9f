/*
 * Exposes the RecycleTable data as a shared instance with the same lazy row cache as the other
 * table wrappers. The indexers check the position against Size, build the cache on first valid
 * access (loading the file outside game-running mode if needed) and reuse each RowData. GetByID
 * takes an unsigned key, resolves it to a row position with GetRowIDByUINT and goes through the
 * int indexer. RowData reads seven columns by position, each once, and caches the value in a
 * nullable or reference field.
 */
#pragma warning disable 0219, 1591, 0108, 0168
using System;
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class RecycleTable : IMCppTable
    {
        public static RecycleTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Single instance shared by all callers, created during static initialisation.
        /// </summary>
        private readonly static RecycleTable _singleton = new RecycleTable();

        private RowData[] _rows = null;
        private void InitRows()
        {
            if (null != _rows)
                return;
            // The file is read only outside game-running mode and only when the table is not
            // loaded. This happens before Size is taken for the array length.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            uint capacity = Size;
            _rows = new RowData[capacity];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative positions are rejected here because the uint cast would otherwise wrap
                // them, for example -1 to 4294967295.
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
                // Valid positions run from 0 to Size-1. Anything else logs and returns null
                // without creating the cache.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows) { InitRows(); }
                // The RowData for each slot is created once, so its cached values survive repeated
                // lookups until OnClear discards the array.
                if (null == _rows[idx]) { _rows[idx] = new RowData(idx, tableDataPtr); }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "RecycleTable";
            }
        }

        public override void OnClear()
        {
            // The next indexer call rebuilds the cache at the current Size. Rows already returned
            // keep their old handle and values.
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// 查找指定主键的行记录
        /// </summary>
        /// <param name="key">主键关键字</param>
        /// <returns>返回匹配的查找结果，没有找到返回null</returns>
        public RowData GetByID(uint key)
        {
            if (0 == Size)
                return null;
            int rec = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            // A negative row result means the key is absent. A found position, for example 7, goes
            // through this[7], so the lookup returns the cached row.
            if (0 > rec)
                return null;
            return this[(int)rec];
        }
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Used only for the per-getter bounds check, which logs but does not stop the read.
            /// </summary>
            private uint _rowNum = 0;
            #region __Fields__
            /// <summary>
            /// Null means not yet read. Each getter fills its field from the column at the matching
            /// position on first access.
            /// </summary>
            private uint? IDPointer = null;
            private uint? ItemIDPointer = null;
            private int? ServerLevelPointer = null;
            private int? WeightPointer = null;
            private MSeq<int> RandomNumberPointer = null;
            private float? ReputationPointer = null;
            private int? TypePointer = null;
            #endregion
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            #region __Property__
            public uint ID
            {
                get
                {
                    if (!(RecycleTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    // ID and ItemID are read as unsigned values, unlike the int columns that
                    // follow.
                    if (null == IDPointer)
                        IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }
            public uint ItemID
            {
                get
                {
                    if (!(RecycleTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemID out of index, rowNum={0}", _rowNum);
                    if (null == ItemIDPointer)
                        ItemIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    return ItemIDPointer.Value;
                }
            }
            public int ServerLevel
            {
                get
                {
                    if (!(RecycleTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("ServerLevel out of index, rowNum={0}", _rowNum);
                    if (null == ServerLevelPointer)
                        ServerLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return ServerLevelPointer.Value;
                }
            }
            public int Weight
            {
                get
                {
                    if (!(RecycleTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
                    if (null == WeightPointer)
                        WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return WeightPointer.Value;
                }
            }
            public MSeq<int> RandomNumber
            {
                get
                {
                    if (!(RecycleTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("RandomNumber out of index, rowNum={0}", _rowNum);
                    // Column 4 is a single int sequence converted to MSeq, and the same cached
                    // object is returned on every read.
                    if (null == RandomNumberPointer)
                        RandomNumberPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    return RandomNumberPointer;
                }
            }
            public float Reputation
            {
                get
                {
                    if (!(RecycleTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("Reputation out of index, rowNum={0}", _rowNum);
                    // Column 5 is read as a float, the only non-integer value in this row.
                    if (null == ReputationPointer)
                        ReputationPointer = RowDataProxy.GetValueFloat(RowDataPtr, 5);
                    return ReputationPointer.Value;
                }
            }
            public int Type
            {
                get
                {
                    if (!(RecycleTable.singleton.Size > _rowNum))
                        MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    if (null == TypePointer)
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return TypePointer.Value;
                }
            }
            #endregion
        }
    }
}
#pragma warning restore 0219, 1591, 0108, 0168
