/*
 * Gives read access to tutorial mark rows, each an integer ID plus a string, through one shared
 * table instance. The indexers check a position against Size and allocate the row cache on first
 * use, reading the file first when the game is outside running mode and the table is not loaded.
 * Each RowData is then created once and reused. GetByID asks the native table for the row of an
 * integer key and returns the cached row at that position. OnClear drops the row cache so that
 * rows are rebuilt from reloaded data.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

// Generate by TableGenerator
namespace ZalnoRel
{
    public class TutorialMarkTable : IMCppTable
    {
        public static TutorialMarkTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // first time read file token
            if (MSingleton<MGameContext>.singleton.IsGameRunningMode == false && IsLoaded == false) // It will read only one file time when Recordmode switch to PlayMode
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);   // only load file not loaded
            }
		            
            uint size = Size;
            _rows = new RowData[size];
        }
        
        /// <summary>
        /// 获取表里的单元行，可能返回null
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // A negative index is logged and gives null, without being cast to uint.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// 获取表里的单元行，可能返回null
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // The cache is created on the first in-range access. With Size 0, every index
                // fails the check above and the cache is never made.
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // Created once per position; later calls return the same object along with its
                    // cached values.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        private RowData[] _rows = null;
        private static readonly TutorialMarkTable _singleton = new TutorialMarkTable();
        public override string FileName
        {
            get
            {
                return "TutorialMarkTable";
            }
        }
		
		public override void OnClear()
        {
            // There is no ID map in this class, so the row cache is the only thing to drop before
            // the base clear.
            this._rows = null;
            base.OnClear();
        }
        /// <summary>
        /// Unlike the map lookup in TutorialConfigTable, the native table resolves the key itself,
        /// so no map is kept here.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            // 主键是int的可以用入下代码
            int iTableRow = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row number is treated as a miss. A non-negative one goes through the int
            // indexer, which still checks it against Size.
            if (iTableRow < 0)
                return null;
            return this[iTableRow];
        }
        
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }
            private uint _rowNum = 0;
            
            private int? IDPointer = null;
            /// <summary>
            /// Cached after the first read of column 1; ID is read from column 0.
            /// </summary>
            private string IndexPointer = null;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		
					
            /// <summary>
            /// 编号  
            ///        
            /// </summary>
            public int ID
            {
                get
                {
                    // Logs when the row number is not below the shared table's current Size, then
                    // reads the column anyway.
                    if (TutorialMarkTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(IDPointer == null)
                        IDPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer;
                }
            }
            
            /// <summary>
            /// 标记  
            ///        插件设置 
            /// </summary>
            public string Index
            {
                get
                {
                    if (TutorialMarkTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Index out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(IndexPointer == null)
                        IndexPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return IndexPointer;
                }
            }
        }
    }
}
