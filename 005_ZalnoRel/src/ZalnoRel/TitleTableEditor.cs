/*
 * Serves TitleTable rows from native table data, with a lookup by the integer TitleID column.
 * Callers reach rows through the indexers or GetByTitleID. The uint indexer builds each RowData
 * once and keeps it in _rows until OnClear discards the cache. Each RowData reads its columns
 * lazily. The title name is stored as a uint id and resolved through StringPoolManager, while
 * Description is read directly as a string.
 */
#region Using Derectives

using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;

#endregion

namespace ZalnoRel
{
public class TitleTableEditor : IMCppEditorTable
{
    private static readonly TitleTableEditor _singleton = new TitleTableEditor();
    public static TitleTableEditor singleton{get{ return _singleton; }}
    /// <summary>
    /// Per-row cache of RowData wrappers. A slot is filled the first time its index is read.
    /// </summary>
    private RowData[] _rows;
    /// <summary>
    /// Allocates Size slots only while _rows is null.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null) return;
        var r = Size;
        _rows = new RowData[r];
    }
    /// <summary>
    /// Negative values are logged and return null. Non-negative values are forwarded as uint.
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
    /// Range is 0 to Size-1. For example, with Size 4 the index 4 logs "&gt;= size" and returns
    /// null. Within range, the same wrapper is returned each time.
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

    public override string FileName{get { return "TitleTable";}}
    /// <summary>
    /// Drops the cache first, so no wrapper remains after the base clear.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Returns null for an empty table or a key the native lookup cannot find, which it reports as
    /// a negative row id.
    /// </summary>
    public RowData GetByTitleID(int key)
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
    /// Wraps one native row and caches each column on first access.
    /// </summary>
    public class RowData
    {
        private TableDataRowValue RowDataPtr{ get; set; }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

							/// <summary>
							/// Columns 0, 2, 3 and 4 are ints, each read once through a nullable
							/// backing field.
							/// </summary>
							private int? TitleIDPointer;
					public int TitleID
			{
				get{
				    if (TitleIDPointer == null)
                    {
					    TitleIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
				    return TitleIDPointer.Value;
				}
			}							private string TitleNamePointer;
					public string TitleName
			{
				get{
				    if (TitleNamePointer == null)
                    {
				        uint pId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
				        TitleNamePointer = MSingleton<StringPoolManager>.singleton.GetString(pId);
                    }
				    return TitleNamePointer;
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
			}							private int? IndexPointer;
					public int Index
			{
				get{
				    if (IndexPointer == null)
                    {
					    IndexPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
				    return IndexPointer.Value;
				}
			}							private int? StickersIDPointer;
					public int StickersID
			{
				get{
				    if (StickersIDPointer == null)
                    {
					    StickersIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
				    return StickersIDPointer.Value;
				}
			}							private string DescriptionPointer;
					public string Description
			{
				get{
				    if (DescriptionPointer == null)
                    {
					    DescriptionPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                    }
				    return DescriptionPointer;
				}
			}
	}
}
}
