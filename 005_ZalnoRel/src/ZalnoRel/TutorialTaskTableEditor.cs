/*
 * Exposes the "TutorialTaskTable" native table as a singleton; each row ties a task ID and a task
 * status to a tutorial ID. Lookups by task ID go through the native integer row search and then
 * the int indexer, which builds and caches one RowData per position on demand. OnClear forgets all
 * cached wrappers, so the next access reads the table afresh.
 */
namespace ZalnoRel
{
	public class TutorialTaskTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// 任务ID
			/// </summary>
			int? TaskIDPointer;
			public int TaskID
			{
				get
				{
					// Because the backing field is nullable, a stored 0 is cached like any other
					// value, and the column is read from the native row at most once per wrapper.
					if (TaskIDPointer == null)
						TaskIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return TaskIDPointer.Value;
				}
			}
			
			/// <summary>
			/// 任务状态
			/// </summary>
			int? TaskStatusPointer;
			public int TaskStatus
			{
				get
				{
					if (TaskStatusPointer == null)
						TaskStatusPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return TaskStatusPointer.Value;
				}
			}
			
			/// <summary>
			/// 所属引导
			/// </summary>
			int? TutorialIDPointer;
			public int TutorialID
			{
				get
				{
					if (TutorialIDPointer == null)
						TutorialIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					return TutorialIDPointer.Value;
				}
			}
		}
		
		private static readonly TutorialTaskTableEditor _singleton = new TutorialTaskTableEditor();
		public static TutorialTaskTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private RowData[] _rows;
		
		private void InitRows()
		{
			if (_rows != null) return;
			
			uint size = this.Size;
			_rows = new RowData[size];
		}
		
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		
		public RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
					if (_rows == null) InitRows();
					
					
					if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
						return _rows[idx];
				}
				
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				return null;
			}
		}
		
		public override string FileName
		{
			get
			{
				return "TutorialTaskTable";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;

			base.OnClear();
		}
		
		
		/// <summary>
		/// GetRowIDByINT yields a row position, not a task ID; a negative result is treated as not
		/// found and returns null without logging, while a valid one is resolved through the int
		/// indexer.
		/// </summary>
		public RowData GetByTaskID(int key)
		{
			if (Size == 0) return null;
			int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (rowid >= 0)
				return this[rowid];
			return null;
		}
	}
}
