/*
 * Gives read access to the rows of a native table, built on first use and then reused. RowData
 * caches each column after its first read. The Description cell holds an index that is turned into
 * text through StringPoolManager. Rows can be reached by position or through GetByID, which maps
 * an int key to a row position and then uses the same bounds-checked indexer. OnClear discards the
 * cached rows.
 */
using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
	public class EntityPrivilegeTableEditor : IMCppEditorTable
	{
		public class RowData
		{
		    private TableDataRowValue RowDataPtr { get; set; }
		    public RowData(uint rowNum, TableData tableDataPtr)
		    {
		        RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }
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
		    /// <summary>
		    /// Null marks that the description has not been resolved yet. A null from the string
		    /// pool causes another lookup on the next access.
		    /// </summary>
		    private string DescriptionPointer;
			public string Description
			{
				get
				{
		            if (DescriptionPointer == null)
		            {
		                // The cell stores a UInt32 index into the shared string pool, not the text
		                // itself. The text is looked up here once.
		                UInt32 index = RowDataProxy.GetValueUInt(RowDataPtr, 1U);
		                DescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(index);
		            }
		            return DescriptionPointer;
				}
			}
		    private MSeqList<int> ContentPointer;
			public MSeqList<int> Content
			{
				get
				{
		            if (ContentPointer == null)
		            {
		                // Column 2 is converted into an MSeqList once, and the same instance is
		                // returned after that.
		                ContentPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2U)));
		            }
		            return ContentPointer;
				}
			}
		}
		private readonly static EntityPrivilegeTableEditor _singleton = new EntityPrivilegeTableEditor();
		public static EntityPrivilegeTableEditor singleton
		{
			get { return _singleton; }
		}
		private RowData[] _rows;
		private void InitRows()
		{
			if (_rows != null)
				return;
			UInt32 size = this.Size;
			// The array is sized once from Size and keeps that length until OnClear sets _rows to
			// null.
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
	        get { return "EntityPrivilegeTable"; }
	    }
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		public RowData GetByID(Int32 key)
		{
		    if (Size == 0)
		    {
			    return null;
		    }
		    // The key is turned into a row position. A negative result returns null without
		    // logging; any other value is passed to the int indexer, which checks it and caches
		    // the row.
		    int rowPos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    if (rowPos < 0) 
		    {
		        return null;
		    }
		    return this[rowPos];
		}
	}
}
