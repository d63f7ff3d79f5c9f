/*
 * Gives access to the EquipEnchant table through one shared instance, with rows reached by
 * position through the indexers or by key through GetById, which turns the key into a position and
 * reuses the uint indexer. The uint indexer allocates the _rows cache on first use via InitRows,
 * wraps each row once and keeps returning that wrapper until OnClear drops the cache. Each RowData
 * reads columns 0 to 11 from the native row only when a property is first used. Single values are
 * kept in Nullable<int> fields, sequences in MSeqList<int> and plain lists in int[].
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Data Table for EquipEnchant
    /// Full Name: 装备扭蛋表
    /// </summary>
    public class EquipEnchantTable : IMCppTable
    {
        /// <summary>
        /// Singleton getter
        /// There is only one table data instance
        /// </summary>
        public static EquipEnchantTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the row cache once; later calls return at once, so rows already built are
        /// kept.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            // Outside game running mode, a table that is not loaded is read from the file named by
            // FileName before Size is taken.
            if(!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            // Size 25, for example, gives 25 null slots, which the indexer fills one by one.
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Rejects negatives here, since the uint cast would turn -1 into 4294967295 and
                // the log would then report a size overrun instead.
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
                // The bounds check comes first, so an index equal to Size logs and returns null
                // without allocating or indexing the cache.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                // Rebuilt here after OnClear has cleared it.
                if (_rows == null)
                {
                    InitRows();
                }

                // Each slot is wrapped at most once, so repeated calls share one RowData.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// Null before the first indexer access and after OnClear; slot i holds the wrapper for row
        /// position i.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Get file name
        /// </summary>
        public override String FileName
        {
            // Passed to ReadFile in InitRows and shown in the indexer error logs.
            get { return "EquipEnchantTable"; }
        }

        /// <summary>
        /// Clear data
        /// </summary>
        public override void OnClear()
        {
            // Cleared before the base call, so no RowData built before the clear is handed out
            // again.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Resolves the key with GetRowIDByINT; an empty table returns null at once, and a negative
        /// position means no row, which also gives null.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                // A lookup result of 4 returns this[4u], the same cached RowData that indexing
                // position 4 gives.
                return this[(uint)idx];
            }
            return null;
        }
        

        public class RowData
        {
            /// <summary>
            /// Row handle fetched once in the constructor and read by every getter.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Row position, compared with the current Size in each getter; an out-of-range value
            /// is logged but the read still goes ahead.
            /// </summary>
            private uint _rowNum = 0;
            /// <summary>
            /// ID
            /// </summary>
            private Nullable<int> IdPointer = null;
            
            /// <summary>
            /// 词条Id
            /// </summary>
            private Nullable<int> EnchantIdPointer = null;
            
            /// <summary>
            /// 属性ID
            /// </summary>
            private MSeqList<int> PropertyPointer = null;
            
            /// <summary>
            /// 特质属性
            /// </summary>
            private int[] BindPropertyPointer = null;
            
            /// <summary>
            /// 收益衰减值
            /// </summary>
            private Nullable<int> PropertyDecPointer = null;
            
            /// <summary>
            /// 品质评级
            /// </summary>
            private Nullable<int> QualityPointer = null;
            
            /// <summary>
            /// 职业
            /// </summary>
            private Nullable<int> ProPointer = null;
            
            /// <summary>
            /// 区间类型
            /// </summary>
            private MSeqList<int> RandomTypePointer = null;
            
            /// <summary>
            /// 排序因子
            /// </summary>
            private Nullable<int> SortIdPointer = null;
            
            /// <summary>
            /// 词条类型
            /// </summary>
            private Nullable<int> TypeIdPointer = null;
            
            /// <summary>
            /// 词条计分
            /// </summary>
            private Nullable<int> TypeScorePointer = null;
            
            /// <summary>
            /// 职业
            /// </summary>
            private int[] professionPointer = null;
            
            /// <summary>
            /// Only stores the row number and row handle; column reads wait for the first property
            /// access.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// ID
            /// </summary>
            public int Id
            {
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    // Nullable<int> cache: a stored 0 still counts as read, and only null triggers
                    // GetValueInt on column 0.
                    return (int)(IdPointer ?? (IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0)));
                }
            }
            
            /// <summary>
            /// 词条Id
            /// </summary>
            public int EnchantId
            {
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EnchantId out of index, rowNum={0}", _rowNum);
                    }
                    // Column 1, a single int cached the same way.
                    return (int)(EnchantIdPointer ?? (EnchantIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1)));
                }
            }
            
            /// <summary>
            /// 属性ID
            /// </summary>
            public MSeqList<int> Property
            {
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Property out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is copied once into an MSeqList; later calls return the same
                    // instance, so a caller that changes it changes what other callers see.
                    return PropertyPointer ?? (PropertyPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2))));
                }
            }
            
            /// <summary>
            /// 特质属性
            /// </summary>
            public int[] BindProperty
            {
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BindProperty out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 is read through GetValueIntVector and VectorToArray, which gives a
                    // plain int[] rather than an MSeqList; the array is cached and shared the same
                    // way.
                    return BindPropertyPointer ?? (BindPropertyPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3))));
                }
            }
            
            /// <summary>
            /// 收益衰减值
            /// </summary>
            public int PropertyDec
            {
                // Columns 4, 5 and 6 are single ints cached like Id.
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("PropertyDec out of index, rowNum={0}", _rowNum);
                    }
                    return (int)(PropertyDecPointer ?? (PropertyDecPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4)));
                }
            }
            
            /// <summary>
            /// 品质评级
            /// </summary>
            public int Quality
            {
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Quality out of index, rowNum={0}", _rowNum);
                    }
                    return (int)(QualityPointer ?? (QualityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5)));
                }
            }
            
            /// <summary>
            /// 职业
            /// </summary>
            public int Pro
            {
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Pro out of index, rowNum={0}", _rowNum);
                    }
                    return (int)(ProPointer ?? (ProPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6)));
                }
            }
            
            /// <summary>
            /// 区间类型
            /// </summary>
            public MSeqList<int> RandomType
            {
                // Column 7, a sequence cached like Property.
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("RandomType out of index, rowNum={0}", _rowNum);
                    }
                    return RandomTypePointer ?? (RandomTypePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7))));
                }
            }
            
            /// <summary>
            /// 排序因子
            /// </summary>
            public int SortId
            {
                // Columns 8, 9 and 10 are single ints cached like Id.
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SortId out of index, rowNum={0}", _rowNum);
                    }
                    return (int)(SortIdPointer ?? (SortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8)));
                }
            }
            
            /// <summary>
            /// 词条类型
            /// </summary>
            public int TypeId
            {
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TypeId out of index, rowNum={0}", _rowNum);
                    }
                    return (int)(TypeIdPointer ?? (TypeIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9)));
                }
            }
            
            /// <summary>
            /// 词条计分
            /// </summary>
            public int TypeScore
            {
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TypeScore out of index, rowNum={0}", _rowNum);
                    }
                    return (int)(TypeScorePointer ?? (TypeScorePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10)));
                }
            }
            
            /// <summary>
            /// 职业
            /// </summary>
            public int[] profession
            {
                // Column 11 is the last one read here: an int vector turned into a cached int[]
                // like BindProperty. The column numbers across the getters run from 0 to 11 with
                // no gaps or repeats.
                get
                {
                    if(EquipEnchantTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("profession out of index, rowNum={0}", _rowNum);
                    }
                    return professionPointer ?? (professionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 11))));
                }
            }
            
        }

        /// <summary>
        /// Singleton
        /// </summary>
        private static readonly EquipEnchantTable _singleton = new EquipEnchantTable();
    }
}
