/*
 * Gives read access to tutorial configuration rows held in a native table, through one shared
 * instance. The indexers check a position against Size, allocate the row cache on first use and
 * create each RowData only when it is first asked for. Before that cache is made, InitRows reads
 * the file when the game is not in running mode and the table is not yet loaded. GetByID finds a
 * row by the integer in column 0, using a map built once from every row. OnClear drops both the
 * row cache and that map, so the next access rebuilds them from the reloaded data.
 */
using System;
using MoonCommonLib;
using ROGameLibs;
using System.Collections.Generic;

// Generate by TableGenerator
namespace ZalnoRel
{
    public class TutorialConfigTable : IMCppTable
    {
        /// <summary>
        /// Every caller shares the one instance created by the static field below, so the row cache
        /// and the ID map are shared as well.
        /// </summary>
        public static TutorialConfigTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        /// <summary>
        /// Allocates the row cache. The uint indexer calls it only while _rows is null, and the
        /// early return stops a second call from discarding rows already created.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // first time read file token
            if (MSingleton<MGameContext>.singleton.IsGameRunningMode == false && IsLoaded == false) // It will read only one file time when Recordmode switch to PlayMode
            {
                // Runs only outside game running mode and only while IsLoaded is false; in running
                // mode no read happens here.
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);   // only load file not loaded
            }
		            
            // The cache gets one null slot per row, sized from Size as read after any file read
            // above. The indexer fills the slots one at a time.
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
                // A negative index is logged with the file name and gives null. Cast to uint it
                // would instead become a large value, for example -1 becomes 4294967295.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // A non-negative int converts to uint unchanged, so it shares the bounds check and
                // caching of the uint indexer.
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
                // The bound check comes before InitRows, so an out-of-range request never
                // allocates the cache. With Size 3, indices 0 to 2 pass, while index 3 is logged
                // and returns null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each row object is created once and then reused, so the column values a RowData
                // caches persist for later lookups of the same index until OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        /// <summary>
        /// Null means not yet allocated; OnClear sets it back to null.
        /// </summary>
        private RowData[] _rows = null;
        /// <summary>
        /// Created when the type is initialised and never replaced. RowData getters also read Size
        /// through this instance.
        /// </summary>
        private static readonly TutorialConfigTable _singleton = new TutorialConfigTable();
        public override string FileName
        {
            get
            {
                // This name is passed to ReadFile and appears in the indexers' error logs.
                return "TutorialConfigTable";
            }
        }
		
		public override void OnClear()
        {
            // Both caches hold objects tied to the current data, so they are dropped before the
            // base clear. They are rebuilt lazily on the next access.
            this._rows = null;
            this._dictID2Pos = null;
            base.OnClear();
        }
        public RowData GetByID(int key)  // sorted-dict
        {
            // An empty table returns null at once, so the ID map is never built for it.
            if (Size == 0)
                return null;
            return DictSearchByID(key);
        }
        
        /// <summary>
        /// Maps the integer in column 0 of each row to that row's position. It stays null until the
        /// first lookup on a non-empty table.
        /// </summary>
        private Dictionary<int, uint> _dictID2Pos;
        /// <summary>
        /// Builds an ID-to-row map on the first lookup. OnClear resets the map, so after a reload it
        /// is built again.
        /// </summary>
        private RowData DictSearchByID(int key)
        {
            uint pos;
            if (_dictID2Pos == null)
            {
                _dictID2Pos = new Dictionary<int, uint>();
                // Reads column 0 straight from the native rows rather than through RowData, so
                // building the map creates no row objects. For example, IDs 10, 20 and 30 in rows
                // 0 to 2 give {10:0, 20:1, 30:2}.
                for (uint i = 0, e = Size; i < e; i++)
                {
                   	TableDataRowValue row =  TableDataProxy.GetRow(tableDataPtr,i);
                	int value = RowDataProxy.GetValueInt(row, 0);
                    // Dictionary.Add throws ArgumentException when two rows share the same column
                    // 0 value.
                    _dictID2Pos.Add(value, i);
                }
            }
            
            // A found position goes through the uint indexer, so the result is the cached RowData
            // for that position. With the map above, GetByID(20) returns this[1] and GetByID(25)
            // returns null.
            if (_dictID2Pos.TryGetValue(key, out pos) == true)
            {
                return this[pos];
            }
            
            return null;

        }// DictSearch
        
