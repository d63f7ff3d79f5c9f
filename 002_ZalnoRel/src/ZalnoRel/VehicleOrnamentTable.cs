/*
 * Gives row access to a table of ornaments keyed by an int ID, building each row object only when
 * first asked for and caching it in an array sized from Size. GetByOrnamentID turns a key into a
 * row position. The int indexer rejects negatives and forwards to the uint indexer, which checks
 * the bound, allocates the cache and creates the row. Each RowData reads its columns from a row
 * handle on first use and stores the result, and OnClear discards the cache.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class VehicleOrnamentTable : IMCppTable
{
  public static VehicleOrnamentTable singleton
	{
		get
		{
			return _singleton;
		}
	}
  private RowData[] _rows = null;
  private void InitRows()
  {
    // Returns at once when the cache exists. Otherwise, when not in game-running mode and not
    // loaded, it loads the table file before reading Size.
    if (_rows != null) { return; }

    if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
    {
      MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
    }

    uint rowCount = Size;
    _rows = new RowData[rowCount];
  }

  //行接口
  public RowData this[int idx]
  {
    get
    {
      if (idx < 0)
      {
        MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", new object[] { FileName, idx });
        return null;
      }
      // The cast keeps the value because idx is non-negative here, so 3 becomes 3u.
      return this[(uint)idx];
    }
  }
  public RowData this[uint idx]
  {
    get
    {
      // The bound is checked first, so an index at or past Size logs and returns null without
      // allocating the cache.
      if (idx >= Size)
      {
        MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", new object[] { FileName, idx, Size });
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
      return "VehicleOrnamentTable";
    }
  }

  public override void OnClear()
  {
    // Drops the cached rows before the base clear. RowData objects already handed out keep their
    // own cached values.
    _rows = null;
    base.OnClear();
  }

  public RowData GetByOrnamentID(int key)
			{
				if(Size == 0) return null;
				int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
				if (idx < 0)
				{
					return null;
				}
  		return this[idx];
  	}
        //单例
  private static readonly VehicleOrnamentTable _singleton = new VehicleOrnamentTable();

  public class RowData
  {
				TableDataRowValue RowDataPtr { get; set; }
				uint _rowNum = 0;				

				int? OrnamentIDPointer = null;
				string ModelPointer = null;
				/// <summary>
				/// Null in these reference-type fields means the column has not been read yet.
				/// </summary>
				MSeqList<int> ItemCostPointer = null;
				MSeq<int> MoneyCostPointer = null;
				string NamePointer = null;

    public RowData(uint rowNum, TableData tableDataPtr)
    {
					_rowNum = rowNum;
    			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
    }

    public int OrnamentID
    {
      get
      {
        if (VehicleOrnamentTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("OrnamentID out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!OrnamentIDPointer.HasValue) OrnamentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
        return OrnamentIDPointer.Value;
      }
    }

    public string Model
    {
      get
      {
        if (VehicleOrnamentTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Model out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (ModelPointer == null) ModelPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
        return ModelPointer;
      }
    }

    public MSeqList<int> ItemCost
    {
      get
      {
        if (VehicleOrnamentTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("ItemCost out of index, rowNum={0}", new object[] { _rowNum });
        }
        // Column 2 holds a list of int sequences, which is wrapped and then converted to an
        // MSeqList. Column 3 below holds a single sequence.
        if (ItemCostPointer == null) ItemCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
        return ItemCostPointer;
      }
    }

    public MSeq<int> MoneyCost
    {
      get
      {
        if (VehicleOrnamentTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("MoneyCost out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (MoneyCostPointer == null) MoneyCostPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
        return MoneyCostPointer;
      }
    }

    public string Name
    {
      get
      {
        if (VehicleOrnamentTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (NamePointer == null)
        {
          // Column 4 stores a numeric id, not text, and the display string is looked up in the
          // string pool.
          uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 4);
          NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
        }
        return NamePointer;
      }
    }
  }
}
}
