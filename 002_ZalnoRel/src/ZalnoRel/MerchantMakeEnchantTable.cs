/*
 * Provides lazily built rows of the MerchantMakeEnchantTable data file through one shared instance
 * over a native table handle. Lookups by row number go through the int indexer, which rejects
 * negatives, to the uint indexer. The uint indexer checks against Size, creates the row cache on
 * first use and keeps each RowData once made. GetByID first maps a key to a row number with the
 * native lookup, and OnClear drops the cache so rows are built again afterwards. Each RowData
 * reads its twelve columns only when asked, converting native vectors and sequences to managed
 * arrays or lists and caching them.
 */
namespace ZalnoRel
{
    public class MerchantMakeEnchantTable : IMCppTable
    {
        public static MerchantMakeEnchantTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Per-row cache of RowData, null until InitRows allocates it. Slots fill as rows are first
        /// indexed.
        /// </summary>
        MerchantMakeEnchantTable.RowData[] _rows = null;
        /// <summary>
        /// When not in game running mode and the table is not loaded, the file is read through
        /// MCppTableLoader before Size is taken. The array therefore has one slot per row after
        /// that read.
        /// </summary>
        private void InitRows()
        {
            // Guard that keeps an existing cache and any rows already built.
            if (_rows != null) return;
           
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            var count = Size;
            _rows = new MerchantMakeEnchantTable.RowData[count];
        }

