/*
 * Gives read access to the rows of the table named by FileName, each row holding an Id string in
 * column 0 and a Value string in column 1. One shared instance hands out RowData wrappers through
 * two indexers and GetById. Wrappers are created on first request and kept in _rows, and each
 * wrapper keeps its own column reads. OnClear drops the kept wrappers so the next access builds
 * them anew.
 */
using MoonCommonLib;

namespace ZalnoRel
{
public class StringTable : IMCppTable
{
    private static readonly StringTable _singleton = new StringTable();
    public static StringTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    public class RowData
    {
        public  ROGameLibs.TableDataRowValue RowDataPtr {  get;  private set;}

        private uint _rowNum = 0;

        private string IdPointer = null;

        private string ValuePointer = null;

        public RowData (uint rowNum, ROGameLibs . TableData tableDataPtr)
        {
                _rowNum = rowNum;
                // The native row handle is fetched once here, and every property read afterwards
                // goes through it.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        public string Id
        {
            get
            {
                if(StringTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                // A null string from the native call leaves the field empty, so the native call is
                // made again on the next read.
                if(IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
return IdPointer;
            }

        }

        public string Value
        {
            get
            {
                if(StringTable.singleton.Size <= _rowNum)
                    MSingleton<MDebug>.singleton.AddErrorLogF("Value out of index, rowNum={0}", _rowNum);
                if(ValuePointer == null)
                        ValuePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
return ValuePointer;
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
        // Outside game-running mode an unloaded table is read from its file before the row array
        // is sized from Size.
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
            if (idx >= this.Size)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
            }
            // With Size 4, the first call to this[3u] creates RowData(3) and stores it in slot 3;
            // later calls return that same object.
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
            return "StringTable";
        }
    }
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    
        public RowData GetById(string key)
        {
            if(this.Size == 0)
                return null;
            // A negative position from the native lookup means no row has this key; otherwise the
            // int indexer checks the bounds again.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if(rowIdx < 0)
                return null;
            return this[rowIdx];
        }
}
}
