/*
 * Exposes the TaskTargetLibrary table through one shared instance, which returns RowData objects
 * by row index or by the integer ID key. Each RowData reads its ten columns from a native row
 * handle only on demand. The first read of a property converts that column and stores it in a
 * private field, so later reads return the same value or object. Rows are created on request in an
 * array sized to Size, which InitRows allocates, loading the file first when not in game running
 * mode. OnClear throws that array away and with it every cached column value.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TaskTargetLibrary : IMCppTable
    {
        /// <summary>
        /// One row view, built by the indexer with its row number and the row handle fetched once
        /// in the constructor; each ...Pointer field stays null until its property first reads that
        /// column.
        /// </summary>
        public class RowData
       {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set;}
            private uint _rowNum = 0;
            /// <summary>
            /// Nullable, so null means "not read yet" and a stored 0 is still a real cached value.
            /// </summary>
            private int? IDPointer = null;
            private int[] keyidPointer = null;
            private MSeq<int> BaseLevelRegionPointer = null;
            private MSeq<int> ServerLevelRegionPointer = null;
            private int? WeightPointer = null;
            private int[] AcceptLimitProfessionPointer = null;
            private MSeqList<double> TargetPointer = null;
            private string TargetDesPointer = null;
            private string SpecialMesPointer = null;
            private double[][] TaskTriggerPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) 
            {
                _rowNum = rowNum; RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int ID
            {
                get
                {
                        // This compares the row number with the shared table's current Size and
                        // only logs; the column is still read below.
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                        }            
                        // Only the first call reaches the native row; column 0 is the ID.
                        if(IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                        return IDPointer.Value;
                }
            }
            public int[] keyid
            {
                get
                {
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("keyid out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 1 is wrapped as an IntVector and copied into an int array;
                        // callers get the cached array itself, so writing into it changes what
                        // later readers see.
                        if(keyidPointer == null)
                        keyidPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                        return keyidPointer;
                }
            }
            public MSeq<int> BaseLevelRegion
            {
                get
                {
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("BaseLevelRegion out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 2 is converted from an int sequence into an MSeq<int>.
                        if(BaseLevelRegionPointer == null)
                        BaseLevelRegionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                        return BaseLevelRegionPointer;
                }
            }
            public MSeq<int> ServerLevelRegion
            {
                get
                {
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("ServerLevelRegion out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 3 is converted the same way as BaseLevelRegion.
                        if(ServerLevelRegionPointer == null)
                        ServerLevelRegionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                        return ServerLevelRegionPointer;
                }
            }
            public int Weight
            {
                get
                {
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 4 is cached in the nullable field just like ID.
                        if(WeightPointer == null)
                        WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                        return WeightPointer.Value;
                }
            }
            public int[] AcceptLimitProfession
            {
                get
                {
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("AcceptLimitProfession out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 5 is converted into an int array the same way as keyid.
                        if(AcceptLimitProfessionPointer == null)
                        AcceptLimitProfessionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                        return AcceptLimitProfessionPointer;
                }
            }
            public MSeqList<double> Target
            {
                get
                {
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("Target out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 6 holds a vector of double sequences, which is turned into one
                        // MSeqList<double>.
                        if(TargetPointer == null)
                        TargetPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 6)));
                        return TargetPointer;
                }
            }
            public string TargetDes
            {
                get
                {
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("TargetDes out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 7 holds an unsigned number rather than text, and
                        // StringPoolManager turns it into the string; if the pool gives back null,
                        // the lookup is repeated on the next read.
                        if(TargetDesPointer == null)
                        {
                            var ptr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7);
                            TargetDesPointer = MSingleton<StringPoolManager>.singleton.GetString(ptr);
                        }
                        return TargetDesPointer;
                }
            }
            public string SpecialMes
            {
                get
                {
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("SpecialMes out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 8 is read directly as a string, unlike TargetDes, which goes
                        // through the string pool.
                        if(SpecialMesPointer == null)
                        SpecialMesPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
                        return SpecialMesPointer;
                }
            }
            public double[][] TaskTrigger
            {
                get
                {
                        if(TaskTargetLibrary.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("TaskTrigger out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 9 is a vector of double vectors, converted into a jagged double
                        // array.
                        if(TaskTriggerPointer == null)
                        TaskTriggerPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.DoubleVectorVector(ROGameLibs.RowDataProxy.GetValueDoubleVectorVector(RowDataPtr, 9)));
                        return TaskTriggerPointer;
                }
            }
   }

        /// <summary>
        /// Holds one slot per table row; a slot stays null until that row is first requested, and
        /// the array itself stays null until InitRows runs.
        /// </summary>
        private TaskTargetLibrary.RowData[] _rows = null;

        public static TaskTargetLibrary singleton
        {
            get { return _singleton; }
        }

        private void InitRows()
        {
            // A second call finds the array already set and changes nothing.
            if (_rows != null) return;
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            var size = Size;
            // Every slot starts null; rows are filled in one at a time by the uint indexer.
            _rows = new TaskTargetLibrary.RowData[size];
        }

        public TaskTargetLibrary.RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // The cast keeps the value for non-negative input, so both indexers share the one
                // range check and cache.
                return this[(uint)idx];
            }
        }
        public TaskTargetLibrary.RowData this[uint idx]
        {
            get
            {
                // An index equal to or above Size, for example 10 with Size 10, is logged and
                // yields null without touching the cache.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // Creating the row only when its slot is empty means repeated lookups return
                    // the same RowData and its cached columns.
                    if (_rows[idx] == null)
                        _rows[idx] = new TaskTargetLibrary.RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }
        public override string FileName { get { return "TaskTargetLibrary"; } }
        public override void OnClear()
        {
            // Dropping the array also drops every RowData's cached column values.
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// Created once when the class is initialized and returned by the singleton property.
        /// </summary>
        private static readonly TaskTargetLibrary _singleton = new TaskTargetLibrary();
        
    
        /// <summary>
        /// Data access by ID
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public TaskTargetLibrary.RowData GetByID(int key)
        {
            // An empty table returns null before any native key lookup.
            if (Size == 0) return null;
            // The native table maps the key to a row index, and a negative result is treated below
            // as no match.
            var rowId = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId < 0)
                return null;
            // Going through the indexer gives key lookups the same range check and the same cached
            // RowData as direct indexing.
            return this[rowId];
        }

    }
}
