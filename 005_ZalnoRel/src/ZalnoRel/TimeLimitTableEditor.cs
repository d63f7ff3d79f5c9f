/*
 * Reads TimeLimitTable rows from native table data, with a lookup by the integer TimeId column.
 * The uint indexer creates RowData wrappers on demand and caches them in _rows, and OnClear resets
 * that cache. Two of the columns hold nested int lists. They are converted once into jagged int
 * arrays and then reused.
 */
#region Using Derectives

using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;

#endregion

namespace ZalnoRel
{
public class TimeLimitTableEditor : IMCppEditorTable
{
    private static readonly TimeLimitTableEditor _singleton = new TimeLimitTableEditor();
    public static TimeLimitTableEditor singleton{get{ return _singleton; }}
    /// <summary>
    /// Lazily filled cache of row wrappers, indexed by row number.
    /// </summary>
    private RowData[] _rows;
    /// <summary>
    /// Creates the array with Size slots only if none exists yet.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null) return;
        var r = Size;
        _rows = new RowData[r];
    }
    /// <summary>
    /// Negative indexes log an error and return null. Other values are passed on as uint.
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
    /// The bounds check against Size comes before any cache access, so out-of-range reads never
    /// touch _rows. Index 5 on a 5-row table logs and returns null.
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

    public override string FileName{get { return "TimeLimitTable";}}
    /// <summary>
    /// Sets the cache to null before the base clear runs. InitRows rebuilds the cache on the next
    /// access.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Skips the native lookup when the table is empty. A negative row id means the key was not
    /// found, and the method returns null.
    /// </summary>
    public RowData GetByTimeId(int key)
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
    /// Holds one native row. Its columns are fetched and cached individually on first access.
    /// </summary>
    public class RowData
    {
        private TableDataRowValue RowDataPtr{ get; set; }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

							/// <summary>
							/// Columns 0 and 1 are ints cached in nullable fields, so 0 is cached
							/// like any other value.
							/// </summary>
							private int? TimeIdPointer;
					public int TimeId
			{
				get{
				    if (TimeIdPointer == null)
                    {
					    TimeIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
				    return TimeIdPointer.Value;
				}
			}							private int? LoopTypePointer;
					public int LoopType
			{
				get{
				    if (LoopTypePointer == null)
                    {
					    LoopTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
				    return LoopTypePointer.Value;
				}
			}							private int[][] ShowTimePointer;
					public int[][] ShowTime
			{
				get
				{
					if(ShowTimePointer == null)
					{
					    ShowTimePointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 2)));
					}
				    return ShowTimePointer;
				}
			}							private int[][] StartTimePointer;
					public int[][] StartTime
			{
				get
				{
					if(StartTimePointer == null)
					{
					    StartTimePointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 3)));
					}
				    return StartTimePointer;
				}
			}
	}
}
}
