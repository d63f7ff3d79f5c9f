/*
 * Gives read access to the rows of a native table, built on first use and then reused. Each
 * RowData caches int, string, bool and int-sequence columns after their first read. Rows can be
 * reached by position through the indexers, or by key through GetByLv, which converts the key to a
 * row position with TableDataProxy and then uses the bounds-checked indexer. All paths share one
 * row array, which OnClear discards.
 */
using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
	public class EntityHandBookLvTableEditor : IMCppEditorTable
	{
		public class RowData
		{
		    private TableDataRowValue RowDataPtr { get; set; }
		    public RowData(uint rowNum, TableData tableDataPtr)
		    {
		        RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }
		    /// <summary>
		    /// Column 0 is read once and kept in a Nullable, so a level of 0 is also treated as
		    /// already read.
		    /// </summary>
		    private Nullable<int> LvPointer;
			public int Lv
			{
				get
				{
		            if (!LvPointer.HasValue)
		            {
		                LvPointer = RowDataProxy.GetValueInt(RowDataPtr, 0U);
		            }
		            return LvPointer.Value;
				}
			}
		    private Nullable<int> PointPointer;
			public int Point
			{
				get
				{
		            if (!PointPointer.HasValue)
		            {
		                PointPointer = RowDataProxy.GetValueInt(RowDataPtr, 1U);
		            }
		            return PointPointer.Value;
				}
			}
		    /// <summary>
		    /// For string columns, null is the marker for "not yet read". If GetValueString returns
		    /// null, the column is read again on the next access instead of being cached.
		    /// </summary>
		    private string AtlasPointer;
			public string Atlas
			{
				get
				{
		            if (AtlasPointer == null)
		            {
		                AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2U);
		            }
		            return AtlasPointer;
				}
			}
		    private string IconPointer;
			public string Icon
			{
				get
				{
		            if (IconPointer == null)
		            {
		                IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3U);
		            }
		            return IconPointer;
				}
			}
		    private Nullable<int> AwardPointer;
			public int Award
			{
				get
				{
		            if (!AwardPointer.HasValue)
		            {
		                AwardPointer = RowDataProxy.GetValueInt(RowDataPtr, 4U);
		            }
		            return AwardPointer.Value;
				}
			}
		    private MSeqList<int> AddAttrPointer;
			public MSeqList<int> AddAttr
			{
				get
				{
		            if (AddAttrPointer == null)
		            {
		                // Column 5 is turned into an MSeqList once; later reads return the same
		                // list instance.
		                AddAttrPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5U)));
		            }
		            return AddAttrPointer;
				}
			}
		    /// <summary>
		    /// This is a Nullable bool so that a stored false counts as read and column 6 is not
		    /// fetched again.
		    /// </summary>
		    private Nullable<bool> UnlockPointer;
			public bool Unlock
			{
				get
				{
		            if (!UnlockPointer.HasValue)
		            {
		                UnlockPointer = RowDataProxy.GetValueBool(RowDataPtr, 6U);
		            }
		            return UnlockPointer.Value;
				}
			}
		}
		private readonly static EntityHandBookLvTableEditor _singleton = new EntityHandBookLvTableEditor();
		public static EntityHandBookLvTableEditor singleton
		{
			get { return _singleton; }
		}
		private RowData[] _rows;
		private void InitRows()
		{
			if (_rows != null)
				return;
			UInt32 size = this.Size;
			// The length is taken from Size at first access. For example, a table of 20 rows gives
			// slots 0 to 19, all null until they are requested.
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
	        get { return "EntityHandBookLvTable"; }
	    }
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		/// <summary>
		/// Returns null for an empty table or for a key that maps to a negative row position.
		/// Otherwise the position goes through the int indexer, which checks it and caches the row.
		/// </summary>
		public RowData GetByLv(Int32 key)
		{
		    if (Size == 0)
		    {
			    return null;
		    }
		    // The int key is passed to the native lookup as it is, and the row position comes back
		    // as an int.
		    int rowPos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    if (rowPos < 0) 
		    {
		        return null;
		    }
		    return this[rowPos];
		}
	}
}
