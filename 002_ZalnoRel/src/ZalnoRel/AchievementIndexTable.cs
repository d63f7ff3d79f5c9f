/*
 * Gives read access to a table of achievement entries held in native table data. Callers go
 * through the shared singleton and look a row up by key with GetByIndex or by position with the
 * indexers. Either way they get a RowData whose properties read one column each on first use and
 * then keep that value. RowData objects are created on demand in an array sized from Size, and
 * that array lives until OnClear drops it.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	// DesignerDesc: 成就索引表
	public class AchievementIndexTable : IMCppTable
	{
		public static AchievementIndexTable singleton {
			get {
				return _singleton;
			}
		}

		/// <summary>
		/// Allocates the row cache once, with one slot per row from Size. Outside game-running mode
		/// it first reads the table file if it is not loaded yet. Calling it again while the cache
		/// exists does nothing.
		/// </summary>
		void InitRows()
		{
			if (_rows != null)
			{
				return ;
			}
			if (MGameContext.singleton.IsGameRunningMode == false && IsLoaded == false)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}
			uint len = this.Size;
			_rows = new RowData[len];
		}

		public AchievementIndexTable.RowData this[int idx]
		{
			get
			{
				// A negative position is logged and gives null, because the cast below would
				// otherwise turn -1 into 4294967295.
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF ("{0} get idx[{1}] < 0", FileName, idx.ToString());
					return null;
				}

				return this[(uint)idx];
			}
		}

		public AchievementIndexTable.RowData this[uint idx]
		{
			get
			{
				// Positions at or past Size are logged and give null; with Size 3, index 3 stops
				// here. Size is read before InitRows gets a chance to load the file.
				if (idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF ("{0} get idx[{1}] >= size[{2}]", FileName, idx.ToString(), this.Size.ToString());
					return null;
				}

				if (_rows == null)
				{
					InitRows();
				}

				// Each row is built at most once per cache, and later calls return the same
				// RowData.
				if (this._rows[idx] == null)
				{
					this._rows[idx] = new RowData(idx, tableDataPtr);
				}

				return this._rows[idx];
			}
		}

		public override string FileName
		{
			get { return "AchievementIndexTable"; }
		}

		public override void OnClear()
		{
			// Dropping the cache makes the next indexer call rebuild it. RowData objects already
			// handed out keep the values they cached.
			_rows = null;
			base.OnClear();
		}

		AchievementIndexTable.RowData[] _rows = null;

		public AchievementIndexTable.RowData GetByIndex(uint key)
		{
			// An empty table returns null before any key lookup.
			if (this.Size == 0)
			{
				return null;
			}
			// Maps the key to a row position, and a negative result means no row has that key.
			int row = TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
			if (row < 0)
			{
				return null;
			}
			return this[row];
		}

		private static readonly AchievementIndexTable _singleton = new AchievementIndexTable();

		/// <summary>
		/// Holds one row handle. Each property reads its fixed column index once and stores the
		/// result in the field beside it.
		/// </summary>
		public class RowData
		{
			private TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
		

			// desc: Index
			// required: true
			// refValueType: 
			private uint? IndexPointer = null;
			public uint Index
			{
				get
				{
					// The range check uses the shared singleton's Size and only logs, so the read
					// below still runs.
					if (_rowNum >= AchievementIndexTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Index out of index, rowNum={0}", _rowNum);
					}
					if(IndexPointer==null) IndexPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
					return (uint)IndexPointer;
				}
			}
			
			

			// desc: 名称
			// required: true
			// refValueType: DefaultSttId
			private string NamePointer = null;
			public string Name
			{
				get
				{
					if (_rowNum >= AchievementIndexTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
					}
					if(NamePointer==null)
					{	
						// Column 1 holds a numeric id that the string pool turns into text.
						uint strPtr = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = StringPoolManager.singleton.GetString(strPtr);;
					}
					return (string)NamePointer;
				}	
			}
			
			

			// desc: 成就分类(1 角色升级 2 怪物图鉴 3 装备图鉴 4 道具图鉴 5 成就称号 6 等级补偿 7 系统）
			// required: true
			// refValueType: 
			private uint? TypePointer = null;
			public uint Type
			{
				get
				{
					if (_rowNum >= AchievementIndexTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
					}
					if(TypePointer==null) TypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 2);
					return (uint)TypePointer;
				}
			}
			
			

			// desc: 成就切图集
			// required: true
			// refValueType: 
			private string AtlasPointer = null;
			public string Atlas
			{
				get
				{
					if (_rowNum >= AchievementIndexTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
					}
					// A null string result is not cached, so the lookup repeats on the next call.
					if(AtlasPointer==null) AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					return (string)AtlasPointer;
				}	
			}
			
			

			// desc: 图标
			// required: true
			// refValueType: 
			private string IconPointer = null;
			public string Icon
			{
				get
				{
					if (_rowNum >= AchievementIndexTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
					}
					if(IconPointer==null) IconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					return (string)IconPointer;
				}	
			}
			
		}
	}
}
