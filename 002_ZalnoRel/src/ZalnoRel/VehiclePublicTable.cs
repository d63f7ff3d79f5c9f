/*
 * Serves rows of a table keyed by an int ID, with each row exposing eight columns of numbers,
 * texts and a string list. A static instance owns an array of row objects that starts unallocated,
 * is sized from Size on the first indexed access, and is filled slot by slot as rows are
 * requested. GetByID resolves a key to a row position through the native table lookup and then
 * uses the same indexers. Keyed and positional access therefore share one cached RowData per row.
 * OnClear discards the array, and the next access rebuilds it.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class VehiclePublicTable : IMCppTable
{
  public static VehiclePublicTable singleton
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

    // In game-running mode the file is not loaded from here. Otherwise it is read when IsLoaded is
    // false, so Size below reflects its rows.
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
      // A negative index would wrap when cast to uint, so it is logged and answered with null
      // here.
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
        // There is one RowData per position, so repeated lookups of the same index return the same
        // instance and its cached column values.
        _rows[idx] = new RowData(idx, tableDataPtr);
      }
      return _rows[idx];
    }
  }
  public override string FileName
  {
    get
    {
      return "VehiclePublicTable";
    }
  }

  public override void OnClear()
  {
    _rows = null;
    base.OnClear();
  }

  public RowData GetByID(int key)
			{
				// An empty table returns null without calling the lookup.
				if(Size == 0) return null;
				int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
				if (idx < 0)
				{
					return null;
				}
  		return this[idx];
  	}
        //单例
  private static readonly VehiclePublicTable _singleton = new VehiclePublicTable();

  public class RowData
  {
				TableDataRowValue RowDataPtr { get; set; }
				/// <summary>
				/// The position of this row, which each getter checks against the current Size.
				/// </summary>
				uint _rowNum = 0;				

				int? IDPointer = null;
				string NamePointer = null;
				string ActorPointer = null;
				int? NumPointer = null;
				int? ScenePointer = null;
				string PathPointer = null;
				string ActionPointer = null;
				string[] MainDriverBeHitActionPointer = null;

    public RowData(uint rowNum, TableData tableDataPtr)
    {
					_rowNum = rowNum;
    			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
    }

    public int ID
    {
      get
      {
        // The size check only writes to the error log, and the read below still runs.
        if (VehiclePublicTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!IDPointer.HasValue) IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
        return IDPointer.Value;
      }
    }

    public string Name
    {
      get
      {
        if (VehiclePublicTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (NamePointer == null)
        {
          // Name is stored as a pool id in column 1 and resolved through StringPoolManager. Actor,
          // Path and Action are read as strings directly.
          uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
          NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
        }
        return NamePointer;
      }
    }

    public string Actor
    {
      get
      {
        if (VehiclePublicTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Actor out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (ActorPointer == null) ActorPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
        return ActorPointer;
      }
    }

    public int Num
    {
      get
      {
        if (VehiclePublicTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Num out of index, rowNum={0}", new object[] { _rowNum });
        }
        // Columns are read by fixed positions 0 to 7, so reordering the table's columns requires
        // changing these numbers.
        if (!NumPointer.HasValue) NumPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
        return NumPointer.Value;
      }
    }

    public int Scene
    {
      get
      {
        if (VehiclePublicTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Scene out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (!ScenePointer.HasValue) ScenePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
        return ScenePointer.Value;
      }
    }

    public string Path
    {
      get
      {
        if (VehiclePublicTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Path out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (PathPointer == null) PathPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
        return PathPointer;
      }
    }

    public string Action
    {
      get
      {
        if (VehiclePublicTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("Action out of index, rowNum={0}", new object[] { _rowNum });
        }
        if (ActionPointer == null) ActionPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
        return ActionPointer;
      }
    }

    public string[] MainDriverBeHitAction
    {
      get
      {
        if (VehiclePublicTable.singleton.Size <= _rowNum)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("MainDriverBeHitAction out of index, rowNum={0}", new object[] { _rowNum });
        }
        // Column 7 is a string vector that is converted to a managed array once and then reused.
        if (MainDriverBeHitActionPointer == null) MainDriverBeHitActionPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 7)));
        return MainDriverBeHitActionPointer;
      }
    }
  }
}
}
