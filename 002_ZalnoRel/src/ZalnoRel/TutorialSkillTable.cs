/*
 * Gives read access to rows that pair a BuffID with a tutorial ID, through one shared table
 * instance. Positions are checked against Size. The row cache is allocated on first use, after a
 * file read when the game is outside running mode and the table is not loaded. Each RowData is
 * made once and reused. GetByBuffID resolves an integer key to a row position through the native
 * table and returns the cached row. It returns null when the table is empty or the key has no row.
 */
using MoonCommonLib;
using ROGameLibs;

// Generate by TableGenerator
namespace ZalnoRel
{
    public class TutorialSkillTable : IMCppTable
    {
        public static TutorialSkillTable singleton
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
                // Runs only for in-range positions, so an out-of-range call never allocates the
                // cache.
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // Created once per position; later calls return the same object and its cached
                    // columns.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        private RowData[] _rows = null;
        private static readonly TutorialSkillTable _singleton = new TutorialSkillTable();
        public override string FileName
        {
            get
            {
                return "TutorialSkillTable";
            }
        }
		
		public override void OnClear()
        {
            // Dropping the cache makes the next access create fresh RowData objects with empty
            // column caches.
            this._rows = null;
            base.OnClear();
        }
        /// <summary>
        /// The native table matches the key, not a map in this class. A result below zero means no
        /// row and returns null; any other result is passed to the int indexer.
        /// </summary>
        public RowData GetByBuffID(int key)
        {
            if (Size == 0)
                return null;
            // 主键是int的可以用入下代码
            int iTableRow = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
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
            
            /// <summary>
            /// Null until read; BuffID comes from column 0 and TutorialID from column 1.
            /// </summary>
            private int? BuffIDPointer = null;
            private int? TutorialIDPointer = null;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		
					
            /// <summary>
            /// BuffID  
            ///        
            /// </summary>
            public int BuffID
            {
                get
                {
                    // Compares against the shared table's current Size, logs when the row number
                    // is not below it, then continues to the read.
                    if (TutorialSkillTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BuffID out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(BuffIDPointer == null)
                        BuffIDPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)BuffIDPointer;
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
                    if (TutorialSkillTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TutorialID out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(TutorialIDPointer == null)
                        TutorialIDPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (int)TutorialIDPointer;
                }
            }
        }
    }
}
