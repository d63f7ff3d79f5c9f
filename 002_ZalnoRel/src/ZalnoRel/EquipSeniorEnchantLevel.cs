/*
 * Gives lazy, cached access to the rows of the "EquipSeniorEnchantLevel" data table through one
 * shared instance. A row array sized from Size is allocated on the first indexed read, and each
 * slot receives its RowData when that row is first requested. GetById resolves an int key to a row
 * position through the native table and returns the cached row, so OnClear only has to drop the
 * row array. Each RowData property reads one fixed column, 0 through 5, and keeps the value after
 * its first read, with the sequence columns converted to MSeq objects.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipSeniorEnchantLevel : IMCppTable
    {
    #region TableDataMember
        /// <summary>
        /// 单例
        /// </summary>
        public static EquipSeniorEnchantLevel singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly EquipSeniorEnchantLevel _singleton = new EquipSeniorEnchantLevel();

        /// <summary>
        /// 初始化Rows
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;

            // In editor or tool mode the table may not be loaded yet, so it is read here before
            // Size is used to size the row array.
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
                if (idx < 0)
                {
                    // A negative index would wrap when cast to uint, for example -1 becomes
                    // 4294967295, so it is logged and rejected here as negative.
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
                if (idx >= Size)
                {
                    // Out-of-range indexes return null before InitRows runs. Example: with Size 5,
                    // indexes 0 to 4 are valid and index 5 is logged and returns null.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                if (_rows[(int)idx] == null)
                {
                    // One RowData per slot is created and then reused, so later reads of the same
                    // row skip the native fetch and reuse cached column values.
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
                return "EquipSeniorEnchantLevel";
            }
        }

        /// <summary>
        /// 清理场景数据
        /// </summary>
        public override void OnClear()
        {
            // Dropping the row array makes the next indexed read reallocate it and create fresh
            // RowData objects from the current table data.
            _rows = null;
            base.OnClear();
        }

    #region DictionaryRegion
        /// <summary>
        /// 根据索引查找（ID/名字/其他）
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;

            // The native lookup returns a negative position when no row has the key, which yields
            // null; any other position goes through the uint indexer so the cached RowData is
            // returned.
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
                // The native row handle is fetched once and shared by all getters of this row.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr,rowNum);
            }

            private uint _rowNum = 0;
            /// <summary>
            /// Id
            /// </summary>
            public int Id
            {
                get
                {
                    // The range check only logs; the getter still reads the column, and every
                    // property below behaves the same way.
                    if (EquipSeniorEnchantLevel.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum); }
                    if (IdPointer == null) IdPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
                    return IdPointer.Value;
                }
            }
            private int? IdPointer = null;

            /// <summary>
            /// 强化等级
            /// </summary>
            public MSeq<int> Level
            {
                get
                {
                    if (EquipSeniorEnchantLevel.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("Level out of index, rowNum={0}", _rowNum); }
                    // Column 1 is a single int sequence, converted to an MSeq on first read and
                    // returned as the same object afterwards.
                    if (LevelPointer == null) LevelPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    return LevelPointer;
                }
            }
            private MSeq<int> LevelPointer = null;

            /// <summary>
            /// 强化方式
            /// </summary>
            public int EnchantId
            {
                get
                {
                    if (EquipSeniorEnchantLevel.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("EnchantId out of index, rowNum={0}", _rowNum); }
                    // Column 2 is read as a plain int and cached in a nullable int, so a stored 0
                    // is not read again.
                    if (EnchantIdPointer == null) EnchantIdPointer = RowDataProxy.GetValueInt(RowDataPtr,2);
                    return EnchantIdPointer.Value;
                }
            }
            private int? EnchantIdPointer = null;

            /// <summary>
            /// 强化品质
            /// </summary>
            public MSeq<int> Quality
            {
                get
                {
                    if (EquipSeniorEnchantLevel.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("Quality out of index, rowNum={0}", _rowNum); }
                    // Column 3 is converted to an MSeq in the same way as Level.
                    if (QualityPointer == null) QualityPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    return QualityPointer;
                }
            }
            private MSeq<int> QualityPointer = null;

            /// <summary>
            /// 权重
            /// </summary>
            public int Weight
            {
                get
                {
                    if (EquipSeniorEnchantLevel.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum); }
                    // Column 4 is read as a plain int and cached after its first read.
                    if (WeightPointer == null) WeightPointer = RowDataProxy.GetValueInt(RowDataPtr,4);
                    return WeightPointer.Value;
                }
            }
            private int? WeightPointer = null;

            /// <summary>
            /// 倍率
            /// </summary>
            public int Times
            {
                get
                {
                    if (EquipSeniorEnchantLevel.singleton.Size <= _rowNum)
                    { MSingleton<MDebug>.singleton.AddErrorLogF("Times out of index, rowNum={0}", _rowNum); }
                    // Column 5 is the last column this class reads; like the other int columns it
                    // is cached after its first read.
                    if (TimesPointer == null) TimesPointer = RowDataProxy.GetValueInt(RowDataPtr,5);
                    return TimesPointer.Value;
                }
            }
            private int? TimesPointer = null;

        }
    #endregion
    }
}
