/*
 * Gives read access to the rows of a native table, built on first use and then reused. Each
 * RowData reads a column from its row handle by a fixed column index on first access and caches
 * the value. Rows can be reached by position through the indexers, or through GetByID, which
 * converts an int key to a row position and then uses the same bounds-checked indexer. OnClear
 * discards all cached rows.
 */
using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
	public class EntityHandBookTableEditor : IMCppEditorTable
	{
		public class RowData
		{
		    private TableDataRowValue RowDataPtr { get; set; }
		    public RowData(uint rowNum, TableData tableDataPtr)
		    {
		        RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }
		    /// <summary>
		    /// Each int column keeps its value in a Nullable after the first read, so a stored 0 is
		    /// not read again.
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
		    private Nullable<int> GroupPointer;
			public int Group
			{
				get
				{
		            if (!GroupPointer.HasValue)
		            {
		                // The column indices are fixed positions in the native row and must match
		                // the table layout. Group reads column 5, PointAward column 6 and
		                // LevelAward column 7.
		                GroupPointer = RowDataProxy.GetValueInt(RowDataPtr, 5U);
		            }
		            return GroupPointer.Value;
				}
			}
		    private MSeqList<int> PointAwardPointer;
			public MSeqList<int> PointAward
			{
				get
				{
		            if (PointAwardPointer == null)
		            {
		                // Column 6 is converted into an MSeqList once, and the same list instance
		                // is returned on every later read.
		                PointAwardPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6U)));
		            }
		            return PointAwardPointer;
				}
			}
		    private MSeqList<int> LevelAwardPointer;
			public MSeqList<int> LevelAward
			{
				get
				{
		            if (LevelAwardPointer == null)
		            {
		                LevelAwardPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7U)));
		            }
		            return LevelAwardPointer;
				}
			}
		    private Nullable<int> ObjectAwardIdPointer;
			public int ObjectAwardId
			{
				get
				{
		            if (!ObjectAwardIdPointer.HasValue)
		            {
		                ObjectAwardIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 8U);
		            }
		            return ObjectAwardIdPointer.Value;
				}
			}
		    private Nullable<int> ProfilePhotoIdPointer;
			public int ProfilePhotoId
			{
				get
				{
		            if (!ProfilePhotoIdPointer.HasValue)
		            {
		                ProfilePhotoIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 9U);
		            }
		            return ProfilePhotoIdPointer.Value;
				}
			}
		}
		private readonly static EntityHandBookTableEditor _singleton = new EntityHandBookTableEditor();
		public static EntityHandBookTableEditor singleton
		{
			get { return _singleton; }
		}
		private RowData[] _rows;
		private void InitRows()
		{
			if (_rows != null)
				return;
			// The array is sized from Size only while _rows is null. Once it exists, its length
			// stays fixed until OnClear.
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
			    // The negative check above stops -1 from becoming 4294967295U through this cast.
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
				// Each slot is filled on its first request, so one row index maps to one RowData
				// until the cache is cleared.
				if (_rows[idx] == null)
		        {
		            _rows[idx] = new RowData(idx, tableDataPtr);
		        }
		        return _rows[idx];
			}
		}
	    public override string FileName
	    {
	        get { return "EntityHandBookTable"; }
	    }
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		/// <summary>
		/// Returns null for an empty table or a negative row position, without logging. A valid
		/// position goes through the indexer, where it is checked against Size again.
		/// </summary>
		public RowData GetByID(Int32 key)
		{
		    if (Size == 0)
		    {
			    return null;
		    }
		    int rowPos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		    if (rowPos < 0) 
		    {
		        return null;
		    }
		    return this[rowPos];
		}
	}
}
