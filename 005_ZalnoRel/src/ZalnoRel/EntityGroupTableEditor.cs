/*
 * Gives read access to the rows of a native table, built on first use and then reused. Rows can be
 * looked up by position through the indexers or by key through GetByID. GetByID asks
 * TableDataProxy for the row position of an int key and then goes through the same bounds-checked
 * indexer. Both paths therefore share one row cache, and OnClear discards it.
 */
using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
	public class EntityGroupTableEditor : IMCppEditorTable
	{
		public class RowData
		{
		    private TableDataRowValue RowDataPtr { get; set; }
		    public RowData(uint rowNum, TableData tableDataPtr)
		    {
		        RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }
		    /// <summary>
		    /// Each int column is cached in a Nullable after its first read, so a stored 0 does not
		    /// cause the column to be read again.
		    /// </summary>
		    private Nullable<int> IDPointer;
			public int ID
			{
				get
				{
		            if (!IDPointer.HasValue)
		            {
		                IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0U);
		            }
		            return IDPointer.Value;
				}
			}
		    private Nullable<int> UnitAttrTypePointer;
			public int UnitAttrType
			{
				get
				{
		            if (!UnitAttrTypePointer.HasValue)
		            {
		                UnitAttrTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1U);
		            }
		            return UnitAttrTypePointer.Value;
				}
			}
		    private Nullable<int> GroupPointer;
			public int Group
			{
				get
				{
		            if (!GroupPointer.HasValue)
		            {
		                GroupPointer = RowDataProxy.GetValueInt(RowDataPtr, 2U);
		            }
		            return GroupPointer.Value;
				}
			}
		    private MSeqList<int> LevelAwardPointer;
			public MSeqList<int> LevelAward
			{
				get
				{
		            if (LevelAwardPointer == null)
		            {
		                // Column 3 is converted to an MSeqList on first access, and the same
		                // instance is returned after that.
		                LevelAwardPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3U)));
		            }
		            return LevelAwardPointer;
				}
			}
		}
		private readonly static EntityGroupTableEditor _singleton = new EntityGroupTableEditor();
		public static EntityGroupTableEditor singleton
		{
			get { return _singleton; }
		}
		private RowData[] _rows;
		private void InitRows()
		{
			if (_rows != null)
				return;
			UInt32 size = this.Size;
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
			    if (idx < 0)
			    {
			        MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
			        return null;
			    }
			    return this[(UInt32)idx];
			}
		}
		public RowData this[UInt32 idx]
		{
			get
			{
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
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
		}
	    public override string FileName
	    {
	        get { return "EntityGroupTable"; }
	    }
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		public RowData GetByID(Int32 key)
		{
		    // An empty table returns null at once, without calling the native lookup.
		    if (Size == 0)
		    {
			    return null;
		    }
		    int rowPos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    // A negative position returns null and writes no error log. By contrast, a bad
		    // position passed to the indexer is logged.
		    if (rowPos < 0) 
		    {
		        return null;
		    }
		    // The int indexer still checks the position against Size and caches the row, so a row
		    // found here is the same object the indexer returns.
		    return this[rowPos];
		}
	}
}
