/*
 * Gives read-only, row-by-row access to a native table keyed by a string id, where each row has a
 * string id, an int and a string-pool text. Callers use the shared singleton and either index rows
 * by position or look one up by key. GetByBookId turns the key into a position and goes through
 * the int indexer, which forwards to the uint indexer. That indexer allocates the row cache on
 * first use and builds each RowData lazily, and each RowData reads and caches a column the first
 * time it is asked for.
 */
using System;
using ROGameLibs;

namespace ZalnoRel
{
    //TaskOpenUi.tab表（前端业务逻辑不直接使用Tab表，由配表系统自动生成）
    public class TaskOpenUiTable : IMCppTable
    {
        /// <summary>
        /// TaskOpenUi表单例
        /// </summary>
        public static TaskOpenUiTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        /// <summary>
        /// 初始化行，编辑器使用,Build的时候使用
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;
            
            // Outside game-running mode, an unloaded table is read from FileName first, so that
            // Size below counts the loaded rows; in running mode no read happens here.
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            // One slot per row, all null until the indexer fills them.
            _rows = new RowData[size];
        }
        
        /// <summary>
        /// 通过Int类型的Index获取某一行的TaskOpenUi表数据
        /// </summary>
        /// <param name="idx">行索引</param>
        /// <returns>行数据</returns>
        public RowData this[int idx]
        {
            get
            {
                // Negative indexes are rejected here because casting -1 to uint gives 4294967295,
                // which the uint indexer would only report as out of size.
                if (idx >= 0)
                    return this[(uint) idx];
                
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
        
        /// <summary>
        /// 通过UInt类型的Index获取某一行的TaskOpenUi表数据
        /// </summary>
        /// <param name="idx">行索引</param>
        /// <returns>行数据</returns>
        public RowData this[uint idx]
        {
            get
            {
                // Bounds are checked before the cache exists, so index 3 on a 3-row table logs and
                // returns null without allocating anything.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                //编辑器里新增内容的时候
                if (_rows == null)
                    InitRows();
                
                // Each row object is created once and reused, so its column caches last until
                // OnClear.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);
                
                return _rows[idx];
            }
        }
        
        /// <summary>
        /// 获取其表格对应的文件名
        /// </summary>
        public override string FileName
        {
            get
            {
                return @"TaskOpenUiTable";
            }
        }

        /// <summary>
        /// 将所有RowData进行清空
        /// </summary>
        public override void OnClear()
        {
            // Dropping the array discards every RowData and its cached values; the next indexer
            // call rebuilds the array through InitRows.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// 通过BookId获取一行数据
        /// </summary>
        /// <param name="key">表主键</param>
        /// <returns>行数据</returns>
        public RowData GetByBookId(string key)
        {
            // An empty table returns null without a key search.
            if (Size == 0)
                return null;
            
            int index = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            // A negative row id means the key was not found; null is returned quietly instead of
            // going through the int indexer, which would log it.
            if (index < 0)
            {
                return null;
            }
            // The int indexer still checks the position against Size.
            return this[index];
        }
    
        //行数据
        //0是BookID
        //1是Type
        //2是Text
        private RowData[] _rows = null;

        /// <summary>
        /// Created once when the type initializes; RowData getters check their row number against
        /// this instance's Size.
        /// </summary>
        private static readonly TaskOpenUiTable _singleton = new TaskOpenUiTable();
        
        public class RowData
        {
            /// <summary>
            /// 行数据指针
            /// </summary>
            TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// Kept for the range check and log message in each getter.
            /// </summary>
            private uint _rowNum = 0;
            //当前行的 缓存
            String BookIdPointer = null;
            int? TypePointer = null;
            String TextPointer = null;
            
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // The native row handle is fetched once here and reused by every column read.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// BookID
            /// </summary>
            public String BookId
            { 
                get
                { 
                    // The range check only logs; the value below is still read and returned.
                    if (!(TaskOpenUiTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("BookId out of index, rowNum={0}", _rowNum);                
                    // Null marks a column as unread, so a column whose read returns null is read
                    // again on every access.
                    if ( BookIdPointer == null) 
                        BookIdPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    return BookIdPointer;
                }
            }

            /// <summary>
            /// Type
            /// </summary>
            public int Type
            { 
                get
                { 
                    if (!(TaskOpenUiTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);                
                    // A nullable int lets a stored 0 still count as cached.
                    if ( !TypePointer.HasValue) 
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return TypePointer.Value;
                }
            }

            /// <summary>
            /// 文本id
            /// </summary>
            public String Text
            { 
                get
                { 
                    if (!(TaskOpenUiTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum);                
                    if ( TextPointer == null) 
                    {
                        // Column 2 holds a numeric string-pool id, not the text; StringPoolManager
                        // resolves it to the string that gets cached.
                        var ptr = RowDataProxy.GetValueUInt(RowDataPtr, 2);  
                        TextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(ptr);
                    }
                    return TextPointer;
                }
            }
            
        }
    }
}
