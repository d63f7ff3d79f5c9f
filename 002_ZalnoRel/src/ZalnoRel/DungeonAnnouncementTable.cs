/*
 * Gives positional, cached access to one shared table. There is no lookup by key, only the two
 * indexers. The row array is allocated on first access, and each RowData is built once per slot.
 * OnClear discards the array so later reads use freshly loaded data.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class DungeonAnnouncementTable : IMCppTable
	{
		
		public static DungeonAnnouncementTable singleton
		{
			get { return _singleton; }
		}

		private RowData[] _rows = null;
		/// <summary>
		/// Outside game-running mode it loads the file first if needed, so the array length matches
		/// Size.
		/// </summary>
		private void InitRows()
		{
			if (_rows != null)
				return;
			
			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}

			uint size = this.Size;
			_rows = new RowData[size];
			return;
		}

		public RowData this[int idx]
		{
			get
			{
				if(idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}

				return this[(uint)idx];
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				// Out-of-range positions, including every position on an empty table, log and
				// return null.
				if( idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				if(_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, this.tableDataPtr);
				}

				return _rows[idx];
			}
		}

		public override string FileName
		{
			get { return "DungeonAnnouncementTable"; }
		}

		/// <summary>
		/// Drops cached rows before the base clear, since they hold handles into the old data.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		public class RowData
		{
			private uint _rowNum = 0;
			private int? AnnouncementIdPointer;
			private string TextIdPointer;
			private int? ArgsPointer;
			
			private TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				this._rowNum = rowNum;
				this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int AnnouncementId
			{
   				get
   				{
   					// Logs when this row's number is not below the shared table's Size, but still
   					// reads the column.
   					if(!(DungeonAnnouncementTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("AnnouncementId out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(AnnouncementIdPointer == null) AnnouncementIdPointer = RowDataPtr.GetValueInt(0);
					return AnnouncementIdPointer.Value;
				}
			}
			
			public string TextId
			{
   				get
   				{
   					if(!(DungeonAnnouncementTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("TextId out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(TextIdPointer == null)
   					{
			            // Column 1 holds a uint string-pool index, resolved here to the text.
			            uint idx = RowDataPtr.GetValueUInt(1);
        				TextIdPointer = StringPoolManager.singleton.GetString(idx);
   					}
					return TextIdPointer;
				}
			}
			
			public int Args
			{
   				get
   				{
   					if(!(DungeonAnnouncementTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Args out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(ArgsPointer == null) ArgsPointer = RowDataPtr.GetValueInt(2);
					return ArgsPointer.Value;
				}
			}
			
			
		}
		
		private static readonly DungeonAnnouncementTable _singleton = new DungeonAnnouncementTable();		
	}
}
