/*
 * Exposes a native table of scene interactions keyed by an int ID, one RowData per row with ten
 * columns of ints, a float, an int list, plain strings and string-pool texts. GetByID maps a key
 * to a row position and passes it through the int indexer to the uint indexer. That indexer
 * allocates the row cache on demand and creates each RowData once. Each RowData fetches its native
 * row handle at construction and reads a column only the first time its property is asked for,
 * keeping the result in a matching field. OnClear empties the row cache, so rows built afterwards
 * take their handles from the current table data.
 */
using System;
using ROGameLibs;

namespace ZalnoRel
{
    //TaskSceneInteraction.tab表（前端业务逻辑不直接使用Tab表，由配表系统自动生成）
    public class TaskSceneInteractionTable : IMCppTable
    {
        /// <summary>
        /// TaskSceneInteraction表单例
        /// </summary>
        public static TaskSceneInteractionTable singleton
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
            
            // Only outside game-running mode, and only if not already loaded, is the table read
            // from FileName before the cache is sized; in running mode Size is used as it stands.
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            // One null slot per row, filled lazily by the uint indexer.
            _rows = new RowData[size];
        }
        
        /// <summary>
        /// 通过Int类型的Index获取某一行的TaskSceneInteraction表数据
        /// </summary>
        /// <param name="idx">行索引</param>
        /// <returns>行数据</returns>
        public RowData this[int idx]
        {
            get
            {
                // A negative int is rejected rather than cast, because -1 as uint is 4294967295
                // and would only surface as an out-of-size error.
                if (idx >= 0)
                    return this[(uint) idx];
                
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
        
        /// <summary>
        /// 通过UInt类型的Index获取某一行的TaskSceneInteraction表数据
        /// </summary>
        /// <param name="idx">行索引</param>
        /// <returns>行数据</returns>
        public RowData this[uint idx]
        {
            get
            {
                // With Size 10, index 10 logs "get idx[10] >= size[10]" and returns null before
                // the cache is touched.
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                //编辑器里新增内容的时候
                if (_rows == null)
                    InitRows();
                
                // Lazily created and kept, so later calls for the same row return the same object
                // along with its cached columns.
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
                return @"TaskSceneInteractionTable";
            }
        }

        /// <summary>
        /// 将所有RowData进行清空
        /// </summary>
        public override void OnClear()
        {
            // Cached rows are released before the base class clears its own state; the next
            // indexer call runs InitRows again.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// 通过ID获取一行数据
        /// </summary>
        /// <param name="key">表主键</param>
        /// <returns>行数据</returns>
        public RowData GetByID(int key)
        {
            // An empty table gives null with no key search.
            if (Size == 0)
                return null;
            
            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position means no row has this ID; null is returned quietly instead of
            // going through the int indexer, which would log it.
            if (index < 0)
            {
                return null;
            }
            // The int indexer checks the position against Size once more.
            return this[index];
        }
    
        //行数据
        //0是ID
        //1是DynamicSceneId
        //2是DurationTime
        //3是IconAtlas
        //4是Icon
        //5是InteractionTxt
        //6是playerAction
        //7是NPCAction
        //8是CameraID
        //9是Des
        private RowData[] _rows = null;

        /// <summary>
        /// The single shared instance; RowData getters compare their row number against its Size.
        /// </summary>
        private static readonly TaskSceneInteractionTable _singleton = new TaskSceneInteractionTable();
        
        public class RowData
        {
            /// <summary>
            /// 行数据指针
            /// </summary>
            TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// Row position, kept for the range checks and their log messages.
            /// </summary>
            private uint _rowNum = 0;
            //当前行的 缓存
            int? IDPointer = null;
            /// <summary>
            /// Each cache field stays null until its property is first read; nullable value types
            /// let a stored 0 or 0.0 count as cached.
            /// </summary>
            MoonCommonLib.MSeqList<int> DynamicSceneIdPointer = null;
            float? DurationTimePointer = null;
            String IconAtlasPointer = null;
            String IconPointer = null;
            String InteractionTxtPointer = null;
            int? PlayerActionPointer = null;
            String NPCActionPointer = null;
            int? CameraIdPointer = null;
            String DesPointer = null;
            
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // One native row handle per RowData, reused by every column read.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// ID
            /// </summary>
            public int ID
            { 
                get
                { 
                    // Logs when the row number is not below the table Size, then continues to the
                    // read regardless.
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);                
                    if ( !IDPointer.HasValue) 
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }

            /// <summary>
            /// 触发动态场景ID
            /// </summary>
            public MoonCommonLib.MSeqList<int> DynamicSceneId
            { 
                get
                { 
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DynamicSceneId out of index, rowNum={0}", _rowNum);                
                    // The native int sequence is wrapped and converted to an MSeqList once; later
                    // reads return that same list object.
                    if ( DynamicSceneIdPointer == null) 
                        DynamicSceneIdPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return DynamicSceneIdPointer;
                }
            }

            /// <summary>
            /// SE持续时间
            /// </summary>
            public float DurationTime
            { 
                get
                { 
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DurationTime out of index, rowNum={0}", _rowNum);                
                    // The float column is cached through a nullable, so a 0 duration is read only
                    // once.
                    if ( !DurationTimePointer.HasValue) 
                        DurationTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 2);
                    return DurationTimePointer.Value;
                }
            }

            /// <summary>
            /// Icon图集,空则表示是公有的常配好的Task，比如横板。
            /// </summary>
            public String IconAtlas
            { 
                get
                { 
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("IconAtlas out of index, rowNum={0}", _rowNum);                
                    // A plain string column; null means unread, so a column whose read yields null
                    // is read again each time.
                    if ( IconAtlasPointer == null) 
                        IconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return IconAtlasPointer;
                }
            }

            /// <summary>
            /// 图标Icon  +15表示掉落物
            /// </summary>
            public String Icon
            { 
                get
                { 
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);                
                    if ( IconPointer == null) 
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    return IconPointer;
                }
            }

            /// <summary>
            /// 交互文本
            /// </summary>
            public String InteractionTxt
            { 
                get
                { 
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("InteractionTxt out of index, rowNum={0}", _rowNum);                
                    if ( InteractionTxtPointer == null) 
                    {
                        // Column 5 stores a uint string-pool id, not the text; StringPoolManager
                        // turns it into the string that is cached.
                        var ptr = RowDataProxy.GetValueUInt(RowDataPtr, 5);  
                        InteractionTxtPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(ptr);
                    }
                    return InteractionTxtPointer;
                }
            }

            /// <summary>
            /// 玩家动作
            /// </summary>
            public int PlayerAction
            { 
                get
                { 
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("PlayerAction out of index, rowNum={0}", _rowNum);                
                    // A nullable cache keeps an action of 0 after the first read.
                    if ( !PlayerActionPointer.HasValue) 
                        PlayerActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return PlayerActionPointer.Value;
                }
            }

            /// <summary>
            /// npc动作
            /// </summary>
            public String NPCAction
            { 
                get
                { 
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("NPCAction out of index, rowNum={0}", _rowNum);                
                    // NPCAction is read as a plain string, unlike PlayerAction, which is an int.
                    if ( NPCActionPointer == null) 
                        NPCActionPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    return NPCActionPointer;
                }
            }

            /// <summary>
            /// 镜头动画CameraID
            /// </summary>
            public int CameraId
            { 
                get
                { 
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CameraId out of index, rowNum={0}", _rowNum);                
                    // Cached in a nullable int, as with ID and PlayerAction.
                    if ( !CameraIdPointer.HasValue) 
                        CameraIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return CameraIdPointer.Value;
                }
            }

            /// <summary>
            /// Des
            /// </summary>
            public String Des
            { 
                get
                { 
                    if (!(TaskSceneInteractionTable.singleton.Size > _rowNum))
                      MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Des out of index, rowNum={0}", _rowNum);                
                    if ( DesPointer == null) 
                    {
                        // As with InteractionTxt, column 9 holds a string-pool id resolved through
                        // StringPoolManager.
                        var ptr = RowDataProxy.GetValueUInt(RowDataPtr, 9);  
                        DesPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(ptr);
                    }
                    return DesPointer;
                }
            }
            
        }
    }
}
