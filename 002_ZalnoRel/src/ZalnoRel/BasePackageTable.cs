/*
 * Reads the BasePackageTable data file into RowData objects that are built only when a row is
 * asked for. The singleton keeps a row array: InitRows allocates it on first indexer use, the uint
 * indexer fills it slot by slot, and OnClear discards it. GetById resolves a key to a row index
 * through TableDataProxy. Each RowData converts its scalar, vector and sequence-vector columns on
 * first access and keeps the converted result.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BasePackageTable : IMCppTable
    {
        public class RowData
        {
            /// <summary>
            /// Row handle taken once from the table in the constructor. All eight column getters
            /// read from it, at column positions 0 through 7.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
            private uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? IdPointer = null;
            /// <summary>
            /// 区域ID
            /// </summary>
            public int Id
            {
                get
                {
                    // Only logs when this row number is at or past the singleton's Size; the
                    // column is read regardless.
                    if(BasePackageTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);

                    return IdPointer?? (IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0)).Value;
                }
            }

            private int? SortPointer = null;
            /// <summary>
            /// Sort
            /// </summary>
            public int Sort
            {
                get
                {
                    if(BasePackageTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Sort out of index, rowNum={0}", _rowNum);

                    return SortPointer?? (SortPointer = RowDataProxy.GetValueInt(RowDataPtr, 1)).Value;
                }
            }

            private int? EnabledPointer = null;
            /// <summary>
            /// Enabled
            /// </summary>
            public int Enabled
            {
                get
                {
                    if(BasePackageTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Enabled out of index, rowNum={0}", _rowNum);

                    // Stored and returned as an int; the code applies no conversion to a bool.
                    return EnabledPointer?? (EnabledPointer = RowDataProxy.GetValueInt(RowDataPtr, 2)).Value;
                }
            }

            private int? BasePointer = null;
            /// <summary>
            /// Base
            /// </summary>
            public int Base
            {
                get
                {
                    if(BasePackageTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Base out of index, rowNum={0}", _rowNum);

                    return BasePointer?? (BasePointer = RowDataProxy.GetValueInt(RowDataPtr, 3)).Value;
                }
            }

            private int[] FreeBasePackagePointer = null;
            /// <summary>
            /// 免费背包数
            /// </summary>
            public int[] FreeBasePackage
            {
                get
                {
                    if(BasePackageTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("FreeBasePackage out of index, rowNum={0}", _rowNum);

                    // Column 4 is wrapped in an IntVector and converted to an int array once. The
                    // same array is returned on every later call, so a caller that changes its
                    // elements changes what later callers see.
                    return FreeBasePackagePointer ?? (FreeBasePackagePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4))));
                }
            }

            private int[] SaleBasePackagePointer = null;
            /// <summary>
            /// 可付费背包数
            /// </summary>
            public int[] SaleBasePackage
            {
                get
                {
                    if(BasePackageTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SaleBasePackage out of index, rowNum={0}", _rowNum);

                    // Column 5, converted and cached the same way as FreeBasePackage.
                    return SaleBasePackagePointer ?? (SaleBasePackagePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 5))));
                }
            }

            private MSeqList<int> SaleBasePackageValuePointer = null;
            /// <summary>
            /// 背包扩充单位数量
            /// </summary>
            public MSeqList<int> SaleBasePackageValue
            {
                get
                {
                    if(BasePackageTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SaleBasePackageValue out of index, rowNum={0}", _rowNum);

                    // Column 6 holds a sequence vector, wrapped in IntSequenceVector and turned
                    // into an MSeqList<int>. The list is built once, and the same instance is
                    // shared by all later callers.
                    return SaleBasePackageValuePointer ?? (SaleBasePackageValuePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6))));
                }
            }

            private MSeqList<int> SaleBasePackagePricePointer = null;
            /// <summary>
            /// 背包扩充单位价格
            /// </summary>
            public MSeqList<int> SaleBasePackagePrice
            {
                get
                {
                    if(BasePackageTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SaleBasePackagePrice out of index, rowNum={0}", _rowNum);

                    // Column 7, read and cached like SaleBasePackageValue.
                    return SaleBasePackagePricePointer ?? (SaleBasePackagePricePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7))));
                }
            }

        }

        private RowData[] _rows = null;
        public static BasePackageTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly BasePackageTable _singleton = new BasePackageTable();
        public BasePackageTable()
        {
        }

        private void InitRows()
        {
            if(_rows != null)
                return;

            // Outside game running mode, an unloaded table is loaded here before Size is read to
            // size the array.
            if(!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Rejecting negatives first keeps a value such as -1 from wrapping to 4294967295
                // in the uint cast below.
                if(idx < 0)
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
                // Example: with Size 3, idx 2 creates row 2 the first time and returns the same
                // object afterwards, while idx 3 logs and returns null.
                if(idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }

                    if(_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get
            {
                return "BasePackageTable";
            }
        }

        public override void OnClear()
        {
            // Reset before base.OnClear so that the next indexer call allocates a fresh array and
            // rebuilds rows.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            // An empty table returns null without asking TableDataProxy, and a negative index from
            // the proxy also returns null.
            if (Size == 0)
            {
                return null;
            }
            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(index >= 0)
            {
                return this[index];
            }
            return null;
        }

    }

}
