/*
 * Gives lazy, cached access to the rows of the "EquipResolveTable" data table through one shared
 * instance. The indexers size a row array from Size on first use and create one RowData per row on
 * its first request. GetByID asks the native table for the position of an int key instead of
 * keeping a managed dictionary, so OnClear only has to drop the row array. RowData reads columns
 * 0, 3 and 4 and caches each value after its first read.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipResolveTable : IMCppTable
    {
    #region TableDataMember
        /// <summary>
        /// 单例
        /// </summary>
        public static EquipResolveTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly EquipResolveTable _singleton = new EquipResolveTable();

        /// <summary>
        /// 初始化Rows
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;

            // Outside game-running mode the file is read here if it is not loaded yet, before Size
            // sizes the array.
            if (MSingleton<MGameContext>.singleton.IsGameRunningMode == false && IsLoaded == false)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint nMaxRows = Size;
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
                // Negative indexes are stopped here; cast to uint, -1 would become 4294967295 and
                // be logged as too large instead.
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
                // Range is checked before the cache is allocated, so an index at or past Size
                // returns null and allocates nothing.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // Slots are filled once and reused, so the same index keeps returning the same
                // RowData and its cached values.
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
                return "EquipResolveTable";
            }
        }

        /// <summary>
        /// 清理场景数据
        /// </summary>
        public override void OnClear()
        {
            // Only the row array is cached in managed code, so clearing it is enough for the next
            // access to rebuild rows from the current table data.
            _rows = null;
            base.OnClear();
        }

    #region DictionaryRegion
        /// <summary>
        /// 根据索引查找（ID/名字/其他）
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;

            // A negative position from the native lookup means no row matches the key, and null is
            // returned; otherwise the row comes from the cached uint indexer.
            var pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[(uint)pos];
            }

            return null;
        }
    #endregion

    #region RowDataRegion
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr,rowNum);
            }

            private uint _rowNum = 0;
            /// <summary>
            /// ID
            /// </summary>
            public int ID
            {
                get
                {
                    // As in every getter of this class, an out-of-range row number is only logged,
                    // and the column is still read.
                    if (EquipResolveTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); }
                    if (IDPointer == null) IDPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
                    return IDPointer.Value;
                }
            }
            private int? IDPointer = null;

            /// <summary>
            /// 分解产出
            /// </summary>
            public MSeqList<int> ResolveAmount
            {
                get
                {
                    if (EquipResolveTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("ResolveAmount out of index, rowNum={0}", _rowNum); }
                    // Column 3 is converted to an MSeqList on first read; columns 1 and 2 are not
                    // read by this class.
                    if (ResolveAmountPointer == null) ResolveAmountPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    return ResolveAmountPointer;
                }
            }
            private MSeqList<int> ResolveAmountPointer = null;

            /// <summary>
            /// 分解消耗
            /// </summary>
            public MSeqList<int> ExpendZeny
            {
                get
                {
                    if (EquipResolveTable.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("ExpendZeny out of index, rowNum={0}", _rowNum); }
                    // Column 4 is converted the same way, and the same list object is returned on
                    // every later read.
                    if (ExpendZenyPointer == null) ExpendZenyPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    return ExpendZenyPointer;
                }
            }
            private MSeqList<int> ExpendZenyPointer = null;

        }
    #endregion
    }
}
