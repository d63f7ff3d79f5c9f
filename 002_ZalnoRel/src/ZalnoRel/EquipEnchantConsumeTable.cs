/*
 * Gives access to the EquipEnchantConsume table through one shared instance, with rows reached by
 * position through the indexers or by key through GetByEnchantId. The uint indexer builds the
 * _rows cache on first use via InitRows and wraps each row once, and OnClear drops that cache.
 * Each RowData reads its three columns, 0 to 2, from the native row only when first asked, and
 * keeps them in private fields.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Data Table for EquipEnchantConsume
    /// Full Name: 装备词条消耗数据表
    /// </summary>
    public class EquipEnchantConsumeTable : IMCppTable
    {
        /// <summary>
        /// Singleton getter
        /// There is only one table data instance
        /// </summary>
        public static EquipEnchantConsumeTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private void InitRows()
        {
            if (_rows != null)
                return;
            // Reads the file only outside game running mode and only while the table is not
            // loaded; otherwise it just sizes the cache from Size.
            if(!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Stops negative values before the uint cast would turn them into numbers near
                // 4294967295.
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
                // Out-of-range positions log and return null before the cache is allocated.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // Each row is wrapped once, so repeated lookups share one RowData and its cached
                // values.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        private RowData[] _rows = null;

        /// <summary>
        /// Get file name
        /// </summary>
        public override String FileName
        {
            get { return "EquipEnchantConsumeTable"; }
        }

        /// <summary>
        /// Clear data
        /// </summary>
        public override void OnClear()
        {
            // Set to null before the base clear, so the next indexer call rebuilds the cache.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Maps an enchant key to a row through GetRowIDByINT; returns null for an empty table or
        /// for a negative (not found) row position.
        /// </summary>
        public RowData GetByEnchantId(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[(uint)idx];
            }
            return null;
        }
        

        public class RowData
        {
            /// <summary>
            /// Row handle from the constructor, used by all three getters.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            /// <summary>
            /// 词条Id
            /// </summary>
            private Nullable<int> EnchantIdPointer = null;
            
            /// <summary>
            /// 豪华扭蛋一次消耗(100%)
            /// </summary>
            private MSeqList<int> SeniorEnchantConsumePointer = null;
            
            /// <summary>
            /// 普通扭蛋一次消耗
            /// </summary>
            private MSeqList<int> EnchantConsumePointer = null;
            
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// 词条Id
            /// </summary>
            public int EnchantId
            {
                get
                {
                    // Logs when the row number is not below the current Size, but still reads the
                    // value.
                    if(EquipEnchantConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EnchantId out of index, rowNum={0}", _rowNum);
                    }
                    // Nullable<int> lets a real 0 be cached; only null means column 0 has not been
                    // read yet.
                    return (int)(EnchantIdPointer ?? (EnchantIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0)));
                }
            }
            
            /// <summary>
            /// 豪华扭蛋一次消耗(100%)
            /// </summary>
            public MSeqList<int> SeniorEnchantConsume
            {
                get
                {
                    if(EquipEnchantConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SeniorEnchantConsume out of index, rowNum={0}", _rowNum);
                    }
                    // The first call copies column 1 into an MSeqList and stores it; later calls
                    // return that same instance.
                    return SeniorEnchantConsumePointer ?? (SeniorEnchantConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1))));
                }
            }
            
            /// <summary>
            /// 普通扭蛋一次消耗
            /// </summary>
            public MSeqList<int> EnchantConsume
            {
                get
                {
                    if(EquipEnchantConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EnchantConsume out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2, read and cached the same way.
                    return EnchantConsumePointer ?? (EnchantConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2))));
                }
            }
            
        }

        /// <summary>
        /// Singleton
        /// </summary>
        private static readonly EquipEnchantConsumeTable _singleton = new EquipEnchantConsumeTable();
    }
}
