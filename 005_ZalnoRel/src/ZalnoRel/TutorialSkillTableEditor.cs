/*
 * Exposes the "TutorialSkillTable" native table as a singleton whose rows pair a buff ID in column
 * 0 with a tutorial ID in column 1. GetByBuffID finds a row position through the native integer
 * lookup, then returns the lazily created RowData for that position. OnClear drops the cached
 * wrappers.
 */
namespace ZalnoRel
{
	public class TutorialSkillTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// BuffID
			/// </summary>
			int? BuffIDPointer;
			public int BuffID
			{
				get
				{
					if (BuffIDPointer == null)
						BuffIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return BuffIDPointer.Value;
				}
			}
			
			/// <summary>
			/// 所属引导ID
			/// </summary>
			int? TutorialIDPointer;
			public int TutorialID
			{
				get
				{
					if (TutorialIDPointer == null)
						TutorialIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return TutorialIDPointer.Value;
				}
			}
		}
		
		private static readonly TutorialSkillTableEditor _singleton = new TutorialSkillTableEditor();
		public static TutorialSkillTableEditor singleton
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
		
		/// <summary>
		/// The wrapper array is sized from Size on first use, but wrappers are built per slot:
		/// asking for position 2 in a 3-row table fills slot 2 only, leaving slots 0 and 1 null
		/// until they are requested.
		/// </summary>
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
				return "TutorialSkillTable";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;

			base.OnClear();
		}
		
		
		/// <summary>
		/// Returns null both for an empty table and for a negative position from GetRowIDByINT; a
		/// valid position goes through the int indexer's bounds check.
		/// </summary>
		public RowData GetByBuffID(int key)
		{
			if (Size == 0) return null;
			int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (rowid >= 0)
				return this[rowid];
			return null;
		}
	}
}
