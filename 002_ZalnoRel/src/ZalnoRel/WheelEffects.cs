/*
 * Exposes the native "WheelEffects" table as a singleton with lazily built RowData rows, each
 * holding an effect id, an int array of conditions and a path string. Access follows the same path
 * as the other wheel tables: GetByEffectlId or an indexer, then row allocation on demand and
 * caching per column.
 */
using MoonCommonLib;

namespace ZalnoRel
{


public class WheelEffects : IMCppTable
{
	//表格行数据

	public class RowData
	{
		private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
		//行号
		private uint _rowNum = 0u;
		//特效Id
		private int? EffectlIdPointer = null;
		//匹配条件
		private int[] conditionsPointer = null;
		//特效ab的path
		private string EffectPathPointer = null;

		public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
		{
			_rowNum = rowNum;
			RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

		//特效Id
		public int EffectlId
		{
			get
			{
				if (WheelEffects.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("EffectlId out of index, rowNum={0}", _rowNum);
				}
				if(EffectlIdPointer == null) EffectlIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
				return (int)EffectlIdPointer;
			}
		}
		//匹配条件
		public int[] conditions
		{
			get
			{
				if (WheelEffects.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("conditions out of index, rowNum={0}", _rowNum);
				}
				// The native int vector in column 1 is wrapped and converted to a managed array
				// once; later calls return that same array instance, so a caller that modifies it
				// changes what every other reader of this row sees.
				if(conditionsPointer == null) conditionsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1u)));
				return conditionsPointer;
			}
		}
		//特效ab的path
		public string EffectPath
		{
			get
			{
				if (WheelEffects.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("EffectPath out of index, rowNum={0}", _rowNum);
				}
				// Column 2 holds the path string, which is cached after the first read.
				if(EffectPathPointer == null) EffectPathPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2u);
				return EffectPathPointer;
			}
		}
	}

	private static readonly WheelEffects _singleton = new WheelEffects();
	public static WheelEffects singleton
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

		// Loads the table on demand when not in game-running mode and not yet loaded, before Size
		// decides the array length.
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
				// Rows are created only for indices that are actually requested, and are then
				// reused.
				_rows[idx] = new RowData(idx, tableDataPtr);
			}
			return _rows[idx];
		}
	}

	public override string FileName
	{
		get
		{
			return "WheelEffects";
		}
	}

	public override void OnClear()
	{
		// Dropping the cache forces fresh RowData objects to be built after a clear.
		_rows = null;
		base.OnClear();
	}

	//表格主键特效Id
	public RowData GetByEffectlId(int key)
	{
		if (Size == 0u) return null;
		// A negative row index from the native lookup means no row has this key, and null is
		// returned.
		int rowIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);

		if (rowIndex >= 0)
		{
			return this[rowIndex];
		}
		return null;
	}
}
}
