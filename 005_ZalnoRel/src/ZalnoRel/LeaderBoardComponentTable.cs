/*
 * Gives cached, typed access to the rows of a native table. A lookup runs from GetByID through the
 * proxy's ID-to-row mapping, then into the int and uint indexers, which reject negative or
 * out-of-range numbers with a logged error. Those indexers create each RowData only when first
 * asked for it. RowData reads each of its columns from the native row handle only once. The
 * columns cover ints, pooled strings, int arrays and lists of int sequences. The result is stored
 * in a nullable field or a reference field, and that field decides whether the column has been
 * read yet. Calling OnClear forgets all built rows.
 */
using System;
using UnityEngine.Profiling;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class LeaderBoardComponentTableEditor : IMCppEditorTable
    {
        private static readonly LeaderBoardComponentTableEditor _singleton = new LeaderBoardComponentTableEditor();

        public static LeaderBoardComponentTableEditor singleton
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
// Rows are created on demand. A table of 1000 rows that is only looked up by a single ID allocates
// one RowData.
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
// The constructor only fetches the native row handle. No column is read until a property asks for
// it.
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
private int[] ColumnInfoPointer;
public int[] ColumnInfo
{
get
{
// ColumnInfo is column 2, read as an int vector and converted once into an array that later reads
// share.
if (ColumnInfoPointer == null)
    ColumnInfoPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
return ColumnInfoPointer;
}
}
private int? RecordCountPointer;
public int RecordCount
{
get
{
if (RecordCountPointer == null)
RecordCountPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
return (int)RecordCountPointer;
}
}
private int? TypePointer;
public int Type
{
get
{
if (TypePointer == null)
TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
return (int)TypePointer;
}
}
private MSeqList<int> RewardTimingPointer;
public MSeqList<int> RewardTiming
{
get
{
// RewardTiming and Reward are lists of int sequences from columns 5 and 6. The object cast keeps
// each null test a plain reference check.
if ((object)RewardTimingPointer == null)
    RewardTimingPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
return RewardTimingPointer;
}
}
private MSeqList<int> RewardPointer;
public MSeqList<int> Reward
{
get
{
if ((object)RewardPointer == null)
    RewardPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
return RewardPointer;
}
}
private int? CountsPerPagePointer;
public int CountsPerPage
{
get
{
// Columns 7 and 8 are plain ints, each read from the native row once and then kept in a nullable
// field.
if (CountsPerPagePointer == null)
CountsPerPagePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
return (int)CountsPerPagePointer;
}
}
private int? FilteredRecordCountPointer;
public int FilteredRecordCount
{
get
{
if (FilteredRecordCountPointer == null)
FilteredRecordCountPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
return (int)FilteredRecordCountPointer;
}
}
private int[] DungeonIDPointer;
public int[] DungeonID
{
get
{
if (DungeonIDPointer == null)
    DungeonIDPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
return DungeonIDPointer;
}
}
private int[] JobPointer;
public int[] Job
{
get
{
// Job is column 10, the highest column index this row reads.
if (JobPointer == null)
    JobPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 10)));
return JobPointer;
}
}
}
public override string FileName
{
get { return "LeaderBoardComponentTable"; }
}

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    public RowData GetByID(int key)
    {
        // With an empty table, no native lookup is made and null is returned at once.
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
