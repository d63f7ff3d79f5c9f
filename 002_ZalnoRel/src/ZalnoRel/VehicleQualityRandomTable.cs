/*
 * Gives cached row access to a table keyed by an int Id, whose rows expose an id and two lists of
 * int sequences. The shared instance sizes a row array from Size on first indexed access and fills
 * entries on demand. GetById reaches those entries through a native key lookup followed by the int
 * indexer. OnClear drops the array so rows are rebuilt on the next access.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class VehicleQualityRandomTable : IMCppTable
{
  public static VehicleQualityRandomTable singleton
	{
		get
		{
			return _singleton;
		}
	}
  private RowData[] _rows = null;
  private void InitRows()
  {
    if (_rows != null) { return; }

    // Loads the file only outside game-running mode, and only if it is not yet loaded.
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
      return this[(uint)idx];
    }
  }
  public RowData this[uint idx]
  {
    get
    {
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
        // Each row is built from its position and the table handle, and the constructor fetches
        // the row handle once.
        _rows[idx] = new RowData(idx, tableDataPtr);
      }
      return _rows[idx];
    }
  }
  public override string FileName
  {
    get
    {
      return "VehicleQualityRandomTable";
    }
  }

  public override void OnClear()
  {
    _rows = null;
    base.OnClear();
  }

  public RowData GetById(int key)
			{
				if(Size == 0) return null;
				// A lookup result below zero means the key is absent, so null is returned instead
				// of indexing.
				int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
				if (idx < 0)
				{
					return null;
				}
  		return this[idx];
  	}
        //单例
  private static readonly VehicleQualityRandomTable _singleton = new VehicleQualityRandomTable();

  public class RowData
  {
				TableDataRowValue RowDataPtr { get; set; }
				uint _rowNum = 0;				

				/// <summary>
				/// Per-column caches that stay null until the matching getter first reads its
				/// column.
				/// </summary>
				int? IdPointer = null;
				MSeqList<int> PrimaryConsumePointer = null;
				MSeqList<int> AdvancedConsumePointer = null;

    public RowData(uint rowNum, TableData tableDataPtr)
    {
					_rowNum = rowNum;
    			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
    }

    public int Id
    {
      get
      {
        if (VehicleQualityRandomTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
        return IdPointer.Value;
      }
    }

    public MSeqList<int> PrimaryConsume
    {
      get
      {
        if (VehicleQualityRandomTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("PrimaryConsume out of index, rowNum={0}", new object[] { _rowNum });
        }
        // This reads column 5, not column 1. The properties map to columns 0, 5 and 10, leaving
        // the columns in between unexposed here.
        if (PrimaryConsumePointer == null) PrimaryConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
        return PrimaryConsumePointer;
      }
    }

    public MSeqList<int> AdvancedConsume
    {
      get
      {
        if (VehicleQualityRandomTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("AdvancedConsume out of index, rowNum={0}", new object[] { _rowNum });
        }
        // Column 10 has the same list-of-sequences shape as column 5 and is converted the same
        // way.
        if (AdvancedConsumePointer == null) AdvancedConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
        return AdvancedConsumePointer;
      }
    }
  }
}
}
