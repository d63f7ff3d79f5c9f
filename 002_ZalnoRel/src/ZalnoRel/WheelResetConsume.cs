/*
 * Exposes the native "WheelResetConsume" table as a singleton with lazily created rows, each
 * holding a wheel id and an item-cost sequence list. GetByWheelId maps a key to a row index
 * through the native table and then uses the indexer, which allocates the row array and RowData
 * objects on demand; OnClear drops that cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{


public class WheelResetConsume : IMCppTable
{
	//表格行数据

	public class RowData
	{
		private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
		//行号
		private uint _rowNum = 0u;
		//id
		private int? WheelIdPointer = null;
		//ItemCost
		private MSeqList<int> ItemCostPointer = null;

		public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
		{
			_rowNum = rowNum;
			RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

		//id
		public int WheelId
		{
			get
			{
				if (WheelResetConsume.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("WheelId out of index, rowNum={0}", _rowNum);
				}
				if(WheelIdPointer == null) WheelIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
				return (int)WheelIdPointer;
			}
		}
		//ItemCost
		public MSeqList<int> ItemCost
		{
			get
			{
				if (WheelResetConsume.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("ItemCost out of index, rowNum={0}", _rowNum);
				}
				// Column 1 is a native int sequence vector, wrapped and converted to an MSeqList
				// once; the same list object is returned on later calls, so changes made by one
				// caller are visible to every reader of this row.
				if(ItemCostPointer == null) ItemCostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1u)));
				return ItemCostPointer;
			}
		}
	}

	private static readonly WheelResetConsume _singleton = new WheelResetConsume();
	public static WheelResetConsume singleton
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

		// Same on-demand load as the other wheel tables, run only outside game-running mode when
		// the table is not loaded.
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
				_rows[idx] = new RowData(idx, tableDataPtr);
			}
			return _rows[idx];
		}
	}

	public override string FileName
	{
		get
		{
			return "WheelResetConsume";
		}
	}

	public override void OnClear()
	{
		_rows = null;
		base.OnClear();
	}

	//表格主键wheelId
	public RowData GetByWheelId(int key)
	{
		// An empty table yields null, and so does a negative index from the native lookup; a found
		// index is checked against Size again by the indexer.
		if (Size == 0u) return null;
		int rowIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);

		if (rowIndex >= 0)
		{
			return this[rowIndex];
		}
		return null;
	}
}
}
