/*
 * Serves TimeGiftTable rows from native table data, with a lookup by the integer MainSonId column.
 * Row objects are created lazily by the uint indexer and cached in _rows until OnClear discards
 * them. Inside each RowData, scalar columns are cached in nullable fields. The GiftMajorId list is
 * converted once into a managed int array.
 */
#region Using Derectives

using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;

#endregion

namespace ZalnoRel
{
public class TimeGiftTableEditor : IMCppEditorTable
{
    private static readonly TimeGiftTableEditor _singleton = new TimeGiftTableEditor();
    public static TimeGiftTableEditor singleton{get{ return _singleton; }}
    /// <summary>
    /// One entry per row, created lazily. A null entry means that row has not yet been wrapped.
    /// </summary>
    private RowData[] _rows;
    /// <summary>
    /// Runs only when _rows is null. It allocates Size empty slots without creating any RowData.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null) return;
        var r = Size;
        _rows = new RowData[r];
    }
    /// <summary>
    /// Rejects negative input with a log entry and a null result. Non-negative input is cast and
    /// checked by the uint overload.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if(idx >= 0)
            {
                return this[(uint)idx];
            }
            MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
            return null;
        }
    }
    /// <summary>
    /// Given Size 10, indexes 0 to 9 return a cached or newly built RowData, and 10 logs an error
    /// and returns null.
    /// </summary>
    public RowData this[uint idx]
    {
        get
        {
            if (idx < Size)
            {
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

            MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
            return null;
        }
    }

    public override string FileName{get { return "TimeGiftTable";}}
    /// <summary>
    /// Drops the wrappers before the base clear, so none of them is handed out after the table data
    /// is cleared.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// A key with no matching row, or any key on an empty table, returns null.
    /// </summary>
    public RowData GetByMainSonId(int key)
    {
        if (Size == 0)
        {
            return null;
        }
        int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (row >= 0)
        {
            return this[(uint)row];
        }
        return null;
    }
    /// <summary>
    /// Wraps a single native row. Columns 0 to 5 are scalars and column 6 is an int list.
    /// </summary>
    public class RowData
    {
        private TableDataRowValue RowDataPtr{ get; set; }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

							/// <summary>
							/// The nullable backing field separates an unread column from a real 0.
							/// The same pattern is used for columns 1, 2, 3 and 5.
							/// </summary>
							private int? MainSonIdPointer;
					public int MainSonId
			{
				get{
				    if (MainSonIdPointer == null)
                    {
					    MainSonIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
				    return MainSonIdPointer.Value;
				}
			}							private int? GroupPointer;
					public int Group
			{
				get{
				    if (GroupPointer == null)
                    {
					    GroupPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
				    return GroupPointer.Value;
				}
			}							private int? FunctionIDPointer;
					public int FunctionID
			{
				get{
				    if (FunctionIDPointer == null)
                    {
					    FunctionIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
				    return FunctionIDPointer.Value;
				}
			}							private int? TimeLimitPointer;
					public int TimeLimit
			{
				get{
				    if (TimeLimitPointer == null)
                    {
					    TimeLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
				    return TimeLimitPointer.Value;
				}
			}							private string ActivityNamePointer;
					public string ActivityName
			{
				get{
				    if (ActivityNamePointer == null)
                    {
					    ActivityNamePointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
				    return ActivityNamePointer;
				}
			}							private int? SortPointer;
					public int Sort
			{
				get{
				    if (SortPointer == null)
                    {
					    SortPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
				    return SortPointer.Value;
				}
			}							private int[] GiftMajorIdPointer;
					public int[] GiftMajorId
			{
				get
				{
					if(GiftMajorIdPointer == null)
					{
					    GiftMajorIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 6)));
					}
				    return GiftMajorIdPointer;
				}
			}
	}
}
}