        public MerchantMakeEnchantTable.RowData this[int idx]
        {
            get
            {
                // Logs and returns null for negative indices. Otherwise (uint)-1 would become
                // 4294967295 and be reported only as too large.
                if(idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }   // int

        public MerchantMakeEnchantTable.RowData this[uint idx]
        {
            get
            {
                // Bounds test against Size. With Size 10, indices 0 through 9 are served, and 10
                // or more is logged and gives null.
                if(idx < Size)
                {
                    // Allocated here on the first in-range access, not when the singleton is
                    // created.
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Builds the row on first use and stores it, so two reads of one index give
                    // the same object and share its cached columns.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new MerchantMakeEnchantTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                }
                return null;
            }
        }   // uint

        public override string FileName
        {
            get
            {
                return _fileName;
            }
        }

        /// <summary>
        /// Nulls the cache before the base clear, so the next lookup allocates an array sized from
        /// Size at that point. Previously returned RowData objects are left as they are.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
#region API
            /// <summary>
            /// Returns null at once for an empty table. A non-negative row id from GetRowIDByINT is
            /// passed to the int indexer, and a negative one means no row has that key and gives
            /// null.
            /// </summary>
            public MerchantMakeEnchantTable.RowData GetByID(int key)
            {
                if (Size == 0)
                {
                    return null;
                }
                int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
                if (rowid >= 0)
                {
                    return this[rowid];
                }
                return null;
            }
#endregion API
        const string _fileName = "MerchantMakeEnchantTable";
        /// <summary>
        /// Built once during type initialisation, and the only instance singleton returns.
        /// </summary>
        static readonly MerchantMakeEnchantTable _singleton = new MerchantMakeEnchantTable();
        /// <summary>
        /// One row, holding its row number and the native row handle taken in the constructor. Each
        /// property fills a cache field from a fixed column on first read.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum;
                int? IDPointer = null;
                MoonCommonLib.MSeq<int> UnlockSkillIDPointer = null;
                int[] ItemGroupPointer = null;
                int[] DurabilityPointer = null;
                MoonCommonLib.MSeqList<int> BaseCostPointer = null;
                MoonCommonLib.MSeqList<int> ChoosableType1Pointer = null;
                MoonCommonLib.MSeqList<int> ChoosableType2Pointer = null;
                int[] BuffGroup1Pointer = null;
                int[] BuffGroup2Pointer = null;
                double[] ExpandProbability1Pointer = null;
                double? ExpandProbability2Pointer = null;
                /// <summary>
                /// Caches for columns 0 to 11 in order. Null marks a column not read yet, and
                /// nullable types let 0 and 0.0 be cached like any other value.
                /// </summary>
                int[] ItemGroup2Pointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            // 只读
            // ID
            public int ID
            {
                get
                {
                    // Row numbers at or past Size are logged, but the read is still made. Each
                    // property in this class repeats this check.
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 read once as an int. The cast below unboxes the value stored here.
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer;
                }
            }
            // 只读
            // UnlockSkillID
            public MoonCommonLib.MSeq<int> UnlockSkillID
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("UnlockSkillID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1 is an int sequence converted once to an MSeq, and the same instance
                    // is returned on later gets.
                    if (UnlockSkillIDPointer == null) UnlockSkillIDPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    return UnlockSkillIDPointer;
                }
            }
            // 只读
            // ItemGroup
            public int[] ItemGroup
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ItemGroup out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is an int vector copied into an int[] once. Later gets return the
                    // same array, so a caller that writes into it changes what every later reader
                    // sees.
                    if (ItemGroupPointer == null) ItemGroupPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                    return ItemGroupPointer;
                }
            }
            // 只读
            // Durability
            public int[] Durability
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Durability out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3, converted to an int[] like ItemGroup and shared the same way.
                    if (DurabilityPointer == null) DurabilityPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    return DurabilityPointer;
                }
            }
            // 只读
            // BaseCost
            public MoonCommonLib.MSeqList<int> BaseCost
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("BaseCost out of index, rowNum={0}", _rowNum);
                    }
                    // Column 4 is a vector of int sequences, wrapped as IntSequenceVector and
                    // converted once to an MSeqList.
                    if (BaseCostPointer == null) BaseCostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    return BaseCostPointer;
                }
            }
            // 只读
            // ChoosableType1
            public MoonCommonLib.MSeqList<int> ChoosableType1
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ChoosableType1 out of index, rowNum={0}", _rowNum);
                    }
                    // Column 5, converted like BaseCost.
                    if (ChoosableType1Pointer == null) ChoosableType1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
                    return ChoosableType1Pointer;
                }
            }
            // 只读
            // ChoosableType2
            public MoonCommonLib.MSeqList<int> ChoosableType2
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ChoosableType2 out of index, rowNum={0}", _rowNum);
                    }
                    // Column 6, converted like BaseCost.
                    if (ChoosableType2Pointer == null) ChoosableType2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
                    return ChoosableType2Pointer;
                }
            }
            // 只读
            // BuffGroup1
            public int[] BuffGroup1
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("BuffGroup1 out of index, rowNum={0}", _rowNum);
                    }
                    // Column 7 as an int[], shared across gets like ItemGroup.
                    if (BuffGroup1Pointer == null) BuffGroup1Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
                    return BuffGroup1Pointer;
                }
            }
            // 只读
            // BuffGroup2
            public int[] BuffGroup2
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("BuffGroup2 out of index, rowNum={0}", _rowNum);
                    }
                    // Column 8 as an int[], shared across gets like ItemGroup.
                    if (BuffGroup2Pointer == null) BuffGroup2Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 8)));
                    return BuffGroup2Pointer;
                }
            }
            // 只读
            // ExpandProbability1
            public double[] ExpandProbability1
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ExpandProbability1 out of index, rowNum={0}", _rowNum);
                    }
                    // Column 9 is a double vector, wrapped as DoubleVector and turned into a
                    // double[] once. That array is returned on every later get.
                    if (ExpandProbability1Pointer == null) ExpandProbability1Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.DoubleVector(ROGameLibs.RowDataProxy.GetValueDoubleVector(RowDataPtr, 9)));
                    return ExpandProbability1Pointer;
                }
            }
            // 只读
            // ExpandProbability2
            public double ExpandProbability2
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ExpandProbability2 out of index, rowNum={0}", _rowNum);
                    }
                    // Column 10 is a single double, unlike column 9, and is cached in a double? so
                    // a stored 0.0 is not read again.
                    if (ExpandProbability2Pointer == null) ExpandProbability2Pointer = ROGameLibs.RowDataProxy.GetValueDouble(RowDataPtr, 10);
                    return (double)ExpandProbability2Pointer;
                }
            }
            // 只读
            // ItemGroup2
            public int[] ItemGroup2
            {
                get
                {
                    if (MerchantMakeEnchantTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ItemGroup2 out of index, rowNum={0}", _rowNum);
                    }
                    // Column 11 as an int[], converted and shared like ItemGroup.
                    if (ItemGroup2Pointer == null) ItemGroup2Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
                    return ItemGroup2Pointer;
                }
            }
        }	//RowData
    }	// MerchantMakeEnchantTable
}
