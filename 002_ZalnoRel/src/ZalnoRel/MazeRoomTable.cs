/*
 * Exposes the rows of the MazeRoomTable data table as lazily built RowData objects behind one
 * shared instance. A lookup goes either by position through the two indexers or by key through
 * GetByTypeId, which turns the key into a row position and then goes through the same indexers.
 * The indexers build the row array on first use, asking the loader for the file when not in game
 * running mode, and create a RowData only when its row is first requested. Each RowData reads a
 * column on first access and keeps the converted value for later reads. OnClear drops the row
 * array so the next access rebuilds it.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MazeRoomTable : IMCppTable
    {
        public static MazeRoomTable singleton { get { return _singleton; } }
        /// <summary>
        /// Created eagerly once; every RowData property checks its row number against this
        /// instance's Size.
        /// </summary>
        private static readonly MazeRoomTable _singleton = new MazeRoomTable();

        /// <summary>
        /// One slot per table row, filled on demand; null means the array has not been built yet or
        /// was dropped by OnClear.
        /// </summary>
        private RowData[] _rows = null;
        /// <summary>
        /// Builds the empty row array once; a second call returns at once because _rows is already
        /// set.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            // Outside game running mode the table may not have been loaded yet, so it is read here
            // before Size is used to size the array.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            // Every slot starts null; RowData objects are only created by the uint indexer when a
            // row is first requested.
            uint heightLevel = Size;
            _rows = new RowData[heightLevel];
        }
        /// <summary>
        /// Rejects negative positions with a logged error and null, then reuses the uint indexer;
        /// for example idx -1 returns null, while idx 5 becomes this[5u].
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// Returns the cached RowData at a position, creating the array and the row object as
        /// needed; positions at or past Size log an error and give null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // The range test runs before InitRows, so an out-of-range request never builds the
                // row array.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // Repeated requests for the same position return the same RowData, and so its
                // cached column values, until OnClear discards the array.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// This name is passed to the loader in InitRows and appears in the indexers' error
        /// messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "MazeRoomTable";
            }
        }
        /// <summary>
        /// Drops the cached rows before the base clear runs; RowData objects already handed out
        /// keep their own row handle and cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        //接口封装
        /// <summary>
        /// 用id号来获取表格数据
        /// </summary>
        /// <param name="key">行ID</param>
        public RowData GetByTypeId(int key)
        {
            // An empty table returns null without asking for a key lookup.
            if(Size == 0)
                return null;
            // The key is mapped to a row position; a negative result means no row has that key.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
             
            // Goes through the int indexer, so the position is checked against Size again; for
            // example, a key found at position 3 returns the cached this[3].
            if (rowIdx >= 0)
                return this[rowIdx];
            else
                return null;
        }




        /// <summary>
        /// One table row; each property reads one fixed column, in field order from column 0 to
        /// column 21, so the column numbers must match the table layout.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle taken once in the constructor and used for every column read.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            /// <summary>
            /// Each field below caches one column after its first read; null means not read yet,
            /// and nullable value types let a read of 0 or false still count as cached.
            /// </summary>
            private int? TypeIdPointer = null; // 房型
private string NamePointer = null; // 房间名字（如宿舍/厨房）
private string AtlasNamePointer = null; // 结算小卡图集
private string IconNamePointer = null; // 结算小卡 图标名字
private int? SceneIDPointer = null; // 对应的ParentScene在Scene表里面的scene_id
private MoonCommonLib.MSeq<float> FUpPointer = null; // 朝房间内部朝上走
private MoonCommonLib.MSeq<float> FDownPointer = null; // 朝房间内部朝下走
private MoonCommonLib.MSeq<float> FLeftPointer = null; // 朝房间内部朝左走
private MoonCommonLib.MSeq<float> FRightPointer = null; // 朝房间内部朝右走
private int? ControllerIdPointer = null; // Controller脚本
private MoonCommonLib.MSeq<float> ResurrectionPointPointer = null; // 玩家复活点坐标
private MoonCommonLib.MSeqList<int> VictoryCondition1Pointer = null; // 胜利条件1
private MoonCommonLib.MSeqList<int> VictoryCondition2Pointer = null; // 胜利条件2
private MoonCommonLib.MSeqList<int> LoseConditionPointer = null; // 失败条件
private uint? StartCountDownPointer = null; // 是否有倒数
private uint[] StartOperationPointer = null; // 以下是控制流程的数据 开始时执行操作
private uint[] EndOperationPointer = null; // 结束时执行操作
private bool? StopAIPointer = null; // 停止AI
private int[][] DungeonTargetPointer = null; // 关卡目标总控
private bool? IsShowSuccessUIPointer = null; // 是否显示常规的通关小弹窗
private int? SuccessNpcIDPointer = null; // 通过该小游戏通关之后的NPC立绘编号
private string[] SuccessTipsPointer = null; // 通关之后的提示话语

            /// <summary>
            /// Only fetches the row handle; no column is read until its property is first used.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
                    
            /// <summary>
            /// Column 0 as an int; like every property here it checks the row number against the
            /// singleton's Size first.
            /// </summary>
            public int TypeId
            {
                get
                {
                    // The out-of-range check only logs an error; the column read below still runs.
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeId out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(TypeIdPointer == null)
        			    TypeIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); 
        		    return TypeIdPointer.Value;
                }
            }

            /// <summary>
            /// Column 1 holds a string ID, not text; the text is looked up in the string pool once
            /// and cached.
            /// </summary>
            public string Name
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    // If the pool returns null, the cache stays empty and the lookup repeats on
                    // the next access.
                    if (NamePointer == null)
        			{
                        uint strID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
        				NamePointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
        			}
        			return NamePointer;
                }
            }

            /// <summary>
            /// Column 2 read directly as a string, unlike Name, which goes through the string pool.
            /// </summary>
            public string AtlasName
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AtlasName out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(AtlasNamePointer == null)
        			    AtlasNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2); 
        		    return AtlasNamePointer;
                }
            }

            /// <summary>
            /// Column 3 read directly as a string and cached once non-null.
            /// </summary>
            public string IconName
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IconName out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(IconNamePointer == null)
        			    IconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3); 
        		    return IconNamePointer;
                }
            }

            /// <summary>
            /// Column 4 as an int, cached after the first read.
            /// </summary>
            public int SceneID
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SceneID out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(SceneIDPointer == null)
        			    SceneIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4); 
        		    return SceneIDPointer.Value;
                }
            }

            /// <summary>
            /// Column 5 as a float sequence, wrapped and converted to an MSeq once; later reads
            /// return the same MSeq object.
            /// </summary>
            public MoonCommonLib.MSeq<float> FUp
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FUp out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(FUpPointer == null)
        			    FUpPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 5))); 
        		    return FUpPointer;
                }
            }

            /// <summary>
            /// Column 6, converted to an MSeq the same way as FUp.
            /// </summary>
            public MoonCommonLib.MSeq<float> FDown
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FDown out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(FDownPointer == null)
        			    FDownPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 6))); 
        		    return FDownPointer;
                }
            }

            /// <summary>
            /// Column 7, converted to an MSeq the same way as FUp.
            /// </summary>
            public MoonCommonLib.MSeq<float> FLeft
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FLeft out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(FLeftPointer == null)
        			    FLeftPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 7))); 
        		    return FLeftPointer;
                }
            }

            /// <summary>
            /// Column 8, converted to an MSeq the same way as FUp.
            /// </summary>
            public MoonCommonLib.MSeq<float> FRight
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FRight out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(FRightPointer == null)
        			    FRightPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 8))); 
        		    return FRightPointer;
                }
            }

            /// <summary>
            /// Column 9 as an int, cached after the first read.
            /// </summary>
            public int ControllerId
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ControllerId out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(ControllerIdPointer == null)
        			    ControllerIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9); 
        		    return ControllerIdPointer.Value;
                }
            }

            /// <summary>
            /// Column 10 as a float sequence converted to an MSeq and cached.
            /// </summary>
            public MoonCommonLib.MSeq<float> ResurrectionPoint
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ResurrectionPoint out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(ResurrectionPointPointer == null)
        			    ResurrectionPointPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 10))); 
        		    return ResurrectionPointPointer;
                }
            }

            /// <summary>
            /// Column 11 holds a vector of int sequences, converted once into an MSeqList.
            /// </summary>
            public MoonCommonLib.MSeqList<int> VictoryCondition1
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("VictoryCondition1 out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(VictoryCondition1Pointer == null)
        			    VictoryCondition1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11))); 
        		    return VictoryCondition1Pointer;
                }
            }

            /// <summary>
            /// Column 12, converted to an MSeqList the same way as VictoryCondition1.
            /// </summary>
            public MoonCommonLib.MSeqList<int> VictoryCondition2
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("VictoryCondition2 out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(VictoryCondition2Pointer == null)
        			    VictoryCondition2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 12))); 
        		    return VictoryCondition2Pointer;
                }
            }

            /// <summary>
            /// Column 13, converted to an MSeqList the same way as VictoryCondition1.
            /// </summary>
            public MoonCommonLib.MSeqList<int> LoseCondition
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("LoseCondition out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(LoseConditionPointer == null)
        			    LoseConditionPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 13))); 
        		    return LoseConditionPointer;
                }
            }

            /// <summary>
            /// Column 14 read as an unsigned int and cached.
            /// </summary>
            public uint StartCountDown
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("StartCountDown out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(StartCountDownPointer == null)
        			    StartCountDownPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 14); 
        		    return StartCountDownPointer.Value;
                }
            }

            /// <summary>
            /// Column 15 as a vector of unsigned ints, copied into an array once; callers get the
            /// same array each time.
            /// </summary>
            public uint[] StartOperation
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("StartOperation out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(StartOperationPointer == null)
        			    StartOperationPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 15))); 
        		    return StartOperationPointer;
                }
            }

            /// <summary>
            /// Column 16, converted to a uint array the same way as StartOperation.
            /// </summary>
            public uint[] EndOperation
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EndOperation out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(EndOperationPointer == null)
        			    EndOperationPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 16))); 
        		    return EndOperationPointer;
                }
            }

            /// <summary>
            /// Column 17 as a bool; the nullable cache keeps a false value from being read again.
            /// </summary>
            public bool StopAI
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("StopAI out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(StopAIPointer == null)
        			    StopAIPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 17); 
        		    return StopAIPointer.Value;
                }
            }

            /// <summary>
            /// Column 18 as a vector of int vectors, converted once into a jagged array.
            /// </summary>
            public int[][] DungeonTarget
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DungeonTarget out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(DungeonTargetPointer == null)
        			    DungeonTargetPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.IntVectorVector(ROGameLibs.RowDataProxy.GetValueIntVectorVector(RowDataPtr, 18))); 
        		    return DungeonTargetPointer;
                }
            }

            /// <summary>
            /// Column 19 as a bool, cached after the first read.
            /// </summary>
            public bool IsShowSuccessUI
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsShowSuccessUI out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(IsShowSuccessUIPointer == null)
        			    IsShowSuccessUIPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 19); 
        		    return IsShowSuccessUIPointer.Value;
                }
            }

            /// <summary>
            /// Column 20 as an int, cached after the first read.
            /// </summary>
            public int SuccessNpcID
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SuccessNpcID out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if(SuccessNpcIDPointer == null)
        			    SuccessNpcIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 20); 
        		    return SuccessNpcIDPointer.Value;
                }
            }

            /// <summary>
            /// Column 21 holds string IDs; each is resolved through the string pool into one array,
            /// built once.
            /// </summary>
            public string[] SuccessTips
            {
                get
                {
                    if (MazeRoomTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SuccessTips out of index, rowNum={0}", _rowNum);
                    }
                    
                    
                    if (SuccessTipsPointer == null)
        			{
        				// An empty ID vector gives an empty array, which is non-null and so is not
        				// read again.
        				uint[] strIDs = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 21)));
        				SuccessTipsPointer = new string[strIDs.Length];
        				// Result positions match ID positions; for example IDs {7, 9} give {text
        				// of 7, text of 9}.
        				for (int i = 0; i < strIDs.Length; ++i)
        				{
        					string str = MSingleton<StringPoolManager>.singleton.GetString(strIDs[i]);
        					SuccessTipsPointer[i] = str;
        				}
        			}
        			return SuccessTipsPointer;
                }
            }
        }
    }
}
