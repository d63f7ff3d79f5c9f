/*
 * Gives read access to the rows of a native table, loading each row only when it is first asked
 * for. Each RowData reads its columns through RowDataProxy the first time they are accessed and
 * keeps the result. One shared instance is reached through singleton. The int indexer rejects
 * negative positions and then passes the position to the UInt32 indexer, which checks it against
 * Size, creates the row array if needed and builds each RowData once. OnClear discards the array.
 * A position that is out of range is logged as an error and returns null instead of throwing.
 */
using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
	public class EntityDynamicAttributeTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Holds one native row handle. Scalar columns are stored in Nullable fields and sequence
		/// columns in list fields, so HasValue or a null check shows whether a column has been read
		/// yet.
		/// </summary>
		public class RowData
		{
		    private TableDataRowValue RowDataPtr { get; set; }
		    public RowData(uint rowNum, TableData tableDataPtr)
		    {
		        // The handle is fetched once here, and every property below reads from it by a
		        // fixed column index. The indexer has already checked rowNum against Size.
		        RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }
		    /// <summary>
		    /// This is Nullable so that a stored 0 still counts as read; a plain int could not tell
		    /// 0 apart from a column that has not been loaded.
		    /// </summary>
		    private Nullable<int> LevelPointer;
			public int Level
			{
				get
				{
		            if (!LevelPointer.HasValue)
		            {
		                LevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 0U);
		            }
		            return LevelPointer.Value;
				}
			}
		    private MSeqList<int> NormalAttributePointer;
			public MSeqList<int> NormalAttribute
			{
				get
				{
		            if (NormalAttributePointer == null)
		            {
		                // Column 1 is read as an int sequence and converted to an MSeqList only
		                // once. Later reads return that same list instance.
		                NormalAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1U)));
		            }
		            return NormalAttributePointer;
				}
			}
		    private MSeqList<int> EliteAttributePointer;
			public MSeqList<int> EliteAttribute
			{
				get
				{
		            if (EliteAttributePointer == null)
		            {
		                EliteAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2U)));
		            }
		            return EliteAttributePointer;
				}
			}
		    private MSeqList<int> BossAttributePointer;
			public MSeqList<int> BossAttribute
			{
				get
				{
		            if (BossAttributePointer == null)
		            {
		                BossAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3U)));
		            }
		            return BossAttributePointer;
				}
			}
		    private Nullable<int> FunctionPointer;
			public int Function
			{
				get
				{
		            if (!FunctionPointer.HasValue)
		            {
		                FunctionPointer = RowDataProxy.GetValueInt(RowDataPtr, 4U);
		            }
		            return FunctionPointer.Value;
				}
			}
		    private Nullable<int> IDPointer;
			public int ID
			{
				get
				{
		            if (!IDPointer.HasValue)
		            {
		                IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5U);
		            }
		            return IDPointer.Value;
				}
			}
		    private MSeqList<int> MVPAttributePointer;
			public MSeqList<int> MVPAttribute
			{
				get
				{
		            if (MVPAttributePointer == null)
		            {
		                MVPAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6U)));
		            }
		            return MVPAttributePointer;
				}
			}
		}
		/// <summary>
		/// Created when the type is initialised, so singleton never returns null.
		/// </summary>
		private readonly static EntityDynamicAttributeTableEditor _singleton = new EntityDynamicAttributeTableEditor();
		public static EntityDynamicAttributeTableEditor singleton
		{
			get { return _singleton; }
		}
		private RowData[] _rows;
		private void InitRows()
		{
			if (_rows != null)
				return;
			// The array length is fixed from Size at first use. It is only sized again after
			// OnClear sets _rows back to null.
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
			    // The negative check above must come first. Without it, -1 would be cast to
			    // 4294967295U and would be logged as exceeding Size.
			    return this[(UInt32)idx];
			}
		}
		public RowData this[UInt32 idx]
		{
			get
			{
				// This check runs before _rows is touched, so an invalid index never allocates the
				// array. With Size 10, idx 10 logs an error and returns null.
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
		        if (_rows == null)
		        {
		            InitRows();
		        }
				// Array slots start as null. A row is built on its first request and reused
				// afterwards.
				if (_rows[idx] == null)
		        {
		            _rows[idx] = new RowData(idx, tableDataPtr);
		        }
		        return _rows[idx];
			}
		}
	    public override string FileName
	    {
	        get { return "EntityDynamicAttributeTable"; }
	    }
		public override void OnClear()
		{
			// After this, the next indexer call allocates a new array from the current Size and
			// builds fresh RowData objects, so no cached row or column value survives the clear.
			_rows = null;
			base.OnClear();
		}
	}
}
