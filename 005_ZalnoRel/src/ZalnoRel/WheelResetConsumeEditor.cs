/*
 * Exposes the WheelResetConsume table as a single shared instance whose rows come from a native
 * table handle held by the base class. Rows are wrapped lazily: the first valid indexer call sizes
 * a cache from Size, and each row wrapper is built on its first request and then reused. OnClear
 * drops the cache. GetByWheelId maps a key to a row index through the native lookup, then reads
 * the row through the same indexer.
 */
using System;
using MoonCommonLib;



namespace ZalnoRel{
public class WheelResetConsumeEditor : IMCppEditorTable
{
    private static readonly WheelResetConsumeEditor _singleton = new WheelResetConsumeEditor();

    public static WheelResetConsumeEditor singleton
    {
        get { return _singleton; }
    }

    public override string FileName
    {
        get {return "WheelResetConsume";}
    }

    /// <summary>
    /// Null until the first valid index access. It has one slot per row, filled on demand.
    /// </summary>
    private RowData[] _rows = null;

    private void InitRows()
    {
        if (_rows != null) {
        return;
        }
        uint allrow_count = Size;
        _rows = new RowData[allrow_count];
    }

    /// <summary>
    /// Rejects negative indices before the uint cast. Otherwise -1 would become 4294967295 and be
    /// reported as out of range instead.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if(idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint)idx];
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            if (idx >= Size)
            {
	        MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
	        return null;
            }
            if (_rows == null) {
                InitRows();
            }
            if (_rows[idx] == null) {
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
         }
    }

    /// <summary>
    /// Drops cached wrappers before the base class clears its state, so wrappers built against the
    /// old table data are not returned afterwards. The next access rebuilds the cache from the
    /// current Size.
    /// </summary>
    public override void OnClear()
    {
	_rows = null;
        base.OnClear();
    }

    /// <summary>
    /// An empty table returns null without calling the native lookup, and a negative row index is
    /// treated as no match.
    /// </summary>
    public RowData GetByWheelId(int key)
    {
        if (Size == 0)
	{
	return null;
	}
	int index = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
	if (index >= 0)
	{
	    return this[index];
	}
       return null;
    }

    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        #region property
        /// <summary>
        /// Each column is read from native data once, then cached in a nullable, so a stored 0 is
        /// not read again either.
        /// </summary>
        private Int32? WheelIdPointer = null;
			public Int32 WheelId
			{
				get
				{
					if(!WheelIdPointer.HasValue)
					{
						WheelIdPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return  WheelIdPointer.Value;
				}
			}

        /// <summary>
        /// The integer sequence in column 1 is converted to an MSeqList on first read. Later reads
        /// return that same list instance.
        /// </summary>
        private MSeqList<Int32> ItemCostPointer = null;
			public MSeqList<Int32> ItemCost
			{
				get
				{
					if(ItemCostPointer == null)
					{
						ItemCostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 1)));
					}
					return  ItemCostPointer;
				}
			}
        #endregion
    }
}
}
