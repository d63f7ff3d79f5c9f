/*
 * Provides TitleIndexTable rows from native table data, with a lookup by the integer ID column.
 * Every access path reaches the uint indexer, which creates a RowData for a row once and keeps it
 * in _rows. OnClear discards those wrappers. Each RowData reads its int and string columns lazily
 * from its native row.
 */
#region Using Derectives

using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;

#endregion

namespace ZalnoRel
{
public class TitleIndexTableEditor : IMCppEditorTable
{
    private static readonly TitleIndexTableEditor _singleton = new TitleIndexTableEditor();
    public static TitleIndexTableEditor singleton{get{ return _singleton; }}
    /// <summary>
    /// Starts null and is filled by InitRows on the first valid indexer call.
    /// </summary>
    private RowData[] _rows;
    /// <summary>
    /// Sizes the cache from Size. If the cache already exists, it is left as it is.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null) return;
        var r = Size;
        _rows = new RowData[r];
    }
    /// <summary>
    /// For negative indexes, logs an error and returns null instead of casting, so -1 never turns
    /// into a huge uint index.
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
    /// Checks idx against Size, then creates the array and the row wrapper as needed. Out-of-range
    /// indexes log an error and return null.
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

    public override string FileName{get { return "TitleIndexTable";}}
    /// <summary>
    /// Clears the cache of wrappers before the base cleanup runs.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Translates key into a row number through the native lookup. An empty table or a negative
    /// result returns null.
    /// </summary>
    public RowData GetByID(int key)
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
    /// Lazily read view of one native row.
    /// </summary>
    public class RowData
    {
        private TableDataRowValue RowDataPtr{ get; set; }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

							/// <summary>
							/// Column 0 is read once. The nullable field keeps an unread value
							/// separate from a stored 0.
							/// </summary>
							private int? IDPointer;
					public int ID
			{
				get{
				    if (IDPointer == null)
                    {
					    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
				    return IDPointer.Value;
				}
			}							private string NamePointer;
					public string Name
			{
				get{
				    if (NamePointer == null)
                    {
					    NamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
				    return NamePointer;
				}
			}							private int? SortIDPointer;
					public int SortID
			{
				get{
				    if (SortIDPointer == null)
                    {
					    SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
				    return SortIDPointer.Value;
				}
			}
	}
}
}
