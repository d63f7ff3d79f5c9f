/*
 * Gives read access to rows that link a task ID and task status to a tutorial ID, through one
 * shared table instance. Positions are checked against Size, and the row cache is allocated on
 * first use, after a file read when the game is outside running mode and the table is not loaded.
 * Each RowData is created once, and each of its three int columns is read and cached on first
 * access. GetByTaskID resolves an integer key through the native table and returns the cached row,
 * or null when nothing matches. OnClear drops the cache so that rows are rebuilt after a reload.
 */
using MoonCommonLib;
using ROGameLibs;

// Generate by TableGenerator
namespace ZalnoRel
{
    public class TutorialTaskTable : IMCppTable
    {
        public static TutorialTaskTable singleton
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
                    // A negative index is logged and gives null before any cast to uint.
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
                // Allocation is deferred until an in-range position is actually requested.
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // Created once per position and reused, so the cached column values last until
                    // OnClear.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        private RowData[] _rows = null;
        private static readonly TutorialTaskTable _singleton = new TutorialTaskTable();
        public override string FileName
        {
            get
            {
                return "TutorialTaskTable";
            }
        }
		
		public override void OnClear()
        {
            // Only the row cache needs dropping here, because key lookups go to the native table
            // each time.
            this._rows = null;
            base.OnClear();
        }
        /// <summary>
        /// An empty table returns null before the native lookup is made.
        /// </summary>
        public RowData GetByTaskID(int key)
        {
            if (Size == 0)
                return null;
            // 主键是int的可以用入下代码
            int iTableRow = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative native row number means no match. Otherwise the int indexer bounds-checks
            // the number and returns the cached row.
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
            
            private int? TaskIDPointer = null;
            /// <summary>
            /// Here TaskStatus is a single int from column 1, whereas TutorialConfigTable reads its
            /// TaskStatus as an int array.
            /// </summary>
            private int? TaskStatusPointer = null;
            private int? TutorialIDPointer = null;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		
					
            /// <summary>
            /// 任务ID  
            ///        
            /// </summary>
            public int TaskID
            {
                get
                {
                    // Checks against the shared table's current Size and logs when the row number
                    // is not below it, then reads the column regardless.
                    if (TutorialTaskTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TaskID out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Columns 0, 1 and 2 hold TaskID, TaskStatus and TutorialID, and each is read
                    // once into its nullable field.
                    if(TaskIDPointer == null)
                        TaskIDPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)TaskIDPointer;
                }
            }
            
            /// <summary>
            /// 任务状态  
            ///        
            /// </summary>
            public int TaskStatus
            {
                get
                {
                    if (TutorialTaskTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TaskStatus out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(TaskStatusPointer == null)
                        TaskStatusPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (int)TaskStatusPointer;
                }
            }
            
            /// <summary>
            /// 新手阶段表中ID  
            ///        
            /// </summary>
            public int TutorialID
            {
                get
                {
                    if (TutorialTaskTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TutorialID out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(TutorialIDPointer == null)
                        TutorialIDPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return (int)TutorialIDPointer;
                }
            }
        }
    }
}
