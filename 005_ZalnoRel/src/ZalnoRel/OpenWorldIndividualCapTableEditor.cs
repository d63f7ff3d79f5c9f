/*
 * Exposes the rows of the OpenWorldIndividualCapTable data, each holding four integer columns,
 * through one shared editor instance. Rows can be fetched by position or by ID. Both routes end in
 * the unsigned indexer, which checks bounds, builds each RowData on first use and caches it until
 * OnClear.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class OpenWorldIndividualCapTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			/// <summary>
			/// The nullable field records whether column 0 has been read; once read, even a 0 value
			/// stays cached.
			/// </summary>
			private int? IDPointer;
			public int ID
			{
				get
				{
					if (!IDPointer.HasValue) { IDPointer = RowDataPtr.GetValueInt(0); }
					return IDPointer.Value;
					
				}
			}
			
			private int? CycleTypePointer;
			public int CycleType
			{
				get
				{
					if (!CycleTypePointer.HasValue) { CycleTypePointer = RowDataPtr.GetValueInt(1); }
					return CycleTypePointer.Value;
					
				}
			}
			
			private int? CapOnTriggeringPointer;
			public int CapOnTriggering
			{
				get
				{
					if (!CapOnTriggeringPointer.HasValue) { CapOnTriggeringPointer = RowDataPtr.GetValueInt(2); }
					return CapOnTriggeringPointer.Value;
					
				}
			}
			
			private int? CapOnRewardsPointer;
			public int CapOnRewards
			{
				get
				{
					if (!CapOnRewardsPointer.HasValue) { CapOnRewardsPointer = RowDataPtr.GetValueInt(3); }
					return CapOnRewardsPointer.Value;
					
				}
			}
			
			private TableDataRowValue RowDataPtr { get; set; }
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = tableDataPtr.GetRow(rowNum);
			}
		}
		
		private static readonly OpenWorldIndividualCapTableEditor _singleton = new OpenWorldIndividualCapTableEditor();
		public static OpenWorldIndividualCapTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private RowData[] _rows;
		
		private void InitRows()
		{
			if(_rows != null) { return; }
			var tSize = Size;
			_rows = new RowData[tSize];
		}
		
		public RowData this[int idx]
		{
			get
			{
				if(0 <= idx)
				{
					return this[(uint)idx];
				}
				else
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
			}
		}
		
		/// <summary>
		/// An index below Size gets a cached RowData. A larger one is logged with the table name
		/// and gives null.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				if(idx < Size)
				{
					if(_rows == null) { InitRows(); }
					if(_rows[idx] == null) { _rows[idx] = new RowData(idx, tableDataPtr); }
					return _rows[idx];
				}
				else
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
			}
		}
		
		public override string FileName
		{
			get
			{ return "OpenWorldIndividualCapTable"; }
		}
		
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		/// <summary>
		/// Maps the key to a row index. An empty table returns null before any lookup, and a
		/// negative index means no matching row, which gives null without logging.
		/// </summary>
		public RowData GetByID(int key)
		{
			if(Size == 0)
			{ return null; }
			int tIndex = tableDataPtr.GetRowIDByINT(key);
			if(0 <= tIndex)
			{ return this[tIndex]; }
			return null;
		}
		
	}
}
