/*
 * Exposes a two-column native table that pairs an integer Type with an AudioID. The shared
 * singleton builds one RowData per row index on first access and caches it. GetByType uses the
 * native key lookup to reach the same cache. Each RowData reads its columns once and keeps them in
 * Nullable fields.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 自动生成的行列表，第一个行为RowData类型
    /// </summary>
    public class EnvironmentWeatherAudioTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache, created on the first valid index with Size slots and cleared by OnClear.
        /// </summary>
        private RowData[] _rows;
        
        /// <summary>
        /// 单例.
        /// </summary>
        public static EnvironmentWeatherAudioTableEditor singleton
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
            uint size = Size;
            _rows = new RowData[size];
        }
        public RowData this[int idx]
        {
            get
            {
                // A negative index logs and yields null; any other value goes to the uint indexer.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // Out-of-range indexes log with the current Size and return null without
                // allocating the cache.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        // Only the first access to an index constructs its RowData.
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        public override string FileName
        {
            get
            {
                return "EnvironmentWeatherAudioTable"; 
            }
        }
        public override void OnClear()
        {
            // The cache is rebuilt on next access; rows returned earlier keep their old native
            // handles.
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// 主键检索，对应表中Type.
        /// </summary>
        public RowData GetByType(int key)
        {
            // An empty table returns null without asking the native proxy.
            if (this.Size == 0)
            {
                return null;
            }
            // The Type key is mapped to a row index. A negative result means no row and returns
            // null; otherwise the cached row at that index is returned.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
        
        private static readonly EnvironmentWeatherAudioTableEditor _singleton = new EnvironmentWeatherAudioTableEditor();
        
        /// <summary>
        /// 行内容数据.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// 对应列：Type.
            /// </summary>
            private System.Nullable<int> TypePointer;
            
            /// <summary>
            /// 对应列：AudioID.
            /// </summary>
            private System.Nullable<int> AudioIDPointer;
            
            /// <summary>
            /// 指向C++表格行数据指针.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            
            /// <summary>
            /// 表格行数据构造函数
            /// </summary>
            /// <param name="rowNum">行号.</param>
            /// <param name="tableDataPtr">表头的TableData指针.</param>
            public RowData (uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // Native row handle fetched once; Type is column 0 and AudioID is column 1.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// 列getter：Type.
            /// </summary>
            public int Type
            {
                get
                {
                    if (!TypePointer.HasValue)
                    {
                        // Cached after the first read, including a value of 0.
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return TypePointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：AudioID.
            /// </summary>
            public int AudioID
            {
                get
                {
                    if (!AudioIDPointer.HasValue)
                    {
                        // Column 1, read once and cached.
                        AudioIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return AudioIDPointer.Value;
                }
            }
        }
    }
}
