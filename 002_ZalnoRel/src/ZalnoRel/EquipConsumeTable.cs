/*
 * Gives managed access to the EquipConsume table behind tableDataPtr through one shared instance
 * reached by singleton. Callers get a row by position with the indexers, or by key with GetByID,
 * which turns the key into a position and then uses the same uint indexer. That indexer allocates
 * the _rows cache on first use via InitRows, builds each RowData once and returns the same object
 * until OnClear drops the cache. Each RowData reads a column from the native row only when its
 * property is first asked for, and keeps the result in a matching private field.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Data Table for EquipConsume
    /// Full Name: 装备消耗数据表
    /// </summary>
    public class EquipConsumeTable : IMCppTable
    {
        /// <summary>
        /// Singleton getter
        /// There is only one table data instance
        /// </summary>
        public static EquipConsumeTable singleton
        {
            // Returns the instance made by the static readonly initializer, so every caller shares
            // one _rows cache and one table handle.
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Prepares the row cache; the uint indexer calls this whenever _rows is null.
        /// </summary>
        private void InitRows()
        {
            // Allocating again would discard RowData objects already built, so a second call does
            // nothing.
            if (_rows != null)
                return;
            // Outside game running mode the table may not be loaded yet, so the file named by
            // FileName is read before Size is taken; in game running mode nothing is read here.
            if(!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            // The array length follows Size at this moment: Size 40 gives slots 0 to 39, all null
            // until the indexer fills them.
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Signed entry point that rejects negative positions before handing the value to the uint
        /// indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Without this check, (uint)-1 would become 4294967295 and be reported by the size
                // check in the uint indexer, hiding that the caller passed a negative index.
                if (idx < 0)
                {
                    // Logs, for example, "EquipConsumeTable get idx[-1] < 0".
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // A non-negative value keeps its value through the cast, so 5 reaches the uint
                // indexer as 5.
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Main row accessor that both GetByID and the int indexer end in; out-of-range positions
        /// give null instead of an exception.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Checked before _rows is touched, so an index equal to Size (40 for a 40-row
                // table) logs and returns null without allocating the cache or indexing past the
                // array.
                if (idx >= Size)
                {
                    // Logs, for example, "EquipConsumeTable get idx[40] >= size[40]".
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                // The cache is created here on first access, and again after OnClear has set it to
                // null.
                if (_rows == null)
                {
                    InitRows();
                }

                // Each slot is wrapped at most once; later calls for the same index return the
                // same RowData along with the column values it has already cached.
                if (_rows[idx] == null)
                {
                    // The RowData keeps idx as its row number, which its getters compare against
                    // Size.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// Row cache indexed by row position; null before the first indexer call and after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// Get file name
        /// </summary>
        public override String FileName
        {
            // Name passed to MCppTableLoader.ReadFile in InitRows and printed in the indexer error
            // logs.
            get { return "EquipConsumeTable"; }
        }

        /// <summary>
        /// Clear data
        /// </summary>
        public override void OnClear()
        {
            // Cleared before the base call, so later indexer calls rebuild the cache instead of
            // returning RowData objects built before the clear.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Looks up a row by its integer key; returns null when the table is empty or the key has
        /// no row.
        /// </summary>
        public RowData GetByID(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0)
            {
                return null;
            }
            
            // GetRowIDByINT maps the key to a row position; a negative result is treated as not
            // found.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                // If the lookup returns 7, the row comes from this[7u], so it is cached and shared
                // like any indexed row.
                return this[(uint)idx];
            }
            return null;
        }
        

        /// <summary>
        /// Wraps one row of the table; each column is read from the native row on first access and
        /// stored in its private field, so later reads return the stored value.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle taken once in the constructor and used by every column getter.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Row position, compared against the table Size in each getter.
            /// </summary>
            private uint _rowNum = 0;
            /// <summary>
            /// 精炼消耗决定-上限等级
            /// </summary>
            private MSeqList<int> RefineMaxLvPointer = null;
            
            /// <summary>
            /// 铭卡镶嵌消耗决定-铭卡镶嵌消耗
            /// </summary>
            private MSeqList<int> PlugCardConsumePointer = null;
            
            /// <summary>
            /// 铭卡镶嵌消耗决定-铭卡拆除消耗
            /// </summary>
            private MSeqList<int> DismantleCardConsumePointer = null;
            
            /// <summary>
            /// ID
            /// </summary>
            private Nullable<int> IDPointer = null;
            
            /// <summary>
            /// 装备等级
            /// </summary>
            private Nullable<int> EquipLevelPointer = null;
            
            /// <summary>
            /// 装备属性：对应装备类型 ,Type: 1-武器, 2-防具
            /// </summary>
            private Nullable<int> TypeTabPointer = null;
            
            /// <summary>
            /// 武器开孔消耗决定-1级孔（单孔）开孔消耗
            /// </summary>
            private MSeqList<int> WeaponHoleCon1Pointer = null;
            
            /// <summary>
            /// 武器开孔消耗决定-2级孔（单孔）开孔消耗
            /// </summary>
            private MSeqList<int> WeaponHoleCon2Pointer = null;
            
            /// <summary>
            /// 武器开孔消耗决定-3级孔（单孔）开孔消耗
            /// </summary>
            private MSeqList<int> WeaponHoleCon3Pointer = null;
            
            /// <summary>
            /// 防具开孔消耗决定-1级孔（单孔）开孔消耗
            /// </summary>
            private MSeqList<int> ArmorHoleCon1Pointer = null;
            
            /// <summary>
            /// 防具开孔消耗决定-2级孔（第3孔）开孔消耗
            /// </summary>
            private MSeqList<int> ArmorHoleCon2Pointer = null;
            
            /// <summary>
            /// 武器重铸消耗决定 - 护身符5级保底
            /// </summary>
            private MSeqList<int> WeaponReforgeCon1Pointer = null;
            
            /// <summary>
            /// 武器重铸消耗决定 - 天堂鸟10级保底
            /// </summary>
            private MSeqList<int> WeaponReforgeCon2Pointer = null;
            
            /// <summary>
            /// 武器重铸消耗决定 - 剑舞20级保底
            /// </summary>
            private MSeqList<int> WeaponReforgeCon3Pointer = null;
            
            /// <summary>
            /// 防具重铸消耗决定 - 5级保底
            /// </summary>
            private MSeqList<int> ArmorReforgeCon1Pointer = null;
            
            /// <summary>
            /// 防具重铸消耗决定 - 15级保底
            /// </summary>
            private MSeqList<int> ArmorReforgeCon2Pointer = null;
            
            /// <summary>
            /// 卡片词条扭蛋消耗决定-卡片词条扭蛋消耗
            /// </summary>
            private MSeqList<int> EnchantConsumePointer = null;
            
            /// <summary>
            /// 卡片词条扭蛋消耗决定-豪华蛋消耗
            /// </summary>
            private MSeqList<int> SeniorEnchantConsumePointer = null;
            
            /// <summary>
            /// Only fetches the row handle; no column is read until a property is used.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// 精炼消耗决定-上限等级
            /// </summary>
            public MSeqList<int> RefineMaxLv
            {
                // Reads column 0 as an int sequence; like every getter here, an out-of-range row
                // number is logged and the read still goes ahead.
                get
                {
                    // Size is read on each call, so the check uses the table's current size, not
                    // its size when this row was built.
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("RefineMaxLv out of index, rowNum={0}", _rowNum);
                    }
                    // The ?? assignment fills RefineMaxLvPointer on the first call; after that the
                    // same MSeqList instance is returned, so a change one caller makes to it is
                    // seen by later callers.
                    return RefineMaxLvPointer ?? (RefineMaxLvPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 0))));
                }
            }
            
            /// <summary>
            /// 铭卡镶嵌消耗决定-铭卡镶嵌消耗
            /// </summary>
            public MSeqList<int> PlugCardConsume
            {
                // Column 1, read and cached the same way as RefineMaxLv.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("PlugCardConsume out of index, rowNum={0}", _rowNum);
                    }
                    return PlugCardConsumePointer ?? (PlugCardConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1))));
                }
            }
            
            /// <summary>
            /// 铭卡镶嵌消耗决定-铭卡拆除消耗
            /// </summary>
            public MSeqList<int> DismantleCardConsume
            {
                // Column 2, read and cached the same way.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DismantleCardConsume out of index, rowNum={0}", _rowNum);
                    }
                    return DismantleCardConsumePointer ?? (DismantleCardConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2))));
                }
            }
            
            /// <summary>
            /// ID
            /// </summary>
            public int ID
            {
                // Column 3, read as a single int.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // The value is held in a Nullable<int>, so a stored 0 still counts as read and
                    // only null means not yet fetched; the cast unwraps it.
                    return (int)(IDPointer ?? (IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3)));
                }
            }
            
            /// <summary>
            /// 装备等级
            /// </summary>
            public int EquipLevel
            {
                // Column 4, a single int cached like ID.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EquipLevel out of index, rowNum={0}", _rowNum);
                    }
                    return (int)(EquipLevelPointer ?? (EquipLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4)));
                }
            }
            
            /// <summary>
            /// 装备属性：对应装备类型 ,Type: 1-武器, 2-防具
            /// </summary>
            public int TypeTab
            {
                // Column 5, a single int cached like ID.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TypeTab out of index, rowNum={0}", _rowNum);
                    }
                    return (int)(TypeTabPointer ?? (TypeTabPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5)));
                }
            }
            
            /// <summary>
            /// 武器开孔消耗决定-1级孔（单孔）开孔消耗
            /// </summary>
            public MSeqList<int> WeaponHoleCon1
            {
                // Columns 6, 7 and 8 hold WeaponHoleCon1 to WeaponHoleCon3 in that order, each
                // cached in its own field.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeaponHoleCon1 out of index, rowNum={0}", _rowNum);
                    }
                    return WeaponHoleCon1Pointer ?? (WeaponHoleCon1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6))));
                }
            }
            
            /// <summary>
            /// 武器开孔消耗决定-2级孔（单孔）开孔消耗
            /// </summary>
            public MSeqList<int> WeaponHoleCon2
            {
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeaponHoleCon2 out of index, rowNum={0}", _rowNum);
                    }
                    return WeaponHoleCon2Pointer ?? (WeaponHoleCon2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7))));
                }
            }
            
            /// <summary>
            /// 武器开孔消耗决定-3级孔（单孔）开孔消耗
            /// </summary>
            public MSeqList<int> WeaponHoleCon3
            {
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeaponHoleCon3 out of index, rowNum={0}", _rowNum);
                    }
                    return WeaponHoleCon3Pointer ?? (WeaponHoleCon3Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8))));
                }
            }
            
            /// <summary>
            /// 防具开孔消耗决定-1级孔（单孔）开孔消耗
            /// </summary>
            public MSeqList<int> ArmorHoleCon1
            {
                // Columns 9 and 10 hold ArmorHoleCon1 and ArmorHoleCon2.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ArmorHoleCon1 out of index, rowNum={0}", _rowNum);
                    }
                    return ArmorHoleCon1Pointer ?? (ArmorHoleCon1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 9))));
                }
            }
            
            /// <summary>
            /// 防具开孔消耗决定-2级孔（第3孔）开孔消耗
            /// </summary>
            public MSeqList<int> ArmorHoleCon2
            {
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ArmorHoleCon2 out of index, rowNum={0}", _rowNum);
                    }
                    return ArmorHoleCon2Pointer ?? (ArmorHoleCon2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10))));
                }
            }
            
            /// <summary>
            /// 武器重铸消耗决定 - 护身符5级保底
            /// </summary>
            public MSeqList<int> WeaponReforgeCon1
            {
                // Columns 11, 12 and 13 hold WeaponReforgeCon1 to WeaponReforgeCon3.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeaponReforgeCon1 out of index, rowNum={0}", _rowNum);
                    }
                    return WeaponReforgeCon1Pointer ?? (WeaponReforgeCon1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11))));
                }
            }
            
            /// <summary>
            /// 武器重铸消耗决定 - 天堂鸟10级保底
            /// </summary>
            public MSeqList<int> WeaponReforgeCon2
            {
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeaponReforgeCon2 out of index, rowNum={0}", _rowNum);
                    }
                    return WeaponReforgeCon2Pointer ?? (WeaponReforgeCon2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 12))));
                }
            }
            
            /// <summary>
            /// 武器重铸消耗决定 - 剑舞20级保底
            /// </summary>
            public MSeqList<int> WeaponReforgeCon3
            {
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("WeaponReforgeCon3 out of index, rowNum={0}", _rowNum);
                    }
                    return WeaponReforgeCon3Pointer ?? (WeaponReforgeCon3Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 13))));
                }
            }
            
            /// <summary>
            /// 防具重铸消耗决定 - 5级保底
            /// </summary>
            public MSeqList<int> ArmorReforgeCon1
            {
                // Columns 14 and 15 hold ArmorReforgeCon1 and ArmorReforgeCon2.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ArmorReforgeCon1 out of index, rowNum={0}", _rowNum);
                    }
                    return ArmorReforgeCon1Pointer ?? (ArmorReforgeCon1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 14))));
                }
            }
            
            /// <summary>
            /// 防具重铸消耗决定 - 15级保底
            /// </summary>
            public MSeqList<int> ArmorReforgeCon2
            {
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ArmorReforgeCon2 out of index, rowNum={0}", _rowNum);
                    }
                    return ArmorReforgeCon2Pointer ?? (ArmorReforgeCon2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 15))));
                }
            }
            
            /// <summary>
            /// 卡片词条扭蛋消耗决定-卡片词条扭蛋消耗
            /// </summary>
            public MSeqList<int> EnchantConsume
            {
                // Column 16, an int sequence cached on first read.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EnchantConsume out of index, rowNum={0}", _rowNum);
                    }
                    return EnchantConsumePointer ?? (EnchantConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 16))));
                }
            }
            
            /// <summary>
            /// 卡片词条扭蛋消耗决定-豪华蛋消耗
            /// </summary>
            public MSeqList<int> SeniorEnchantConsume
            {
                // Column 17 is the last one this row reads; the column numbers used by the getters
                // run from 0 to 17 with no gaps or repeats.
                get
                {
                    if(EquipConsumeTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SeniorEnchantConsume out of index, rowNum={0}", _rowNum);
                    }
                    return SeniorEnchantConsumePointer ?? (SeniorEnchantConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 17))));
                }
            }
            
        }

        /// <summary>
        /// Singleton
        /// </summary>
        private static readonly EquipConsumeTable _singleton = new EquipConsumeTable();
    }
}
