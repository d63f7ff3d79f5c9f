/*
 * Gives read-only, lazily cached access to the "EntrustLevelTable" rows through one shared
 * instance. The uint indexer bounds-checks against Size, allocates the row cache on first use
 * through InitRows, and builds each RowData once. Each RowData reads its three int columns, at
 * indexes 0 to 2, from its row handle on first access and keeps them. OnClear drops the cache.
 * This class has no key lookup, so rows are reached by index.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class EntrustLevelTable : IMCppTable
    {
        private static readonly EntrustLevelTable _singleton = new EntrustLevelTable();
        
        public static EntrustLevelTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        private RowData[] _rows = null;
        
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // When not in game running mode and not yet loaded, the file named by FileName is read
            // first, so Size below is taken after the load.
            if (MSingleton<MGameContext>.singleton.IsGameRunningMode == false 
                && IsLoaded == false)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = this.Size;
            _rows = new RowData[size];
        }

        public class RowData
        {
            private int? BaseLevelPointer = null;
            public int BaseLevel
            {
                get
                {
                    // Only logs when the row number is not below Size; the value is still read and
                    // returned.
                    if(EntrustLevelTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("BaseLevel out of index, rowNum={0}", _rowNum);
                    if (BaseLevelPointer == null)
                        BaseLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    return (int)BaseLevelPointer;
                }
            }

            private int? EntrustUpperLimitPointer = null;
            public int EntrustUpperLimit
            {
                get
                {
                    if(EntrustLevelTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("EntrustUpperLimit out of index, rowNum={0}", _rowNum);
                    if (EntrustUpperLimitPointer == null)
                        EntrustUpperLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    return (int)EntrustUpperLimitPointer;
                }
            }

            private int? RewardBoxLimitPointer = null;
            public int RewardBoxLimit
            {
                get
                {
                    if(EntrustLevelTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RewardBoxLimit out of index, rowNum={0}", _rowNum);
                    if (RewardBoxLimitPointer == null)
                        RewardBoxLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    return (int)RewardBoxLimitPointer;
                }
            }

            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            private uint _rowNum = 0;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }

        /// <summary>
        /// Negative indexes log and return null; others are cast to uint and passed on, so 2
        /// becomes 2u.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(0 > idx)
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
                // For a table of 10 rows, index 10 or above logs and returns null without touching
                // the cache.
                if(Size <= idx)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "EntrustLevelTable";
            }
        }

        public override void OnClear()
        {
            // The cache is rebuilt, at the Size current then, on the next indexer call.
            _rows = null;
            base.OnClear();
        }

    }
}
