/*
 * Exposes the TaskTypeTable data through one shared instance, which looks rows up by row index or
 * by Id. RowData reads six columns on demand and keeps each one in a field after the first read;
 * Title is resolved through the string pool. GetById builds a map from Id to row index on its
 * first call by scanning every native row. After that it answers through that map and the uint
 * indexer. OnClear resets both the row array and the map, so a reloaded table is scanned again.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    public class TaskTypeTable : IMCppTable
    {
        public class RowData
       {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set;}
            private uint _rowNum = 0;
            /// <summary>
            /// Each nullable field is null until its property reads the column once, and the value
            /// stays fixed for the life of this RowData.
            /// </summary>
            private int? IdPointer = null;
            private int? ThemePointer = null;
            private int? OrderPointer = null;
            private string TitlePointer = null;
            private int? TargetSelectionTypePointer = null;
            private int? TaskSignTipPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr) 
            {
                _rowNum = rowNum; RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                        // This only logs when the row number is not below the current Size; the
                        // read still goes ahead.
                        if(TaskTypeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 0 is the Id, the same column DictSearchById uses for its map
                        // keys.
                        if(IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                        return IdPointer.Value;
                }
            }
            public int Theme
            {
                get
                {
                        if(TaskTypeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("Theme out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 1 is read once and cached.
                        if(ThemePointer == null)
                        ThemePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                        return ThemePointer.Value;
                }
            }
            public int Order
            {
                get
                {
                        if(TaskTypeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("Order out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 2 is read once and cached.
                        if(OrderPointer == null)
                        OrderPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                        return OrderPointer.Value;
                }
            }
            public string Title
            {
                get
                {
                        if(TaskTypeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("Title out of index, rowNum={0}", _rowNum);
                        }            
                        if(TitlePointer == null)
                        {
                            // Column 3 stores a number that the string pool turns into the title;
                            // the result is cached unless the pool gave null.
                            var ptr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                            TitlePointer = MSingleton<StringPoolManager>.singleton.GetString(ptr);
                        }
                        return TitlePointer;
                }
            }
            public int TargetSelectionType
            {
                get
                {
                        if(TaskTypeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("TargetSelectionType out of index, rowNum={0}", _rowNum);
                        }            
                        // This property reads column 7, while TaskSignTip reads column 4, so the
                        // column indexes do not follow the order of declaration.
                        if(TargetSelectionTypePointer == null)
                        TargetSelectionTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                        return TargetSelectionTypePointer.Value;
                }
            }
            public int TaskSignTip
            {
                get
                {
                        if(TaskTypeTable.singleton.Size <= _rowNum)
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("TaskSignTip out of index, rowNum={0}", _rowNum);
                        }            
                        // Column 4 is read once and cached.
                        if(TaskSignTipPointer == null)
                        TaskSignTipPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                        return TaskSignTipPointer.Value;
                }
            }
   }

        private TaskTypeTable.RowData[] _rows = null;

        public static TaskTypeTable singleton
        {
            get { return _singleton; }
        }

        private void InitRows()
        {
            if (_rows != null) return;
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            var size = Size;
            // The array holds one empty slot per row; it is filled in by the uint indexer.
            _rows = new TaskTypeTable.RowData[size];
        }

        public TaskTypeTable.RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Non-negative input keeps its value when cast, so it goes through the same range
                // check and cache.
                return this[(uint)idx];
            }
        }
        public TaskTypeTable.RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    // An empty slot gets a new RowData; a filled slot is reused, so its cached
                    // columns carry over to the next caller.
                    if (_rows[idx] == null)
                        _rows[idx] = new TaskTypeTable.RowData(idx, tableDataPtr);

                    return _rows[idx];
                }
                else
                {
                    // Index values at or above Size, such as 5 when Size is 5, are logged and
                    // yield null.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }
        public override string FileName { get { return "TaskTypeTable"; } }
        public override void OnClear()
        {
            _rows = null;
            // The map must be rebuilt after a reload, or it could point Ids at stale row
            // positions.
            _dictId2Pos = null;
            base.OnClear();
        }
        private static readonly TaskTypeTable _singleton = new TaskTypeTable();
        
        /// <summary>
        /// Maps Id to row index. It is built on the first GetById call and reset by OnClear.
        /// </summary>
        private Dictionary<int, uint> _dictId2Pos;
        /// <summary>
        /// Data access by Id
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public TaskTypeTable.RowData GetById(int key)
        {
            // With no rows, this returns null before building an empty map.
            if (Size == 0) return null;
            return DictSearchById(key);
        }

        private TaskTypeTable.RowData DictSearchById(int key)
        {
            uint idx;
            // The map is built once, from native row handles rather than RowData objects, so the
            // scan creates no cached rows.
            if(_dictId2Pos == null)
            {
                _dictId2Pos = new Dictionary<int, uint>();
                // Size is read once into count for the whole scan.
                for (uint i = 0, count = Size; i < count; i++)
                {
                    var row = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i);
                    var krow = ROGameLibs.RowDataProxy.GetValueInt(row, 0);
                    // Dictionary.Add throws on a second row with an Id already added; because
                    // _dictId2Pos is assigned before the loop, later calls skip the scan and see
                    // only the rows added so far.
                    _dictId2Pos.Add(krow, i);
                }
            }
            // For Ids 10, 20 and 30 in rows 0 to 2, GetById(20) finds index 1 and returns
            // this[1u], while GetById(25) finds nothing and returns null.
            if (_dictId2Pos.TryGetValue(key, out idx))
            {
                return this[idx];
            }
            return null;
        }
    }
}
