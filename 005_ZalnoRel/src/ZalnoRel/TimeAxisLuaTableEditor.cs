/*
 * Exposes TimeAxisLuaTable rows from native table data, with a lookup by the integer EntityId
 * column. Lookups and both indexers go through the uint indexer, which creates a RowData for each
 * row on first use and stores it in _rows. Each RowData then reads its columns lazily from its
 * native row. OnClear empties the cache, so a reload gets new wrappers.
 */
#region Using Derectives

using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;

#endregion

namespace ZalnoRel
{
/// <summary>
/// The static singleton is the single shared instance, so the row cache is shared by all of its
/// callers.
/// </summary>
public class TimeAxisLuaTableEditor : IMCppEditorTable
{
    private static readonly TimeAxisLuaTableEditor _singleton = new TimeAxisLuaTableEditor();
    public static TimeAxisLuaTableEditor singleton{get{ return _singleton; }}
    private RowData[] _rows;
    /// <summary>
    /// Sized from Size when first needed. If _rows already exists, nothing changes.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null) return;
        var r = Size;
        _rows = new RowData[r];
    }
    /// <summary>
    /// Signed entry point: negative values are logged and return null; others are forwarded to the
    /// uint indexer.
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
    /// Builds each RowData only when its index is first requested inside 0 to Size-1. An index at
    /// or past Size is logged with the current Size and returns null.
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

    public override string FileName{get { return "TimeAxisLuaTable";}}
    /// <summary>
    /// Resets the lazy cache before base cleanup. The next read sizes a new array from the
    /// then-current Size.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Returns null at once for an empty table. Otherwise the native row id for key is used, and a
    /// negative id is treated as not found.
    /// </summary>
    public RowData GetByEntityId(int key)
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
    public class RowData
    {
        private TableDataRowValue RowDataPtr{ get; set; }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

							/// <summary>
							/// A nullable int tells an unread column apart from a stored 0. Column
							/// 0 is read once and then served from the cache.
							/// </summary>
							private int? EntityIdPointer;
					public int EntityId
			{
				get{
				    if (EntityIdPointer == null)
                    {
					    EntityIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
				    return EntityIdPointer.Value;
				}
			}							private string LuaPathPointer;
					/// <summary>
					/// Columns 1 and 2 are strings and are cached after the first read, like
					/// EntityId.
					/// </summary>
					public string LuaPath
			{
				get{
				    if (LuaPathPointer == null)
                    {
					    LuaPathPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
				    return LuaPathPointer;
				}
			}							private string LuaScriptNamePointer;
					public string LuaScriptName
			{
				get{
				    if (LuaScriptNamePointer == null)
                    {
					    LuaScriptNamePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
				    return LuaScriptNamePointer;
				}
			}
	}
}
}
