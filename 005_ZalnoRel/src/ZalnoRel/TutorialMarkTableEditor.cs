/*
 * Exposes the "TutorialMarkTable" native table as a singleton whose rows hold an integer ID and a
 * string tag. GetByID resolves an ID through the native integer lookup and returns the cached
 * RowData at that position, creating it on first access. OnClear discards the cached wrappers, so
 * later reads start over.
 */
namespace ZalnoRel
{
	public class TutorialMarkTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// 客户端自增ID
			/// </summary>
			int? IDPointer;
			public int ID
			{
				get
				{
					if (IDPointer == null)
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}
			
			/// <summary>
			/// 客户端标签tag
			/// </summary>
			string IndexPointer;
			public string Index
			{
				get
				{
					// The tag is cached once read; a null result is not stored, so in that case
					// the column is read from the table again on the next call.
					if (IndexPointer == null)
						IndexPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
					return IndexPointer;
				}
			}
		}
		
		private static readonly TutorialMarkTableEditor _singleton = new TutorialMarkTableEditor();
		public static TutorialMarkTableEditor singleton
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
				return "TutorialMarkTable";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;

			base.OnClear();
		}
		
		
		/// <summary>
		/// A Size of 0 short-circuits to null; otherwise a negative position from GetRowIDByINT
		/// means no match and also yields null.
		/// </summary>
		public RowData GetByID(int key)
		{
			if (Size == 0) return null;
			int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (rowid >= 0)
				return this[rowid];
			return null;
		}
	}
}
