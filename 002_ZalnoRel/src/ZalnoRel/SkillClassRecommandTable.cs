/*
 * Gives row access to the SkillClassRecommandTable data through the shared singleton, creating
 * RowData wrappers over the native table handle only when they are asked for. Lookups by position
 * pass through the int indexer into the uint indexer, which checks Size, builds the cache on first
 * use and then creates or reuses the row. GetById turns a key into a row position through
 * TableDataProxy before that path, and OnClear empties the cache. Each row reads an integer id and
 * four integer-array columns on demand and keeps each result.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class SkillClassRecommandTable : IMCppTable
    {
        public static SkillClassRecommandTable singleton {
            get{
                return _singleton;
            }
        }

        /// <summary>
        /// Created during type initialization; RowData compares its row number with this instance's
        /// Size.
        /// </summary>
        private static readonly SkillClassRecommandTable _singleton = new SkillClassRecommandTable();

        /// <summary>
        /// One slot per table row, filled lazily; the whole array is null before the first valid
        /// lookup and after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            // The file is read on demand only when not in game-running mode and not yet loaded.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            // Length follows Size as read after that possible load.
            _rows = new RowData[size];
        }

        public RowData this [int idx]
        {
            get
            {
                // Casting is done only after the sign check, so -1 is logged and never wraps to a
                // huge unsigned index.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }

                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this [uint idx]
        {
            get
            {
                // Out-of-range indexes log with the current Size and give null; the cache is not
                // touched.
                if(idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Rows are built once per index, so repeated lookups return the same object.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx,tableDataPtr);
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
                return "SkillClassRecommandTable";
            }
        }

        public override void OnClear()
        {
            // Clearing the cache before the base clear means the next lookup builds fresh rows.
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetById(int key)
        {
            // With no rows, null is returned before any native lookup.
            if (Size == 0)
            {
                return null;
            }
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position means the key was not found and gives null.
            if (row >= 0)
            {
                return this[row];
            }
            else{
                return null;
            }
        }
        
        public class RowData
        {
            
            /// <summary>
            /// Native row handle, taken once when the row is created.
            /// </summary>
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            
            private uint _rowNum = 0;
            /// <summary>
            /// Null in any of these fields means that column has not been read yet.
            /// </summary>
            private int? IdPointer = null;
            private int[] SkillIdsPointer = null;
            private int[] EquipIdsPointer = null;
            private int[] CardIdsPointer = null;
            private int[] HeadWearIdsPointer = null;
            
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
            }
            
		/// <summary>
		/// 职业技能标签表
		/// </summary>
            public int Id
            {
                get
                {
                    // This check logs but does not stop the read that follows.
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Column 0 is read on first access and then served from the cache.
                    if(IdPointer == null) IdPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
                    return (int)IdPointer;
                }
            }
            
		/// <summary>
		/// 技能表id数组
		/// </summary>
            public int[] SkillIds
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("SkillIds out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Column 1 goes through an IntVector wrapper into an int array once. The same
                    // array is returned on every access, so a caller's writes to it are seen by
                    // later readers.
                    if(SkillIdsPointer == null) SkillIdsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr,1)));
                    return SkillIdsPointer;
                }
            }
            
		/// <summary>
		/// 装备表id数组
		/// </summary>
            public int[] EquipIds
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EquipIds out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Column 2, converted and shared the same way as SkillIds.
                    if(EquipIdsPointer == null) EquipIdsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr,2)));
                    return EquipIdsPointer;
                }
            }
            
		/// <summary>
		/// 魔石表id数组
		/// </summary>
            public int[] CardIds
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("CardIds out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Column 3, converted and cached like the other array columns.
                    if(CardIdsPointer == null) CardIdsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr,3)));
                    return CardIdsPointer;
                }
            }
            
		/// <summary>
		/// 装备皮肤表id数组
		/// </summary>
            public int[] HeadWearIds
            {
                get
                {
                    if (singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("HeadWearIds out of index, rowNum={0}",_rowNum);
                    }
                    
                    // Column 4, the last array column, with the same one-time conversion and
                    // shared array.
                    if(HeadWearIdsPointer == null) HeadWearIdsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr,4)));
                    return HeadWearIdsPointer;
                }
            }
        }
    }
}
