/*
 * Exposes TransferMapTable rows from native table data, with a lookup by the integer SceneId
 * column. Its columns are an int followed by three floats. Rows are wrapped lazily by the uint
 * indexer and cached in _rows, and OnClear discards the cache. Each RowData reads a column on
 * first access and keeps the value in a nullable field.
 */
#region Using Derectives

using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;

#endregion

namespace ZalnoRel
{
public class TransferMapTableEditor : IMCppEditorTable
{
    private static readonly TransferMapTableEditor _singleton = new TransferMapTableEditor();
    public static TransferMapTableEditor singleton{get{ return _singleton; }}
    /// <summary>
    /// Holds one RowData per row once that row has been read. Empty slots are null.
    /// </summary>
    private RowData[] _rows;
    /// <summary>
    /// Allocates the cache with Size entries the first time. A cache that already exists is left in
    /// place.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null) return;
        var r = Size;
        _rows = new RowData[r];
    }
    /// <summary>
    /// Index -1 or any other negative value logs an error and returns null. Other values are cast
    /// and go to the uint overload.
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
    /// Only indexes below Size are served, each from a wrapper created on first access. Other
    /// indexes are logged with Size and return null.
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

    public override string FileName{get { return "TransferMapTable";}}
    /// <summary>
    /// Clears the cached wrappers before the base state, so the next access rebuilds them from the
    /// current table data.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Looks up the row for the given scene id. If the table is empty or the lookup returns a
    /// negative row id, the method returns null.
    /// </summary>
    public RowData GetBySceneId(int key)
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
    /// A single native row whose int and float columns are read lazily.
    /// </summary>
    public class RowData
    {
        private TableDataRowValue RowDataPtr{ get; set; }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

							/// <summary>
							/// Column 0 is an int. The nullable cache keeps a stored 0 separate
							/// from an unread value.
							/// </summary>
							private int? SceneIdPointer;
					public int SceneId
			{
				get{
				    if (SceneIdPointer == null)
                    {
					    SceneIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
				    return SceneIdPointer.Value;
				}
			}							private float? XPointer;
					public float X
			{
				get{
				    if (XPointer == null)
                    {
					    XPointer = RowDataProxy.GetValueFloat(RowDataPtr, 1);
                    }
				    return XPointer.Value;
				}
			}							private float? YPointer;
					public float Y
			{
				get{
				    if (YPointer == null)
                    {
					    YPointer = RowDataProxy.GetValueFloat(RowDataPtr, 2);
                    }
				    return YPointer.Value;
				}
			}							private float? YOffsetPointer;
					public float YOffset
			{
				get{
				    if (YOffsetPointer == null)
                    {
					    YOffsetPointer = RowDataProxy.GetValueFloat(RowDataPtr, 3);
                    }
				    return YOffsetPointer.Value;
				}
			}
	}
}
}
