/*
 * Wraps the native "WheelAttrTable" data as a process-wide singleton whose rows are exposed as
 * RowData objects with typed, lazily read columns. Callers reach a row through the int or uint
 * indexer, or through GetById, which turns a key into a row index via the native table proxy and
 * then goes through the indexer. The row array is allocated on the first indexed access, and each
 * RowData is built only when its index is first requested, so both levels are filled on demand.
 * OnClear drops the array, so later lookups rebuild rows from the table data the base class holds
 * at that time.
 */
using MoonCommonLib;

namespace ZalnoRel
{


public class WheelAttrTable : IMCppTable
{
	//表格行数据

	public class RowData
	{
		/// <summary>
		/// Native handle for this row, fetched once in the constructor; every column getter reads
		/// through it.
		/// </summary>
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
		//转盘权重
		private int? WeightPointer = null;
		//寿命（真实时间，单位秒）
		private int? LifePointer = null;
		//贵族出生权重
		private int? BornWeightPointer = null;
		//贵族出生次数上限
		private int? BorntimesLimitPointer = null;
		//每日增加权重
		private int? ComposeWeightPointer = null;
		//每日增加次数
		private int? ComposetimesLimitPointer = null;

		public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
		{
			_rowNum = rowNum;
			// The row handle comes from the table pointer given at construction, so this RowData
			// stays tied to that table data even after OnClear drops the row cache.
			RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

		//Id
		public int Id
		{
			get
			{
				// Logs an error when this row number is not below the singleton's current Size;
				// the column read below runs in both cases.
				if (WheelAttrTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
				}
				// Column indices are positional, 0 through 10 across these getters, and must match
				// the column order of the loaded table; inserting a column means shifting every
				// later index.
				if(IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
				// The cast cannot fail here because the line above has just assigned a value if
				// the field was null.
				return (int)IdPointer;
			}
		}
		//对应广告表ID
		public int WheelId
		{
			get
			{
				if (WheelAttrTable.singleton.Size <= _rowNum)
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
				if (WheelAttrTable.singleton.Size <= _rowNum)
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
				if (WheelAttrTable.singleton.Size <= _rowNum)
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
				if (WheelAttrTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("SkillTwo out of index, rowNum={0}", _rowNum);
				}
				if(SkillTwoPointer == null) SkillTwoPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4u);
				return (int)SkillTwoPointer;
			}
		}
		//转盘权重
		public int Weight
		{
			get
			{
				if (WheelAttrTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
				}
				if(WeightPointer == null) WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5u);
				return (int)WeightPointer;
			}
		}
		//寿命（真实时间，单位秒）
		public int Life
		{
			get
			{
				if (WheelAttrTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("Life out of index, rowNum={0}", _rowNum);
				}
				if(LifePointer == null) LifePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6u);
				return (int)LifePointer;
			}
		}
		//贵族出生权重
		public int BornWeight
		{
			get
			{
				if (WheelAttrTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("BornWeight out of index, rowNum={0}", _rowNum);
				}
				// BornWeight is column 7 in this table, while the same-named property in
				// WheelReset reads column 5, so the two layouts are not interchangeable.
				if(BornWeightPointer == null) BornWeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7u);
				return (int)BornWeightPointer;
			}
		}
		//贵族出生次数上限
		public int BorntimesLimit
		{
			get
			{
				if (WheelAttrTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("BorntimesLimit out of index, rowNum={0}", _rowNum);
				}
				if(BorntimesLimitPointer == null) BorntimesLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8u);
				return (int)BorntimesLimitPointer;
			}
		}
		//每日增加权重
		public int ComposeWeight
		{
			get
			{
				if (WheelAttrTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("ComposeWeight out of index, rowNum={0}", _rowNum);
				}
				if(ComposeWeightPointer == null) ComposeWeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9u);
				return (int)ComposeWeightPointer;
			}
		}
		//每日增加次数
		public int ComposetimesLimit
		{
			get
			{
				if (WheelAttrTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("ComposetimesLimit out of index, rowNum={0}", _rowNum);
				}
				if(ComposetimesLimitPointer == null) ComposetimesLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10u);
				return (int)ComposetimesLimitPointer;
			}
		}
	}

	/// <summary>
	/// Created once when the type is initialized; every RowData getter checks its row number
	/// against this instance's Size.
	/// </summary>
	private static readonly WheelAttrTable _singleton = new WheelAttrTable();
	public static WheelAttrTable singleton
	{
		get
		{
			return _singleton;
		}
	}

	/// <summary>
	/// Sparse cache indexed by row number; entries stay null until that row is requested.
	/// </summary>
	private RowData[] _rows = null;
	private void InitRows()
	{
		if (_rows != null) return;

		// Outside game-running mode the table may not be loaded yet, so it is read here on demand
		// before Size is used to size the array.
		if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
		{
			MCppTableLoader.singleton.ReadFile(FileName, true);
		}
		uint size = Size;
		// Only the array is allocated here; RowData objects are created one at a time in the uint
		// indexer.
		_rows = new RowData[size];
	}

	//[]操作符        
	public RowData this[int idx]
	{
		get 
		{
			// Negative indices are rejected with a log and null, so this[-1] returns null while
			// this[3] forwards to this[3u].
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
			// The bounds check uses Size before InitRows runs; an index equal to Size, such as 5
			// in a five-row table, logs and returns null.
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
				// The new RowData is stored so that repeated lookups of the same index return the
				// same instance and reuse its cached columns.
				_rows[idx] = new RowData(idx, tableDataPtr);
			}
			return _rows[idx];
		}
	}

	public override string FileName
	{
		get
		{
			// This name is passed to the table loader in InitRows and appears in the indexer's
			// error logs.
			return "WheelAttrTable";
		}
	}

	public override void OnClear()
	{
		// Clearing the cache makes the next indexed access allocate a new array and build fresh
		// RowData objects; instances already handed out keep their cached values.
		_rows = null;
		base.OnClear();
	}

	//表格主键ID
	public RowData GetById(int key)
	{
		// An empty table returns null without calling the native lookup.
		if (Size == 0u) return null;
		int rowIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);

		// A negative row index from the lookup means no row has this key; a found index still goes
		// through the indexer, which checks it against Size again.
		if (rowIndex >= 0)
		{
			return this[rowIndex];
		}
		return null;
	}
}
}
