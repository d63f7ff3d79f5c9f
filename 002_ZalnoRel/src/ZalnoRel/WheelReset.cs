/*
 * Wraps the native "WheelReset" table as a singleton whose rows are RowData objects with seven
 * integer columns, each read from the native row on first use and then cached. Unlike the other
 * wheel tables here, it has no key lookup method, so callers reach rows only by row index through
 * the int or uint indexer. The row array is allocated on the first indexed access and discarded by
 * OnClear, after which new lookups build new RowData objects.
 */
using MoonCommonLib;

namespace ZalnoRel
{


public class WheelReset : IMCppTable
{
	//表格行数据

	public class RowData
	{
		private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
		//行号
		private uint _rowNum = 0u;
		//Id
		private int? IdPointer = null;
		//对应广告表ID
		private int? WheelIdPointer = null;
		//等级
		private int? LevelPointer = null;
		//技能1，索引到物品表
		private int? SkillOnePointer = null;
		//技能2，索引到技能表
		private int? SkillTwoPointer = null;
		//贵族出生权重
		private int? BornWeightPointer = null;
		//贵族出生padUI 索引key 次数显示
		private int? BorntimesLimitPointer = null;

		public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
		{
			_rowNum = rowNum;
			// The row handle is fetched once from the table pointer passed in by the indexer.
			RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

		//Id
		public int Id
		{
			get
			{
				// Logs when the row number is not below the singleton's Size; the read below still
				// goes ahead.
				if (WheelReset.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
				}
				// Columns are read by position 0 to 6, a layout that differs from WheelAttrTable,
				// where BornWeight is column 7, so indices must not be copied between the two.
				if(IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
				return (int)IdPointer;
			}
		}
		//对应广告表ID
		public int WheelId
		{
			get
			{
				if (WheelReset.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("WheelId out of index, rowNum={0}", _rowNum);
				}
				if(WheelIdPointer == null) WheelIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1u);
				return (int)WheelIdPointer;
			}
		}
		//等级
		public int Level
		{
			get
			{
				if (WheelReset.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("Level out of index, rowNum={0}", _rowNum);
				}
				if(LevelPointer == null) LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2u);
				return (int)LevelPointer;
			}
		}
		//技能1，索引到物品表
		public int SkillOne
		{
			get
			{
				if (WheelReset.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("SkillOne out of index, rowNum={0}", _rowNum);
				}
				if(SkillOnePointer == null) SkillOnePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3u);
				return (int)SkillOnePointer;
			}
		}
		//技能2，索引到技能表
		public int SkillTwo
		{
			get
			{
				if (WheelReset.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("SkillTwo out of index, rowNum={0}", _rowNum);
				}
				if(SkillTwoPointer == null) SkillTwoPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4u);
				return (int)SkillTwoPointer;
			}
		}
		//贵族出生权重
		public int BornWeight
		{
			get
			{
				if (WheelReset.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("BornWeight out of index, rowNum={0}", _rowNum);
				}
				if(BornWeightPointer == null) BornWeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5u);
				return (int)BornWeightPointer;
			}
		}
		//贵族出生padUI 索引key 次数显示
		public int BorntimesLimit
		{
			get
			{
				if (WheelReset.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("BorntimesLimit out of index, rowNum={0}", _rowNum);
				}
				// Column 6 is the last column this RowData reads.
				if(BorntimesLimitPointer == null) BorntimesLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6u);
				return (int)BorntimesLimitPointer;
			}
		}
	}

	private static readonly WheelReset _singleton = new WheelReset();
	public static WheelReset singleton
	{
		get
		{
			return _singleton;
		}
	}

	private RowData[] _rows = null;
	private void InitRows()
	{
		if (_rows != null) return;

		// When not in game-running mode and not yet loaded, the file is read here so that Size
		// reflects the table before the array is allocated.
		if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
		{
			MCppTableLoader.singleton.ReadFile(FileName, true);
		}
		uint size = Size;
		_rows = new RowData[size];
	}

	//[]操作符        
	public RowData this[int idx]
	{
		get 
		{
			// A negative index logs and yields null; any other index is converted to uint, so 2
			// becomes 2u.
			if (idx < 0)
			{
				MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
			else
			{
				return this[(uint)idx];
			}
		}
	}
	public RowData this[uint idx]
	{
		get
		{
			// Indices at or past Size, for example 7 in a seven-row table, log and return null
			// before any allocation happens.
			if (idx >= Size)
			{
				MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				return null;
			}            
			if (_rows == null)
			{
				InitRows();
			}
			if (_rows[idx] == null)
			{
				// The created row is stored so that later lookups share its cached columns.
				_rows[idx] = new RowData(idx, tableDataPtr);
			}
			return _rows[idx];
		}
	}

	public override string FileName
	{
		get
		{
			return "WheelReset";
		}
	}

	public override void OnClear()
	{
		// Instances already returned to callers keep their cached column values; only new lookups
		// see rebuilt rows.
		_rows = null;
		base.OnClear();
	}
}
}
