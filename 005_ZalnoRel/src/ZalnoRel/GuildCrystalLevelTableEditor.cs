/*
 * Reads an eight-column table of crystal level entries, keyed by CrystalLevelId, into lazily
 * filled RowData properties. Besides its int columns, it has a long experience cost, a bool
 * max-level flag and a list column, CrystalBonuses, which is copied from a native int sequence
 * into an MSeqList the first time it is read. One shared instance keeps the wrappers in an array
 * sized to Size and filled per row on demand. GetByCrystalLevelId finds a position through the
 * native lookup and passes it to the indexers, and OnClear discards the wrappers.
 */
using MoonCommonLib;

//TableName:GuildCrystalLevelTable
// CrystalLevelId晶体等级Id
// CrystalId晶体Id
// CrystalLevel晶体等级
// CrystalBonuses提升
// CrystalExpSpend消耗经验
// UpgradeCondition1Value升级条件1数值
// UpgradeCondition2Value升级条件2数值
// isMaxLevel等级是否为最高级
namespace ZalnoRel
{
    public class GuildCrystalLevelTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once at type initialisation, and the singleton property returns this same object
        /// every time.
        /// </summary>
        private static readonly GuildCrystalLevelTableEditor
            _singleton = new GuildCrystalLevelTableEditor(); //单例类

        public class RowData
        {
            /// <summary>
            /// Value columns use nullable caches so that 0 or false is still treated as loaded,
            /// while the list cache uses null.
            /// </summary>
            private int? CrystalLevelIdPointer;
            private int? CrystalIdPointer;
            private int? CrystalLevelPointer;
            private MSeqList<int> CrystalBonusesPointer;
            private long? CrystalExpSpendPointer;
            private int? UpgradeCondition1ValuePointer;
            private int? UpgradeCondition2ValuePointer;
            private bool? isMaxLevelPointer;
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //// 晶体等级Id
            public int CrystalLevelId
            {
                get
                {
                    if (!CrystalLevelIdPointer.HasValue)
                    {
                        CrystalLevelIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }

                    return CrystalLevelIdPointer.Value;
                }
            }

            //// 晶体Id
            public int CrystalId
            {
                get
                {
                    if (!CrystalIdPointer.HasValue)
                    {
                        CrystalIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    }

                    return CrystalIdPointer.Value;
                }
            }

            //// 晶体等级
            public int CrystalLevel
            {
                get
                {
                    if (!CrystalLevelPointer.HasValue)
                    {
                        CrystalLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    }

                    return CrystalLevelPointer.Value;
                }
            }

            //// 提升
            public MSeqList<int> CrystalBonuses
            {
                get
                {
                    if (CrystalBonusesPointer == null)
                    {
                        // The native vector is wrapped in IntSequenceVector and converted once.
                        // Later reads return the same MSeqList instance rather than converting
                        // again.
                        CrystalBonusesPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(
                            new ROGameLibs.IntSequenceVector(
                                ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3u)));
                    }

                    return CrystalBonusesPointer;
                }
            }

            //// 消耗经验
            public long CrystalExpSpend
            {
                get
                {
                    if (!CrystalExpSpendPointer.HasValue)
                    {
                        // Read with GetValueLong into a long, so costs above the int range are
                        // kept intact.
                        CrystalExpSpendPointer = ROGameLibs.RowDataProxy.GetValueLong(RowDataPtr, 4u);
                    }

                    return CrystalExpSpendPointer.Value;
                }
            }

            //// 升级条件1数值
            public int UpgradeCondition1Value
            {
                get
                {
                    if (!UpgradeCondition1ValuePointer.HasValue)
                    {
                        UpgradeCondition1ValuePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5u);
                    }

                    return UpgradeCondition1ValuePointer.Value;
                }
            }

            //// 升级条件2数值
            public int UpgradeCondition2Value
            {
                get
                {
                    if (!UpgradeCondition2ValuePointer.HasValue)
                    {
                        UpgradeCondition2ValuePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6u);
                    }

                    return UpgradeCondition2ValuePointer.Value;
                }
            }

            //// 等级是否为最高级
            public bool isMaxLevel
            {
                get
                {
                    if (!isMaxLevelPointer.HasValue)
                    {
                        // Read as a bool from column 7, and the nullable field keeps a false
                        // result from being read again.
                        isMaxLevelPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 7u);
                    }

                    return isMaxLevelPointer.Value;
                }
            }
        }

        #region Template Func

        public static GuildCrystalLevelTableEditor singleton
        {
            get { return _singleton; }
        }

        private RowData[] _rows;

        void InitRows()
        {
            // An array that is already allocated is left alone, so wrappers that were already
            // built survive repeated calls.
            if (_rows != null)
            {
                return;
            }

            uint totalCount = Size;

            _rows = new RowData[totalCount];
        }


        //通过RowData[int idx]，来访问数据文件中的数据。
        public RowData this[int idx]
        {
            get
            {
                // Negative positions are rejected before the cast, since -1 as a uint would become
                // 4294967295.
                if (idx >= 0)
                {
                    return this[(uint) idx];
                }

                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        //通过RowData[uint idx]，来访问数据文件中的数据。
        public RowData this[uint idx]
        {
            get
            {
                // With Size 10, positions 0 to 9 pass. Position 10 and above log the table name,
                // position and size, and give null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Each row's wrapper is built at most once per cache lifetime, so its column
                    // caches persist across reads.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }

                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return
                    "GuildCrystalLevelTable";
            }
        }

        public override void OnClear()
        {
            // Nulling the array makes the next indexed read reallocate it from the Size current at
            // that moment, after which rows are wrapped afresh.
            _rows = null;
            base.OnClear();
        }
        #endregion

        #region Access Function
        //desc:  通过主键CrystalLevelId来访问Table中的行
        //Result:  Key数据存在，则返回该项;否则返回null
        public RowData GetByCrystalLevelId(int key)
        {
            // No lookup is made for an empty table.
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative result from GetRowIDByINT means the key is absent, and null is returned.
            if ( pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
        #endregion
    }
}
