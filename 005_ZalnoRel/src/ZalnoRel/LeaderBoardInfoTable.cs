/*
 * Gives lazily cached, typed access to the rows of a native table. GetByID converts an ID into a
 * row number through the proxy and then goes through the int and uint indexers. These validate the
 * number, log errors and build each RowData only once, keeping it in _rows. RowData reads its ID,
 * pooled name and two int arrays only when first asked. OnClear forgets all built rows.
 */
using UnityEngine.Profiling;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class LeaderBoardTableEditor : IMCppEditorTable
    {
        private static readonly LeaderBoardTableEditor _singleton = new LeaderBoardTableEditor();

        public static LeaderBoardTableEditor singleton
        {
            get
            { 
                return _singleton; 
            }
        }

private RowData[] _rows;

private void InitRows()
{
if (_rows != null)
return; 
uint rowNum = Size;
_rows = new RowData[rowNum];

}

public RowData this[int idx]
{
get
{
// A negative index is logged with the name below and gives null instead of reaching the array.
if (idx >= 0)
return this[(uint)idx];
else
{
MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
return null;
}
}
}

public RowData this[uint idx]
{
get
{
if (idx < Size)
{
if (_rows == null)
    InitRows();
if (_rows[idx] == null)
    _rows[idx] = new RowData(idx, tableDataPtr);
return _rows[idx];

}
else
{
MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
return null;
}
}
}
public class RowData
{
   
TableDataRowValue RowDataPtr { get; set; }
public RowData(uint rowNum, TableData tableDataPtr)

{
RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
}
private int? IDPointer;
public int ID
{
get
{
if (IDPointer == null)
IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
return (int)IDPointer;
}
}
private string NamePointer;
public string Name
{
get
{
if (NamePointer == null)
{
uint index = RowDataProxy.GetValueUInt(RowDataPtr, 1);
NamePointer = StringPoolManager.singleton.GetString(index);
}
return NamePointer;
}
}
private int[] ComponentsPointer;
public int[] Components
{
get
{
// Components and PermissionLevel, columns 2 and 3, are int vectors turned into arrays on first
// read and cached per row.
if (ComponentsPointer == null)
    ComponentsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
return ComponentsPointer;
}
}
private int[] PermissionLevelPointer;
public int[] PermissionLevel
{
get
{
if (PermissionLevelPointer == null)
    PermissionLevelPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
return PermissionLevelPointer;
}
}
}
public override string FileName
{
// This name appears in every error message the indexers log.
get { return "LeaderBoardTable"; }
}

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    public RowData GetByID(int key)
    {
        if (Size == 0)
            return null;
        // GetByID takes an ID value, not a row number. The proxy maps the ID to a row number, and
        // a negative result means no row, which gives null.
        int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (rowNum >= 0)
        {
            return this[rowNum];
        }
        return null;
    }
}}
