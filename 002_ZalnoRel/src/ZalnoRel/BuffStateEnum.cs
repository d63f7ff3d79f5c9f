/*
 * Serves a native-backed table of buff states as one shared instance, returning cached row objects
 * by position or by Id. The indexers check the position, allocate the cache on first use and
 * create each RowData once. GetById maps an int key to a position through TableDataProxy and then
 * goes through the indexers. OnClear drops the cache. The Text column stores a string-pool ID,
 * which RowData resolves through StringPoolManager on first read and keeps.
 */
using System;
using UnityEngine.Profiling;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 主键  Key Column = Id
    /// </summary>
    public class BuffStateEnum : IMCppTable
    {
        /// <summary>
        /// 单例   
        /// </summary>
        public static BuffStateEnum singleton { get { return _singleton; } }

        /// <summary>
        /// Leaves an existing cache alone. Otherwise it loads the table outside game-running mode
        /// if needed and allocates Size empty slots.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// buff状态限制表
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and give null, since the uint cast would make them
                // huge.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// buff状态限制表
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // For Size 4, positions 0 to 3 are served, and 4 is logged and gives null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                
                if (null == _rows)
                {
                    InitRows();
                }

                // One RowData per slot, reused until OnClear.
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName { get { return "BuffStateEnum"; } }

        public override void OnClear()
        {
            // Rows requested after this are built anew in a freshly sized array.
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// 查询主键Id
        /// </summary>
        /// <param name="key">Id（Key）</param>
        /// <returns>返回对应key的行数据</returns>
        public RowData GetById(int key)
        {
            // An empty table returns null without a lookup.
            if (0 == Size)
            {
                return null;
            }
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position from the proxy means the key is absent.
            if (rowID >= 0)
            {
                return this[rowID];
            }
            return null;
        }

        private RowData[] _rows = null;

        public BuffStateEnum()
        {
        }

        private static readonly BuffStateEnum _singleton = new BuffStateEnum();

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            private int? IdPointer = null;
            private string TextPointer = null;


            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// 状态类型
            /// </summary>
            public int Id
            {
                get
                {
                    // This check only logs, and the read still runs.
                    if (!(BuffStateEnum.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IdPointer.Value;
                }
            }

            /// <summary>
            /// 状态类型描述
            /// </summary>
            public string Text
            {
                get
                {
                    if (!(BuffStateEnum.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum);
                    }
                    if (TextPointer == null)
                    {
                        // Column 1 holds a uint string-pool ID, not the text itself.
                        UInt32 i = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        // Resolved once, and later calls return the cached string. If the pool
                        // returns null, the lookup repeats on the next call because null means
                        // unread.
                        TextPointer = MSingleton<StringPoolManager>.singleton.GetString(i);
                    }
                        
                    return (string)TextPointer;
                }
            }
        }
    }
}
