/*
 * Gives typed, lazily cached access to the rows of a native table through the base class's
 * tableDataPtr and Size. GetById asks the native proxy for a row number and hands it to the int
 * indexer. That indexer checks the sign and passes it on to the uint indexer, which builds one
 * RowData per row on first use and keeps it in _rows. Each RowData reads a column only the first
 * time its property is read. OnClear drops the cache, so the next access rebuilds it from the
 * current Size.
 */
using System;
using UnityEngine.Profiling;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class KnowledgeTableEditor : IMCppEditorTable
    {
        private static readonly KnowledgeTableEditor _singleton = new KnowledgeTableEditor();

        public static KnowledgeTableEditor singleton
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
// The cache is sized from Size at first access. With Size 5, slots 0 to 4 start empty and fill one
// by one as rows are requested.
uint rowNum = Size;
_rows = new RowData[rowNum];

}

public RowData this[int idx]
{
get
{
// A negative index is logged and gives null. Only a non-negative one is cast and passed on to the
// uint indexer.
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
private int? IdPointer;
public int Id
{
get
{
if (IdPointer == null)
IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
return (int)IdPointer;
}
}
private int? TypePointer;
public int Type
{
get
{
if (TypePointer == null)
TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
return (int)TypePointer;
}
}
private string TextPointer;
public string Text
{
get
{
if (TextPointer == null)
{
// Column 2 holds an index into the string pool rather than the text. The text is fetched once and
// kept, unless the pool returns null, in which case it is looked up again on the next read.
uint index = RowDataProxy.GetValueUInt(RowDataPtr, 2);
TextPointer = StringPoolManager.singleton.GetString(index);
}
return TextPointer;
}
}
private int? ServerLevelPointer;
public int ServerLevel
{
get
{
if (ServerLevelPointer == null)
ServerLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
return (int)ServerLevelPointer;
}
}
}
public override string FileName
{
get { return "KnowledgeTable"; }
}

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    public RowData GetById(int key)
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
