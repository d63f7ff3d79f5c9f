/*
 * Exposes rows of a native table as RowData objects created lazily and cached per row number in
 * _rows. GetByID maps an ID to a row number through the proxy. The int indexer rejects negative
 * numbers, and the uint indexer checks the number against Size, logs failures and builds the row
 * once. Each RowData reads its columns from the native row handle on first access. The columns are
 * ints, a pooled string, an int array, two lists of int sequences and a bool. OnClear releases the
 * cache so rows are rebuilt afterwards.
 */
using UnityEngine.Profiling;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class LeaderBoardFrameTableEditor : IMCppEditorTable
    {
        private static readonly LeaderBoardFrameTableEditor _singleton = new LeaderBoardFrameTableEditor();

        public static LeaderBoardFrameTableEditor singleton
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
// InitRows runs at most once between clears, because it returns early whenever _rows already
// exists.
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
// Name stores a string pool index in column 1 and is resolved through StringPoolManager on first
// read.
uint index = RowDataProxy.GetValueUInt(RowDataPtr, 1);
NamePointer = StringPoolManager.singleton.GetString(index);
}
return NamePointer;
}
}
private int? EventIDPointer;
public int EventID
{
get
{
if (EventIDPointer == null)
EventIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
return (int)EventIDPointer;
}
}
private int? StylePointer;
public int Style
{
get
{
if (StylePointer == null)
StylePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
return (int)StylePointer;
}
}
private int[] LeaderBoardsPointer;
public int[] LeaderBoards
{
get
{
// LeaderBoards is column 4 as an int array, converted once and then shared by every reader of this
// row.
if (LeaderBoardsPointer == null)
    LeaderBoardsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
return LeaderBoardsPointer;
}
}
private int? TotalVerCountPointer;
public int TotalVerCount
{
get
{
if (TotalVerCountPointer == null)
TotalVerCountPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
return (int)TotalVerCountPointer;
}
}
private int? ShowTagDuringEventPointer;
public int ShowTagDuringEvent
{
get
{
if (ShowTagDuringEventPointer == null)
ShowTagDuringEventPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
return (int)ShowTagDuringEventPointer;
}
}
private int? ClearVerOnStartPointer;
public int ClearVerOnStart
{
get
{
if (ClearVerOnStartPointer == null)
ClearVerOnStartPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
return (int)ClearVerOnStartPointer;
}
}
private MSeqList<int> CustomCopyVerTimingPointer;
public MSeqList<int> CustomCopyVerTiming
{
get
{
// Columns 8 and 9 hold lists of int sequences. The object cast makes each null test a reference
// check.
if ((object)CustomCopyVerTimingPointer == null)
    CustomCopyVerTimingPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8)));
return CustomCopyVerTimingPointer;
}
}
private MSeqList<int> CustomClearVerTimingPointer;
public MSeqList<int> CustomClearVerTiming
{
get
{
if ((object)CustomClearVerTimingPointer == null)
    CustomClearVerTimingPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 9)));
return CustomClearVerTimingPointer;
}
}
private bool? IsMutualExclusivePointer;
public bool IsMutualExclusive
{
get
{
// IsMutualExclusive is the only bool column here. Making its field a nullable bool tells an unread
// column apart from a stored false.
if (IsMutualExclusivePointer == null)
IsMutualExclusivePointer = RowDataProxy.GetValueBool(RowDataPtr, 10);
return (bool)IsMutualExclusivePointer;
}
}
}
public override string FileName
{
get { return "LeaderBoardFrameTable"; }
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
        int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (rowNum >= 0)
        {
            // The int indexer checks the row number against Size again and logs if it is out of
            // range.
            return this[rowNum];
        }
        return null;
    }
}}
