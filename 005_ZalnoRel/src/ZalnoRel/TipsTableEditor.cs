/*
 * Provides TipsTable rows from native table data, with a lookup by the integer TipsID column. Row
 * wrappers are created by the uint indexer on first request and kept in _rows until OnClear. Each
 * RowData fetches its columns lazily. LevelLimit is converted into an MSeq<int>, and TipsContent
 * is resolved through StringPoolManager.
 */
#region Using Derectives

using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;

#endregion

namespace ZalnoRel
{
public class TipsTableEditor : IMCppEditorTable
{
    private static readonly TipsTableEditor _singleton = new TipsTableEditor();
    public static TipsTableEditor singleton{get{ return _singleton; }}
    /// <summary>
    /// Row wrapper cache. A slot stays null until that row is first read.
    /// </summary>
    private RowData[] _rows;
    /// <summary>
    /// Allocates Size slots once. Later calls return immediately.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null) return;
        var r = Size;
        _rows = new RowData[r];
    }
    /// <summary>
    /// Logs negative indexes and returns null. Valid values are cast and passed to the uint
    /// overload.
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
    /// Reads in 0 to Size-1 return the cached RowData, creating it the first time. Larger indexes
    /// log both the index and Size and return null.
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

    public override string FileName{get { return "TipsTable";}}
    /// <summary>
    /// Discards all cached wrappers, then lets the base class clear its own state.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Returns null on an empty table or when the native lookup reports a negative row id.
    /// </summary>
    public RowData GetByTipsID(int key)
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
    /// One native row. Each column has a backing field that is filled on first access.
    /// </summary>
    public class RowData
    {
        private TableDataRowValue RowDataPtr{ get; set; }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

							/// <summary>
							/// Columns 0 and 1 are ints cached through nullable fields.
							/// </summary>
							private int? TipsIDPointer;
					public int TipsID
			{
				get{
				    if (TipsIDPointer == null)
                    {
					    TipsIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
				    return TipsIDPointer.Value;
				}
			}							private int? TipsTypePointer;
					public int TipsType
			{
				get{
				    if (TipsTypePointer == null)
                    {
					    TipsTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
				    return TipsTypePointer.Value;
				}
			}							private MSeq<int> LevelLimitPointer;
					public MSeq<int> LevelLimit
			{
				get
				{
					if(LevelLimitPointer == null)
					{
					    LevelLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
					}
				    return LevelLimitPointer;
				}
			}							private string TipsContentPointer;
					public string TipsContent
			{
				get{
				    if (TipsContentPointer == null)
                    {
				        uint pId = RowDataProxy.GetValueUInt(RowDataPtr, 3);
				        TipsContentPointer = MSingleton<StringPoolManager>.singleton.GetString(pId);
                    }
				    return TipsContentPointer;
				}
			}
	}
}
}
