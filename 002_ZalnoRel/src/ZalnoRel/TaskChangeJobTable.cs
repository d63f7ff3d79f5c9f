/*
 * Reads the native table named by FileName, whose rows hold LimitTaskId, TargetJobId,
 * SpecialParameters and FirstLimitTaskId in columns 0 to 3. GetByLimitTaskId asks the native
 * GetRowIDByINT for a position. GetByTargetJobId instead uses a managed dictionary from
 * TargetJobId to row position, built by one pass over all rows on first use. Both lookups end in
 * the uint indexer, which creates and keeps RowData objects, and OnClear resets the row cache and
 * the dictionary together.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
public class TaskChangeJobTable : IMCppTable
{
    private static readonly TaskChangeJobTable _singleton = new TaskChangeJobTable();
    public static TaskChangeJobTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    public class RowData
    {
        private  ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

        private uint _rowNum = 0;

        private int? LimitTaskIdPointer = null;

        /// <summary>
        /// This is column 1; the dictionary build reads the same column directly, so both must keep
        /// the same index.
        /// </summary>
        private int? TargetJobIdPointer = null;

        private string SpecialParametersPointer = null;

        private int? FirstLimitTaskIdPointer = null;

        public RowData (uint rowNum, ROGameLibs . TableData tableDataPtr)
        {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        public int LimitTaskId
        {
            get
            {
                if(TaskChangeJobTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("LimitTaskId out of index, rowNum={0}", _rowNum);
                // The value is kept after the first read, so later calls return the stored int
                // without a native call.
                if(LimitTaskIdPointer == null)
                        LimitTaskIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
return (int)LimitTaskIdPointer.Value;
            }

        }

        public int TargetJobId
        {
            get
            {
                if(TaskChangeJobTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("TargetJobId out of index, rowNum={0}", _rowNum);
                if(TargetJobIdPointer == null)
                        TargetJobIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
return (int)TargetJobIdPointer.Value;
            }

        }

        public string SpecialParameters
        {
            get
            {
                if(TaskChangeJobTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("SpecialParameters out of index, rowNum={0}", _rowNum);
                if(SpecialParametersPointer == null)
                        SpecialParametersPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
return SpecialParametersPointer;
            }

        }

        public int FirstLimitTaskId
        {
            get
            {
                if(TaskChangeJobTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("FirstLimitTaskId out of index, rowNum={0}", _rowNum);
                if(FirstLimitTaskIdPointer == null)
                        FirstLimitTaskIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
return (int)FirstLimitTaskIdPointer.Value;
            }

        }

    }

    private RowData[] _rows = null;

    private void InitRows()
    {
        if (_rows != null)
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

    public RowData this [int idx]
    {
        get
        {
            if (idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                return null;
            }
            // The cast happens only after the negative check, so 5 becomes 5u and -1 never reaches
            // it.
            return this [(uint)idx];
        }
    }

    public RowData this [uint idx]
    {
        get
        {
            if (idx >= this.Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
            }
            if (_rows == null)
            {
                InitRows();
            }
            if (_rows[idx] == null)
            {
                // A RowData is made for a slot only when that slot is first asked for.
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
    public override string FileName
    {
        get
        {
            return "TaskChangeJobTable";
        }
    }
    public override void OnClear()
    {
        _rows = null;
        // The positions stored in the dictionary refer to the data being cleared, so they must not
        // outlive it.
        _dictTargetJobId2Pos = null;
        base.OnClear();
    }
    
        public RowData GetByLimitTaskId(int key)
        {
            if(this.Size == 0)
                return null;
            // An empty table returns null, and a negative position from the native lookup means
            // the key is absent.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowIdx < 0)
                return null;
            return this[rowIdx];
        }

        /// <summary>
        /// Built once on the first TargetJobId lookup; OnClear resets it, so it is built again after
        /// a reload.
        /// </summary>
        private Dictionary<int, uint> _dictTargetJobId2Pos;
        
        public RowData GetByTargetJobId(int key)
        {
            if(this.Size == 0)
                return null;
        // A Size of 0 returns before the dictionary is built, so an empty table never creates one.
        return DictSearchByTargetJobId(key);
        }

        RowData DictSearchByTargetJobId(int key)
        {
            if(_dictTargetJobId2Pos == null)
            {
                _dictTargetJobId2Pos = new Dictionary<int, uint>();
                uint count = this.Size;
                // The scan reads column 1 straight from each native row handle without creating
                // RowData objects, so building the dictionary does not fill _rows.
                for (uint i = 0; i < count; ++i)
                {
                    ROGameLibs.TableDataRowValue ptr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, i);
                    
                    int TargetJobIdvalue = ROGameLibs.RowDataProxy.GetValueInt(ptr, 1);
                    // Dictionary.Add throws ArgumentException on a key already present, so two
                    // rows sharing a TargetJobId stop the build at the second one.
                    _dictTargetJobId2Pos.Add(TargetJobIdvalue, i);
                }
            }
            uint pos;
            // For example, rows with TargetJobId 11, 12 and 13 give {11:0, 12:1, 13:2}; key 12
            // returns this[1u], and key 99 returns null.
            if (_dictTargetJobId2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }
            return null;
        }
}
}
