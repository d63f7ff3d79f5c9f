/*
 * Gives typed access to a natively loaded table through one shared instance, with rows looked up
 * by group name. GetByGroupName asks the native side for a row position by string key and passes
 * it to the indexer. The indexer checks bounds, creates the row cache on first use and builds each
 * RowData once. Column getters convert native strings and vectors to managed values on first read
 * and cache them.
 */
using MoonCommonLib;
using ROGameLibs;
using plugin;

namespace ZalnoRel
{
	public class PhotoWallGroupTable : IMCppTable
	{
		public static PhotoWallGroupTable singleton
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
			// The file is read only outside game-running mode and only if it is not loaded yet, so
			// that Size is valid before the array is sized.
			if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded) MCppTableLoader.singleton.ReadFile(FileName, true);
			uint size = Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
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
				// The bound check runs before InitRows, so an out-of-range index logs and returns
				// null without creating the cache.
				if (idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (_rows == null)
				{
					InitRows();
				}
				if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "PhotoWallGroupTable";
			}
		}

		static readonly PhotoWallGroupTable _singleton = new PhotoWallGroupTable();
		private RowData[] _rows = null;

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		 public RowData GetByGroupName(string key)
		 {
			 // An empty table returns null without a native lookup. A negative position is treated
			 // as no match.
			 if (Size == 0)
			 {
				 return null;
			 }
			 var temp_pos = 	TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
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
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			// 组名称
			string GroupNamePointer = null;
			public string GroupName
			{
				get
				{
					if(!(PhotoWallGroupTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("GroupName out of index, rowNum={0}", _rowNum);
					}
					if (GroupNamePointer == null) 
						GroupNamePointer = RowDataProxy.GetValueString(RowDataPtr, 0);
					return GroupNamePointer;
				}
			}

			// string数组
			string[] PhotoNamesPointer = null;
			public string[] PhotoNames
			{
				get
				{
					if(!(PhotoWallGroupTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("PhotoNames out of index, rowNum={0}", _rowNum);
					}
					// Column 1 is a native string vector. It is copied into a managed array once
					// and reused on later reads.
					if (PhotoNamesPointer == null) 
						PhotoNamesPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 1)));
					return PhotoNamesPointer;
				}
			}

			// string数组
			string[] PhotoDescPointer = null;
			public string[] PhotoDesc
			{
				get
				{
					if(!(PhotoWallGroupTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("PhotoDesc out of index, rowNum={0}", _rowNum);
					}

					// Column 2 holds string-pool ids, and each id is resolved in order, so
					// PhotoDesc[i] comes from the i-th id. An empty id vector gives an empty
					// array, which is still cached because it is not null.
					if (PhotoDescPointer == null)
					{
						uint[] photodesc_ids = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 2)));
						PhotoDescPointer = new string[photodesc_ids.Length];
						for (int i = 0; i < photodesc_ids.Length; ++i)
						{
							string tempstr = MSingleton<StringPoolManager>.singleton.GetString(photodesc_ids[i]);
							PhotoDescPointer[i] = tempstr;
						}
					}
					return PhotoDescPointer;
				}
			}
		}
	}
}

//===========EOF: DO NOT MANUALLY MODIFY===========
