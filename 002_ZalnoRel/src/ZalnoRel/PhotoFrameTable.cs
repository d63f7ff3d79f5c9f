/*
 * Exposes a natively loaded table through one shared instance, with RowData objects built lazily
 * and lookup by the integer in column 0. The first GetByID call scans every row once to map that
 * integer to a row position. Later calls use the map, then the position indexer, which creates and
 * caches the row object. Column getters read their native value on first use and keep it.
 */
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;
using plugin;

namespace ZalnoRel
{
	public class PhotoFrameTable : IMCppTable
	{
		public static PhotoFrameTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		/// <summary>
		/// Makes one empty slot per row. The file is read only outside game-running mode and only
		/// if it is not loaded yet, so Size is valid here.
		/// </summary>
		void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded) MCppTableLoader.singleton.ReadFile(FileName, true);
			uint size = Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
				// A negative index is logged and returns null instead of wrapping around when cast
				// to uint.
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
				// The bound check runs before the cache is created. With Size 3, index 3 logs and
				// returns null.
				if (idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (_rows == null)
				{
					InitRows();
				}
				// Only the requested slot is built, and the same RowData is returned for that
				// index afterwards.
				if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "PhotoFrameTable";
			}
		}

		static readonly PhotoFrameTable _singleton = new PhotoFrameTable();
		private RowData[] _rows = null;

		/// <summary>
		/// The managed row cache and _dictID2Pos are both dropped here, so after the table is
		/// reloaded neither points at old positions.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			_dictID2Pos = null;
			base.OnClear();
		}

		 public RowData GetByID(int key)
		 {
			 // An empty table returns null without building the ID map.
			 if (Size == 0)
			 {
				 return null;
			 }
			 return DictSearchByID(key);
		 }
		 /// <summary>
		 /// On the first lookup, column 0 of every row is read into the map. For example, rows
		 /// holding 101, 102 and 205 give 101→0, 102→1 and 205→2, so key 205 resolves to row 2.
		 /// Dictionary.Add throws if two rows share an ID. A key that is not in the map returns
		 /// null.
		 /// </summary>
		 private RowData DictSearchByID(int key) 
		 {
			 if (_dictID2Pos == null) 
			 {
				_dictID2Pos = new Dictionary<int, uint>();
				for (uint i = 0, icnt = this.Size; i < icnt; ++i) 
				{
					var value = TableDataProxy.GetRow(tableDataPtr, i);
					int index = RowDataProxy.GetValueInt(value, 0);
					_dictID2Pos.Add(index, i);
				}
			 }
			 uint pos;
			 if (_dictID2Pos.TryGetValue(key, out pos)) 
			 {
				 return this[pos];
			 }
			 return null;
		 }
		/// <summary>
		/// Null until the first DictSearchByID call builds it.
		/// </summary>
		private Dictionary<int, uint> _dictID2Pos;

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
			
			// 图片ID
			int? IDPointer = null;
			public int ID
			{
				get
				{
					// The range check only logs; the column is still read.
					if(!(PhotoFrameTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
					}
					if (IDPointer == null) 
						IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IDPointer;
				}
			}

			// 图片名称
			string NamePointer = null;
			public string Name
			{
				get
				{
					if(!(PhotoFrameTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
					}

					// Column 1 holds a uint id into the string pool, not text. The resolved string
					// is cached after the first lookup.
					if (NamePointer == null)
					{
						uint name_id = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(name_id);
					}
					return NamePointer;
				}
			}

			// 排序ID
			int? SortIDPointer = null;
			public int SortID
			{
				get
				{
					if(!(PhotoFrameTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
					}
					if (SortIDPointer == null) 
						SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return (int)SortIDPointer;
				}
			}

			// 图集名称
			string AtlasPointer = null;
			public string Atlas
			{
				get
				{
					if(!(PhotoFrameTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
					}
					// Column 3 is stored as text and read directly, without the string pool.
					if (AtlasPointer == null) 
						AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					return AtlasPointer;
				}
			}

			string PhotoPointer = null;
			public string Photo
			{
				get
				{
					if(!(PhotoFrameTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Photo out of index, rowNum={0}", _rowNum);
					}
					if (PhotoPointer == null) 
						PhotoPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					return PhotoPointer;
				}
			}

			// 描述
			string DescriptionPointer = null;
			public string Description
			{
				get
				{
					if(!(PhotoFrameTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Description out of index, rowNum={0}", _rowNum);
					}

					if (DescriptionPointer == null)
					{
						uint description_id = RowDataProxy.GetValueUInt(RowDataPtr, 5);
						DescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(description_id);
					}
					return DescriptionPointer;
				}
			}

			// 自动使用
			int? AutoUsePointer = null;
			public int AutoUse
			{
				get
				{
					if(!(PhotoFrameTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("AutoUse out of index, rowNum={0}", _rowNum);
					}
					if (AutoUsePointer == null) 
						AutoUsePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					return (int)AutoUsePointer;
				}
			}

			// 默认是否
			int? DefaultPointer = null;
			public int Default
			{
				get
				{
					if(!(PhotoFrameTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("Default out of index, rowNum={0}", _rowNum);
					}
					if (DefaultPointer == null) 
						DefaultPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					return (int)DefaultPointer;
				}
			}

			// 相框底部图
			string FrameBotPointer = null;
			public string FrameBot
			{
				get
				{
					if(!(PhotoFrameTable.singleton.Size > _rowNum))
					{
						MDebug.singleton.AddErrorLogF("FrameBot out of index, rowNum={0}", _rowNum);
					}
					if (FrameBotPointer == null) 
						FrameBotPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
					return FrameBotPointer;
				}
			}
		}
	}
}

//===========EOF: DO NOT MANUALLY MODIFY===========
