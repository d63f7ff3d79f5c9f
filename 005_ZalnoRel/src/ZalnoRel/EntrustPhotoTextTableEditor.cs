/*
 * Exposes a native table keyed by SceneId, each row holding an integer key and two texts. The
 * shared singleton builds a RowData per row index on first access through its indexers.
 * GetBySceneId turns a key into a row index with the native proxy and reuses the same cache. Each
 * RowData resolves its two text columns through the string pool the first time they are read.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 自动生成的行列表，第一个行为RowData类型
    /// </summary>
    public class EntrustPhotoTextTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache, allocated lazily with Size slots and reset by OnClear.
        /// </summary>
        private RowData[] _rows;
        
        /// <summary>
        /// 单例.
        /// </summary>
        public static EntrustPhotoTextTableEditor singleton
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
                // Returning here keeps an array that may already hold built rows.
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }
        public RowData this[int idx]
        {
            get
            {
                // Negative indexes log and return null instead of being cast to uint.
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
                // The bounds check comes first, so an out-of-range request never allocates the
                // cache.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // Built once per index, then reused by both positional and key lookups.
                    if (_rows[idx] == null)
                    {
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
                return "EntrustPhotoTextTable"; 
            }
        }
        public override void OnClear()
        {
            // Dropping the cache makes the next access rebuild it from the current Size.
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// 主键检索，对应表中SceneId.
        /// </summary>
        public RowData GetBySceneId(int key)
        {
            // Empty table: null without a native lookup.
            if (this.Size == 0)
            {
                return null;
            }
            // The native proxy maps the SceneId to a row index. A negative result returns null
            // with no log, while a found index, say 2, returns the cached this[2].
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
        
        private static readonly EntrustPhotoTextTableEditor _singleton = new EntrustPhotoTextTableEditor();
        
        /// <summary>
        /// 行内容数据.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// 对应列：SceneId.
            /// </summary>
            private System.Nullable<int> SceneIdPointer;
            
            /// <summary>
            /// 对应列：SceneName.
            /// </summary>
            private string SceneNamePointer;
            
            /// <summary>
            /// 对应列：SceneText.
            /// </summary>
            private string SceneTextPointer;
            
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
                // The native row handle is resolved once here and used by all three getters.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// 列getter：SceneId.
            /// </summary>
            public int SceneId
            {
                get
                {
                    if (!SceneIdPointer.HasValue)
                    {
                        // Column 0, cached in a Nullable so that a SceneId of 0 is also read only
                        // once.
                        SceneIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return SceneIdPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：SceneName.
            /// </summary>
            public string SceneName
            {
                get
                {
                    if (SceneNamePointer == null)
                    {
						// Column 1 stores a uint key. The text comes from the StringPoolManager
						// singleton, and only a non-null result stays cached.
						uint key = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
						SceneNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return SceneNamePointer;
                }
            }
            
            /// <summary>
            /// 列getter：SceneText.
            /// </summary>
            public string SceneText
            {
                get
                {
                    if (SceneTextPointer == null)
                    {
						// Column 2, a string-pool key resolved the same way as SceneName.
						uint key = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
						SceneTextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return SceneTextPointer;
                }
            }
        }
    }
}