        /// <summary>
        /// Wraps one native row and reads each column only on first access. The converted value is
        /// kept in a field, so later reads skip the native call.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }
            private uint _rowNum = 0;
            
            /// <summary>
            /// Each field caches one column, and null means not read yet; that is why value-type
            /// columns use nullable ints.
            /// </summary>
            private int? IDPointer = null;
            private int? NextStepIdPointer = null;
            private int? TypePointer = null;
            private int? MarkIndexPointer = null;
            private MSeq<double> UIOffsetPointer = null;
            private string UIAudioPointer = null;
            private string UITextPointer = null;
            private int? arrowTypePointer = null;
            private int[] TaskStatusPointer = null;
            private MSeq<int> dragDataPointer = null;
            private MSeq<double> EffectDataPointer = null;
            private int? ValueIdPointer = null;
            private MSeq<int> CountDownDataPointer = null;
            private int? NpcShowModelPointer = null;
            private int? AttrTipPointer = null;
            private string[] NextIndexIdPointer = null;
            /// <summary>
            /// Keeps the row number for the range checks and fetches the native row handle once, at
            /// construction.
            /// </summary>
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
                    // Compares against the shared table's current Size, not the size when this row
                    // was made. It logs the row number and then goes on to the read below.
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Column 0 is also the column DictSearchByID keys on, so this value equals the
                    // key GetByID used to find the row.
                    if(IDPointer == null)
                        IDPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer;
                }
            }
            
            /// <summary>
            /// 新手阶段  
            ///        
            /// </summary>
            public int NextStepId
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NextStepId out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Column numbers do not follow the order the properties are declared in. This
                    // reads column 1, Type reads column 6 and dragData reads column 2, so each
                    // index must match the data file's layout.
                    if(NextStepIdPointer == null)
                        NextStepIdPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (int)NextStepIdPointer;
                }
            }
            
            /// <summary>
            /// 类型  1:手指控制按键（仅提示不影响流程）     2:连击小游戏     3:智慧题功能     4:拖动按键     5:警车特效     6:冲刺编程     7:并行跳跃     8:倒计时选项 
            /// </summary>
            public int Type
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Read from column 6; the summary above lists what each value means.
                    if(TypePointer == null)
                        TypePointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return (int)TypePointer;
                }
            }
            
            /// <summary>
            /// 标记表索引  
            ///        
            /// </summary>
            public int MarkIndex
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("MarkIndex out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(MarkIndexPointer == null)
                        MarkIndexPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return (int)MarkIndexPointer;
                }
            }
            
            /// <summary>
            /// Ui偏移  
            ///        X,Y 
            /// </summary>
            public MSeq<double> UIOffset
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("UIOffset out of index, rowNum={0}", _rowNum);
                    }
                    
                    // The native double sequence is wrapped and converted to an MSeq once; every
                    // later read returns that same MSeq object.
                    if(UIOffsetPointer == null)
                        UIOffsetPointer = Ptr2Value.SequenceToMSeq(new DoubleSequence(RowDataProxy.GetValueDoubleSequence(RowDataPtr, 8)));
                    return UIOffsetPointer;
                }
            }
            
            /// <summary>
            /// 气泡说话的语音id  
            ///        
            /// </summary>
            public string UIAudio
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("UIAudio out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Read from column 9 directly as a string, unlike UIText, which goes through
                    // the string pool.
                    if(UIAudioPointer == null)
                        UIAudioPointer = RowDataProxy.GetValueString(RowDataPtr, 9);
                    return UIAudioPointer;
                }
            }
            
            /// <summary>
            /// 界面ui显示的文本  
            ///        
            /// </summary>
            public string UIText
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("UIText out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(UITextPointer == null)
                    {
                    	// Column 13 holds a uint string id, not text. The text is looked up in
                    	// StringPoolManager and cached.
                    	uint UITextStrId = RowDataProxy.GetValueUInt(RowDataPtr, 13);
                    	UITextPointer = MSingleton<StringPoolManager>.singleton.GetString(UITextStrId);
                    }
                    return UITextPointer;
                }
            }
            
            /// <summary>
            /// 箭头表现类型（设置箭头位置）  0:无箭头    1:箭头朝上，尖头朝下    2:箭头朝下，尖头朝上    3:箭头朝右，尖头朝左    4:箭头朝左，尖头朝右    5:编程竖线箭头（连击&智慧题）    6:編程橫排縱向跳躍箭頭+文本+可觸摸 
            /// </summary>
            public int arrowType
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("arrowType out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Read from column 16; the summary gives the meaning of each value.
                    if(arrowTypePointer == null)
                        arrowTypePointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 16);
                    return (int)arrowTypePointer;
                }
            }
            
            /// <summary>
            /// 任务状态  
            ///        任务状态 
            /// </summary>
            public int[] TaskStatus
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TaskStatus out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Column 19 holds an int vector. It is converted to a plain int array on first
                    // read, and that array is then returned to every caller of this row.
                    if(TaskStatusPointer == null)
                        TaskStatusPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 19)));
                    return TaskStatusPointer;
                }
            }
            
            /// <summary>
            /// 拖动数据  
            ///        拖动按键id，要高亮区域id 
            /// </summary>
            public MSeq<int> dragData
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("dragData out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Column 2 holds an int sequence which, by the summary, is a drag button id
                    // followed by a highlight area id.
                    if(dragDataPointer == null)
                        dragDataPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    return dragDataPointer;
                }
            }
            
            /// <summary>
            /// 特效表现数据  
            ///        x，y，z 
            /// </summary>
            public MSeq<double> EffectData
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EffectData out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Column 3 is converted once to an MSeq of doubles, which the summary
                    // describes as x, y and z.
                    if(EffectDataPointer == null)
                        EffectDataPointer = Ptr2Value.SequenceToMSeq(new DoubleSequence(RowDataProxy.GetValueDoubleSequence(RowDataPtr, 3)));
                    return EffectDataPointer;
                }
            }
            
            /// <summary>
            /// 运行需要的参数  
            ///        
            /// </summary>
            public int ValueId
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ValueId out of index, rowNum={0}", _rowNum);
                    }
                    
                    // ValueId, NpcShowModel and AttrTip read columns 4, 5 and 12 as plain ints and
                    // cache them in the same way.
                    if(ValueIdPointer == null)
                        ValueIdPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (int)ValueIdPointer;
                }
            }
            
            /// <summary>
            /// 倒计时  
            ///        
            /// </summary>
            public MSeq<int> CountDownData
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CountDownData out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Column 10 holds an int sequence, converted once and cached like dragData.
                    if(CountDownDataPointer == null)
                        CountDownDataPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 10)));
                    return CountDownDataPointer;
                }
            }
            
            /// <summary>
            /// 显示正在说话的NPC  
            ///        
            /// </summary>
            public int NpcShowModel
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NpcShowModel out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(NpcShowModelPointer == null)
                        NpcShowModelPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return (int)NpcShowModelPointer;
                }
            }
            
            public int AttrTip
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AttrTip out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(AttrTipPointer == null)
                        AttrTipPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 12);
                    return (int)AttrTipPointer;
                }
            }
            
            /// <summary>
            /// Ui切换目标  
            ///        
            /// </summary>
            public string[] NextIndexId
            {
                get
                {
                    if (TutorialConfigTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NextIndexId out of index, rowNum={0}", _rowNum);
                    }
                    
                    // Column 11 holds a string vector, converted to an array on first read.
                    if(NextIndexIdPointer == null)
                        NextIndexIdPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 11)));
                    return NextIndexIdPointer;
                }
            }
        }
    }
}
