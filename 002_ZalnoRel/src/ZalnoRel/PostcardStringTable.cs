/*
 * Gives typed access to a natively loaded table through one shared instance, with rows looked up
 * by chapter number. GetByChapter asks the native side for a row position by integer key and
 * passes it to the indexer. The indexer checks bounds, creates the row cache on first use and
 * builds each RowData once. Column getters read from the native row on first access and cache the
 * result.
 */
using MoonCommonLib;
using ROGameLibs;
using plugin;

namespace ZalnoRel
{
	public class PostcardStringTable : IMCppTable
	{
		public static PostcardStringTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			// The file is read only outside game-running mode and only if it is not loaded yet.
			// That way Size reflects the table before one slot per row is allocated.
			if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded) MCppTableLoader.singleton.ReadFile(FileName, true);
			uint size = Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
				// A negative index is logged and returns null, instead of wrapping to a huge uint.
				if (idx < 0)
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
				if (idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (_rows == null)
				{
					InitRows();
				}
				// Only the requested slot is built, so rows that are never read never create a
				// RowData.
				if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "PostcardStringTable";
			}
		}

		static readonly PostcardStringTable _singleton = new PostcardStringTable();
		private RowData[] _rows = null;

		public override void OnClear()
		{
			// The next indexer call rebuilds the cache at the current Size.
			_rows = null;
			base.OnClear();
		}

		 public RowData GetByChapter(int key)
		 {
			 // An empty table returns null before any native lookup. A negative position is
			 // treated as no match.
			 if (Size == 0)
			 {
				 return null;
			 }
			 var temp_pos = 	TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			 if (temp_pos >= 0)
			 {
				 return this[temp_pos];
			 }
			 return null;
		 }

		public class RowData
		{
			TableDataRowValue RowDataPtr {get;set;}
			uint _rowNum = 0;
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				// The native row handle is taken once, and every column getter reads from it.
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			// 章节ID
			int? ChapterPointer = null;
			public int Chapter
			{
				get
				{
					// The range check only logs; the column is still read.
					if(!(PostcardStringTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Chapter out of index, rowNum={0}", _rowNum);
					}
					if (ChapterPointer == null) 
						ChapterPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)ChapterPointer;
				}
			}

			// 标题
			string NamePointer = null;
			public string Name
			{
				get
				{
					if(!(PostcardStringTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
					}

					// Column 1 holds a uint id into the string pool rather than text. The resolved
					// title is cached after the first read.
					if (NamePointer == null)
					{
						uint name_id = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(name_id);
					}
					return NamePointer;
				}
			}

			// 路径—atlas
			string AtlasPointer = null;
			public string Atlas
			{
				get
				{
					if(!(PostcardStringTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
					}
					// Columns 2 and 3 are stored as text and read directly.
					if (AtlasPointer == null) 
						AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					return AtlasPointer;
				}
			}

			// 路径—sprite
			string IconPointer = null;
			public string Icon
			{
				get
				{
					if(!(PostcardStringTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
					}
					if (IconPointer == null) 
						IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					return IconPointer;
				}
			}

			// 解锁等级
			int? UnlockLevelPointer = null;
			public int UnlockLevel
			{
				get
				{
					if(!(PostcardStringTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("UnlockLevel out of index, rowNum={0}", _rowNum);
					}
					if (UnlockLevelPointer == null) 
						UnlockLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return (int)UnlockLevelPointer;
				}
			}
		}
	}
}

//===========EOF: DO NOT MANUALLY MODIFY===========
