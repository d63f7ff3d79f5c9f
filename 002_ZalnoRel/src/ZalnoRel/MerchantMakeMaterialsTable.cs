/*
 * Serves rows of the MerchantMakeMaterialsTable data file as lazily created RowData objects over a
 * native table handle. Callers go through singleton, then the indexers or GetByID, which maps a
 * key to a row number and uses the int indexer. The uint indexer checks the index against Size,
 * allocates the row cache on first use and keeps each RowData, and OnClear throws that cache away.
 * Each RowData reads its four columns only on first access and keeps the values.
 */
namespace ZalnoRel
{
    public class MerchantMakeMaterialsTable : IMCppTable
    {
        public static MerchantMakeMaterialsTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Null until the first in-range index, then one slot per row, filled as rows are
        /// requested.
        /// </summary>
        MerchantMakeMaterialsTable.RowData[] _rows = null;
        /// <summary>
        /// Outside game running mode, an unloaded file is read before Size is sampled, and the
        /// array length follows that value.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
           
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            var count = Size;
            _rows = new MerchantMakeMaterialsTable.RowData[count];
        }

        public MerchantMakeMaterialsTable.RowData this[int idx]
        {
            get
            {
                // Negative indices log and return null. Without this, -1 cast to uint would be
                // 4294967295 and be reported only as past the end.
                if(idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }   // int

        public MerchantMakeMaterialsTable.RowData this[uint idx]
        {
            get
            {
                // For Size 2, indices 0 and 1 succeed, and 2 is logged and returns null.
                if(idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // A row is built on its first request and reused after that.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new MerchantMakeMaterialsTable.RowData(idx, tableDataPtr);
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
        /// Resets the cache before the base clear, so later lookups start from a new array.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
#region API
            /// <summary>
            /// An empty table gives null without a native lookup. A negative row id from
            /// GetRowIDByINT means the key was not found and also gives null.
            /// </summary>
            public MerchantMakeMaterialsTable.RowData GetByID(int key)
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
        const string _fileName = "MerchantMakeMaterialsTable";
        /// <summary>
        /// Sole instance, created at type initialisation.
        /// </summary>
        static readonly MerchantMakeMaterialsTable _singleton = new MerchantMakeMaterialsTable();
        /// <summary>
        /// One row, holding the native row handle from the constructor and caching columns 0 to 3
        /// in nullable fields.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum;
                int? IDPointer = null;
                MoonCommonLib.MSeq<int> UnlockPointer = null;
                MoonCommonLib.MSeqList<int> CostPointer = null;
                int? BaseProbabilityPointer = null;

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
                    // An index at or past Size is logged but not blocked. The other properties
                    // repeat this check.
                    if (MerchantMakeMaterialsTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 read once, so the cast below unboxes the cached value.
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer;
                }
            }
            // 只读
            // Unlock
            public MoonCommonLib.MSeq<int> Unlock
            {
                get
                {
                    if (MerchantMakeMaterialsTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Unlock out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1, an int sequence converted once to an MSeq that is reused on later
                    // gets.
                    if (UnlockPointer == null) UnlockPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    return UnlockPointer;
                }
            }
            // 只读
            // Cost
            public MoonCommonLib.MSeqList<int> Cost
            {
                get
                {
                    if (MerchantMakeMaterialsTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Cost out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2, a vector of int sequences converted once to an MSeqList that is
                    // reused on later gets.
                    if (CostPointer == null) CostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return CostPointer;
                }
            }
            // 只读
            // BaseProbability
            public int BaseProbability
            {
                get
                {
                    if (MerchantMakeMaterialsTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("BaseProbability out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 read as an int and cached, including a stored 0.
                    if (BaseProbabilityPointer == null) BaseProbabilityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (int)BaseProbabilityPointer;
                }
            }
        }	//RowData
    }	// MerchantMakeMaterialsTable
}
