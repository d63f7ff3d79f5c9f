/*
 * Exposes the rows of the WorldEventTable data file through a singleton indexer, building each
 * RowData on first use and caching it until OnClear. Each row property reads one column from the
 * row handle on first access and keeps the result in a private field. GetByID maps a uint key to a
 * row index through TableDataProxy and then returns the row through the same indexer, so a key
 * lookup also fills the cache.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class WorldEventTable:IMCppTable
	{
		private static readonly WorldEventTable _singleton = new WorldEventTable();

		public class RowData
		{
			private TableDataRowValue RowDataPtr{get;set;}
			private uint _rowNum = 0;

			 /// <summary>
			 /// Value columns use Nullable caches and reference columns use null, so each column is
			 /// read only once per RowData.
			 /// </summary>
			 private Nullable<UInt32> IDPointer = null;
			 private Nullable<Int32> EventLevelPointer = null;
			 private MSeqList<UInt32> TriggerTypePointer = null;
			 private Nullable<UInt32> LinkTaskIDPointer = null;
			 private Nullable<UInt32> EventBaseAwardPointer = null;
			 private Nullable<UInt32> EventAdditionalAwardPointer = null;
			 private String WorldAtlasPointer = null;
			 private String WorldIconPointer = null;
			 private String RecommendLevelPointer = null;
			 private String WorldDesPointer = null;
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
				/// <summary>
				///唯一Id
				/// </summary>
				public UInt32 ID
			{
				get
				{
					// Logs when the row number is at or past Size but still reads the column.
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
					}
					// Column 0 is read as unsigned, unlike the int ids of WheelSkillTable.
					if(!IDPointer.HasValue) IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
				}
				/// <summary>
				///资料等级
				/// </summary>
				public Int32 EventLevel
			{
				get
				{
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("EventLevel out of index, rowNum={0}", _rowNum);
					}
					if(!EventLevelPointer.HasValue) EventLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return EventLevelPointer.Value;
				}
				}
				/// <summary>
				///触发途径
				/// </summary>
				public MSeqList<UInt32> TriggerType
			{
				get
				{
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("TriggerType out of index, rowNum={0}", _rowNum);
					}
					// Column 2 is a sequence of uint sequences, converted into an MSeqList once;
					// every later caller gets that same cached list.
					if(TriggerTypePointer == null) TriggerTypePointer = Ptr2Value.SequenceVectorToMSeqList(new UIntSequenceVector(RowDataProxy.GetValueUIntSequenceVector(RowDataPtr, 2)));
					return TriggerTypePointer;
				}
				}
				/// <summary>
				///关联任务Id
				/// </summary>
				public UInt32 LinkTaskID
			{
				get
				{
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("LinkTaskID out of index, rowNum={0}", _rowNum);
					}
					if(!LinkTaskIDPointer.HasValue) LinkTaskIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
					return LinkTaskIDPointer.Value;
				}
				}
				/// <summary>
				///基础奖励
				/// </summary>
				public UInt32 EventBaseAward
			{
				get
				{
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("EventBaseAward out of index, rowNum={0}", _rowNum);
					}
					if(!EventBaseAwardPointer.HasValue) EventBaseAwardPointer = RowDataProxy.GetValueUInt(RowDataPtr, 4);
					return EventBaseAwardPointer.Value;
				}
				}
				/// <summary>
				///额外奖励
				/// </summary>
				public UInt32 EventAdditionalAward
			{
				get
				{
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("EventAdditionalAward out of index, rowNum={0}", _rowNum);
					}
					if(!EventAdditionalAwardPointer.HasValue) EventAdditionalAwardPointer = RowDataProxy.GetValueUInt(RowDataPtr, 5);
					return EventAdditionalAwardPointer.Value;
				}
				}
				/// <summary>
				///图集路径
				/// </summary>
				public String WorldAtlas
			{
				get
				{
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("WorldAtlas out of index, rowNum={0}", _rowNum);
					}
					// Columns 6 to 8 are stored as plain strings and read directly, not through
					// the string pool.
					if(WorldAtlasPointer == null) WorldAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
					return WorldAtlasPointer;
				}
				}
				/// <summary>
				///图标路径
				/// </summary>
				public String WorldIcon
			{
				get
				{
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("WorldIcon out of index, rowNum={0}", _rowNum);
					}
					if(WorldIconPointer == null) WorldIconPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
					return WorldIconPointer;
				}
				}
				/// <summary>
				///推荐等级
				/// </summary>
				public String RecommendLevel
			{
				get
				{
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("RecommendLevel out of index, rowNum={0}", _rowNum);
					}
					if(RecommendLevelPointer == null) RecommendLevelPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
					return RecommendLevelPointer;
				}
				}
				/// <summary>
				///描述
				/// </summary>
				public String WorldDes
			{
				get
				{
					if(WorldEventTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("WorldDes out of index, rowNum={0}", _rowNum);
					}
					if(WorldDesPointer == null)
					{
						// Column 9 holds a string id resolved through StringPoolManager. A null
						// result leaves the cache empty, so the lookup is retried.
						UInt32 stringId = RowDataProxy.GetValueUInt(RowDataPtr, 9);
						WorldDesPointer = StringPoolManager.singleton.GetString(stringId);
					}
					return WorldDesPointer;
				}
				}
			}
		public WorldEventTable()
		{
		}
		public static WorldEventTable singleton
		{
			get
			{
				return _singleton;
			}
		}
		private void InitRows()
		{
			if (null != _rows)
				return;
			// In game-running mode the file is not loaded here; otherwise an unloaded table is
			// read before Size is taken.
			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}


			//init all rows
			var size = Size;
			_rows = new RowData[size];
		}
		private RowData[] _rows = null;
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				// Non-negative values pass to the uint indexer, which does the bounds check and
				// lazy creation.
				return this[(uint)idx];
			}
		}

		public RowData this[uint idx]
		{
			get
			{	
				// Checks against Size before InitRows, so an index at or past Size returns null
				// with an error log.
				if (idx >= Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (null == _rows)
				{
					InitRows();
				}
				if (null == _rows[idx])
				{
					// Each slot is filled once and then shared by all callers until OnClear.
					_rows[idx] = new RowData(idx,tableDataPtr);
				}

				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "WorldEventTable";
			}
		}
	
		public override void OnClear()
		{
			// Clears the array and its cached rows before calling the base OnClear.
			_rows = null;
			base.OnClear();
		}
		
		public RowData GetByID(UInt32 key)
		{
			// With no rows, returns null without consulting the key index.
			if (Size == 0)
			{
				return null;
			}
			int idx = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
			// A negative index from GetRowIDByUINT gives null; an index that is found goes through
			// the int indexer.
			return idx >= 0 ? this[idx] : null;
		}
	
 }			
}
