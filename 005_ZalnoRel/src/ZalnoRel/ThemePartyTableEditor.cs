/*
 * Gives read access to ThemePartyTable rows stored in native table data, with a lookup by the
 * string Setting column. Both indexers and GetBySetting end in the uint indexer, which wraps a row
 * in a RowData the first time it is read and keeps it in _rows. OnClear drops that cache along
 * with the base table state, so later reads wrap the rows again.
 */
#region Using Derectives

using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;

#endregion

namespace ZalnoRel
{
public class ThemePartyTableEditor : IMCppEditorTable
{
    private static readonly ThemePartyTableEditor _singleton = new ThemePartyTableEditor();
    public static ThemePartyTableEditor singleton{get{ return _singleton; }}
    private RowData[] _rows;
    /// <summary>
    /// Allocates one empty slot for each row reported by Size. The early return keeps an existing
    /// cache and its wrappers intact.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null) return;
        var r = Size;
        _rows = new RowData[r];
    }
    /// <summary>
    /// A negative index such as -1 is logged and yields null. Any other value is cast to uint and
    /// range-checked by the uint indexer.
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
    /// The valid range is 0 to Size-1. With Size 3, index 3 logs an error and returns null.
    /// Repeated reads of one index return the same RowData until OnClear runs.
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

    public override string FileName{get { return "ThemePartyTable";}}
    /// <summary>
    /// Clearing _rows keeps cached RowData objects from outliving the cleared table data. The next
    /// indexer call allocates a fresh array.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// An empty table returns null without calling the native lookup. A negative row id from the
    /// lookup also means no match.
    /// </summary>
    public RowData GetBySetting(string key)
    {
        if (Size == 0)
        {
            return null;
        }
        int row = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
        if (row >= 0)
        {
            return this[(uint)row];
        }
        return null;
    }
    /// <summary>
    /// Wraps one native row. Each column is read on its first access and then kept in a backing
    /// field.
    /// </summary>
    public class RowData
    {
        private TableDataRowValue RowDataPtr{ get; set; }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

							/// <summary>
							/// Column 0. Null marks the value as not yet read, so a column whose
							/// value is null is fetched again on every access.
							/// </summary>
							private string SettingPointer;
					public string Setting
			{
				get{
				    if (SettingPointer == null)
                    {
					    SettingPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    }
				    return SettingPointer;
				}
			}							private string ValuePointer;
					/// <summary>
					/// Column 1, read and cached the same way as Setting.
					/// </summary>
					public string Value
			{
				get{
				    if (ValuePointer == null)
                    {
					    ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
				    return ValuePointer;
				}
			}
	}
}
}
