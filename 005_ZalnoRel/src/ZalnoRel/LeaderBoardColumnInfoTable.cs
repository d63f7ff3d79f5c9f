/*
 * Serves rows of a native table by row number or by ID, keeping one lazily built RowData per row
 * in _rows. GetByID turns an ID into a row number through the proxy. The indexers check it against
 * Size, log errors and create the row object on first use. Each RowData holds a native row handle
 * and caches every column after its first read. Ints and strings are cached this way, and so are
 * float vectors copied into arrays. OnClear resets the cache.
 */
using UnityEngine.Profiling;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class LeaderBoardColumnInfoTableEditor : IMCppEditorTable
    {
        private static readonly LeaderBoardColumnInfoTableEditor _singleton = new LeaderBoardColumnInfoTableEditor();

        public static LeaderBoardColumnInfoTableEditor singleton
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
private string ColumnNamePointer;
public string ColumnName
{
get
{
if (ColumnNamePointer == null)
{
// Column 1 stores a string pool index, and the pool turns it into text on first read.
uint index = RowDataProxy.GetValueUInt(RowDataPtr, 1);
ColumnNamePointer = StringPoolManager.singleton.GetString(index);
}
return ColumnNamePointer;
}
}
private int? ColumnWidthPointer;
public int ColumnWidth
{
get
{
if (ColumnWidthPointer == null)
ColumnWidthPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
return (int)ColumnWidthPointer;
}
}
private string PbVarPointer;
public string PbVar
{
get
{
if (PbVarPointer == null)
PbVarPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
return PbVarPointer;
}
}
private string TemplateNamePointer;
public string TemplateName
{
get
{
if (TemplateNamePointer == null)
TemplateNamePointer = RowDataProxy.GetValueString(RowDataPtr, 5);
return TemplateNamePointer;
}
}
private float[] TextColorPointer;
public float[] TextColor
{
get
{
// TextColor is column 6, a float vector turned into an array by Ptr2Value. The cached array itself
// is returned, so changes made by one caller are seen by later readers.
if (TextColorPointer == null)
    TextColorPointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 6)));
return TextColorPointer;
}
}
private float[] OwnColorPointer;
public float[] OwnColor
{
get
{
// OwnColor reads column 3, which lies between ColumnWidth and PbVar in column order even though it
// is declared last.
if (OwnColorPointer == null)
    OwnColorPointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 3)));
return OwnColorPointer;
}
}
}
public override string FileName
{
get { return "LeaderBoardColumnInfoTable"; }
}

    public override void OnClear()
    {
        // Dropping _rows discards every cached RowData along with its cached column values, before
        // the base class clears its own state.
        _rows = null;
        base.OnClear();
    }

    public RowData GetByID(int key)
    {
        if (Size == 0)
            return null;
        int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (rowNum >= 0)
        {
            return this[rowNum];
        }
        return null;
    }
}}
