/*
 * Reads the native table named by FileName, whose rows carry an int targetID in column 0 and an
 * int vector photoAimId in column 1. Rows come from the shared instance by position or by int key
 * through GetBytargetID. Both the RowData objects and their column values are created on first use
 * and then reused.
 */
using MoonCommonLib;

namespace ZalnoRel
{
public class TaskCameraTarget : IMCppTable
{
    private static readonly TaskCameraTarget _singleton = new TaskCameraTarget();
    public static TaskCameraTarget singleton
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

        /// <summary>
        /// This stays null until targetID is first read; after that the kept int is returned.
        /// </summary>
        private int? targetIDPointer = null;

        private int[] photoAimIdPointer = null;

        public RowData (uint rowNum, ROGameLibs . TableData tableDataPtr)
        {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        public int targetID
        {
            get
            {
                if(TaskCameraTarget.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("targetID out of index, rowNum={0}", _rowNum);
                if(targetIDPointer == null)
                        targetIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
return (int)targetIDPointer.Value;
            }

        }

        public int[] photoAimId
        {
            get
            {
                if(TaskCameraTarget.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("photoAimId out of index, rowNum={0}", _rowNum);
                // The native int vector is turned into an int[] once, and every caller gets that
                // same array, so writing into it changes what later readers of this row see.
                if(photoAimIdPointer == null)
                      photoAimIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
return photoAimIdPointer;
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
        // The table is loaded from its file only when not in game-running mode and not yet loaded.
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
            return this [(uint)idx];
        }
    }

    public RowData this [uint idx]
    {
        get
        {
            // Indexes from Size upward are logged with the table name and size, and the call
            // returns null.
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
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
    public override string FileName
    {
        get
        {
            return "TaskCameraTarget";
        }
    }
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    
        public RowData GetBytargetID(int key)
        {
            if(this.Size == 0)
                return null;
            // No match gives a negative row id and so null; a match is fetched through the int
            // indexer, which creates the RowData if needed.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowIdx < 0)
                return null;
            return this[rowIdx];
        }
}
}
