/*
 * Exposes a loaded data table as row objects keyed by a uint level value, building each row only
 * when first asked for and caching it. The shared instance owns a row array sized from Size. The
 * indexers fill that array one slot at a time, GetByVehicleLv maps a key to a row position and
 * goes through the indexers, and OnClear drops the array so the next access rebuilds it. Each row
 * reads a column from its row handle on first access and keeps the value.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class VehicleLvTable : IMCppTable
{
  public static VehicleLvTable singleton
	{
		get
		{
			return _singleton;
		}
	}
  private RowData[] _rows = null;
  private void InitRows()
  {
    // If the rows are already built, the cache is kept. Outside game-running mode, a table that is
    // not yet loaded is read here before Size is used.
    if (_rows != null) { return; }

    if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
    {
      MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
    }

    uint rowCount = Size;
    // Every slot starts null, and the indexer constructs each RowData on first request.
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
        _rows[idx] = new RowData(idx, tableDataPtr);
      }
      return _rows[idx];
    }
  }
  public override string FileName
  {
    get
    {
      return "VehicleLvTable";
    }
  }

  public override void OnClear()
  {
    _rows = null;
    base.OnClear();
  }

  public RowData GetByVehicleLv(uint key)
			{
				if(Size == 0) return null;
				// A negative position means no row has this key. For example, a key found at
				// position 2 returns this[2].
				int idx = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
				if (idx < 0)
				{
					return null;
				}
  		return this[idx];
  	}
        //单例
  private static readonly VehicleLvTable _singleton = new VehicleLvTable();

  public class RowData
  {
				TableDataRowValue RowDataPtr { get; set; }
				uint _rowNum = 0;				

				/// <summary>
				/// Null means the column has not been read yet. After the first read, the value is
				/// kept for the life of this object.
				/// </summary>
				uint? VehicleLvPointer = null;
				uint? ExpPointer = null;

    public RowData(uint rowNum, TableData tableDataPtr)
    {
					_rowNum = rowNum;
    			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
    }

    public uint VehicleLv
    {
      get
      {
        if (VehicleLvTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("VehicleLv out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!VehicleLvPointer.HasValue) VehicleLvPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
        return VehicleLvPointer.Value;
      }
    }

    public uint Exp
    {
      get
      {
        if (VehicleLvTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Exp out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!ExpPointer.HasValue) ExpPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
        return ExpPointer.Value;
      }
    }
  }
}
}
