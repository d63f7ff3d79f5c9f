/*
 * Wraps a native table and exposes its rows as RowData objects, each created on demand and cached
 * in _rows by row number. A key lookup goes from GetByLabelId to the proxy's row number, then
 * through the int and uint indexers, which check the range and build the row once. RowData keeps
 * only the native row handle and reads each column at most once into a private field. Plain ints,
 * int sequences and direct strings are all read this way. OnClear empties the row cache before the
 * base class clears its own state.
 */
using UnityEngine.Profiling;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class LabelTableEditor : IMCppEditorTable
    {
        private static readonly LabelTableEditor _singleton = new LabelTableEditor();

        public static LabelTableEditor singleton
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
// The index must be below Size. With Size 3, idx 3 is logged and gives null. Idx 2 builds its
// RowData on the first call and returns the same object afterwards.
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
private int? LabelIdPointer;
public int LabelId
{
get
{
if (LabelIdPointer == null)
LabelIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
return (int)LabelIdPointer;
}
}
private MSeq<int> ServeLevelLimitPointer;
public MSeq<int> ServeLevelLimit
{
get
{
// The cast to object makes this a plain reference check, so an overloaded == on MSeq cannot change
// whether the sequence is rebuilt.
if ((object)ServeLevelLimitPointer == null)
    ServeLevelLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
return ServeLevelLimitPointer;
}
}
private MSeq<int> BaseLevelLimitPointer;
public MSeq<int> BaseLevelLimit
{
get
{
if ((object)BaseLevelLimitPointer == null)
    BaseLevelLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
return BaseLevelLimitPointer;
}
}
private string LabelAtlasPointer;
public string LabelAtlas
{
get
{
// Columns 3 and 4 are read directly as strings, not through the string pool. A null result is not
// cached and is read again next time.
if (LabelAtlasPointer == null)
LabelAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
return LabelAtlasPointer;
}
}
private string LabelIconPointer;
public string LabelIcon
{
get
{
if (LabelIconPointer == null)
LabelIconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
return LabelIconPointer;
}
}
private int? SortIdPointer;
public int SortId
{
get
{
if (SortIdPointer == null)
SortIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
return (int)SortIdPointer;
}
}
}
public override string FileName
{
get { return "LabelTable"; }
}

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    public RowData GetByLabelId(int key)
    {
        if (Size == 0)
            return null;
        // A negative row number from the proxy is treated as no match and gives null.
        int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (rowNum >= 0)
        {
            return this[rowNum];
        }
        return null;
    }
}}
