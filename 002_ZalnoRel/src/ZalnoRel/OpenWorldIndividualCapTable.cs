/*
 * Provides cached row objects over a natively loaded table with four integer columns per row. A
 * caller reaches a row by position through the indexers, or by key through GetByID, which turns
 * the key into a position and then uses the int indexer. The first indexed access creates a row
 * cache sized from Size. When the game is not in running mode, the file is loaded first. Each row
 * object reads a column on its first access and keeps the value. OnClear drops the cache so that
 * later access rebuilds it.
 */
namespace ZalnoRel{
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

public class OpenWorldIndividualCapTable : IMCppTable
{
  public static OpenWorldIndividualCapTable singleton
  {
    get
    {
      return _singleton;
    }
  }
  private static readonly OpenWorldIndividualCapTable _singleton =new OpenWorldIndividualCapTable();

  /// <summary>
  /// This is the row cache, sized to Size on first use. Slot i stays null until row i is requested
  /// and then holds that row's wrapper.
  /// </summary>
  private RowData[] _rows = null;

  /// <summary>
  /// It does real work once per cache lifetime and returns at once while the cache exists.
  /// </summary>
  private void InitRows()
  {
    if(_rows != null)
    {
      return;
    }

    // Outside running mode, the file is read here if it is not loaded yet, so the Size taken below
    // comes from the loaded data.
    if(!MGameContext.singleton.IsGameRunningMode)
    {
      if(!IsLoaded)
        MCppTableLoader.singleton.ReadFile(this.FileName, true);
    }

    uint tDataSize = this.Size;
    _rows = new RowData[tDataSize];
  }

  public RowData this[int idx]
  {
    get
    {
      // Negative positions stop here with a log and null. Without this check, the cast below would
      // turn -1 into 4294967295.
      if(idx < 0)
      {
        MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
        return null;
      }
      return this[(uint)idx];
    }
  }

  public RowData this[uint idx]
  {
    get{
      if(idx < this.Size)
      {
        if(_rows == null)
        {
          this.InitRows();
        }
        //创建行类实例
        if(_rows[idx] == null)
        {
          // Each position gets one wrapper, reused on later calls, so its cached column values
          // last until OnClear.
          _rows[idx]=new RowData(idx, this.tableDataPtr);
        }
        return _rows[idx];
      }
      else
      {
        // Positions at or past Size, including every position when Size is 0, are logged and give
        // null instead of throwing.
        MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
        return null;
      }
    }
  }
  public override string FileName
  {
    get
    {
      return "OpenWorldIndividualCapTable";
    }
  }

  public override void OnClear()
  {
    _rows = null;
    base.OnClear();
  }

  public RowData GetByID(int key)
  {
    if(this.Size == 0)
      return null;
    // A negative row number is treated as no match and gives null. Otherwise, if key 7 resolves to
    // 2, the result is this[2], cached there.
    int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
    if(rowNum < 0)
      return null;
    return this[rowNum];
  }

  //行类
  public class RowData
  {
    private TableDataRowValue RowDataPtr { get; set; }
    /// <summary>
    /// This is the row's position in the table, used by each getter's size check and log message.
    /// </summary>
    private uint _rowNum = 0;

    //判断首次访问
 #pragma warning disable 0414
    private int? IDPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    /// <summary>
    /// Each nullable field stays null until its column is first read, then keeps that value for the
    /// life of this object.
    /// </summary>
    private int? CycleTypePointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private int? CapOnTriggeringPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private int? CapOnRewardsPointer = null;
 #pragma warning restore 0414
    //构造函数，传入该行在表中所在的位置
    public RowData(uint rowNum, TableData tableDataPtr)
    {
      _rowNum = rowNum;
      // The row handle is fetched once here, and every column getter reads through it.
      RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);

    }

    public int ID
    {
      get
      {
        if(OpenWorldIndividualCapTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
        }
        // Column 0 is read once, and later calls return the stored IDPointer.
        if(!IDPointer.HasValue)IDPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
        return IDPointer.Value;
      }
    }
    public int CycleType
    {
      get
      {
        if(OpenWorldIndividualCapTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("CycleType out of index, rowNum={0}", this._rowNum);
        }
        if(!CycleTypePointer.HasValue)CycleTypePointer = RowDataProxy.GetValueInt(RowDataPtr,1);
        return CycleTypePointer.Value;
      }
    }
    public int CapOnTriggering
    {
      get
      {
        if(OpenWorldIndividualCapTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("CapOnTriggering out of index, rowNum={0}", this._rowNum);
        }
        if(!CapOnTriggeringPointer.HasValue)CapOnTriggeringPointer = RowDataProxy.GetValueInt(RowDataPtr,2);
        return CapOnTriggeringPointer.Value;
      }
    }
    public int CapOnRewards
    {
      get
      {
        if(OpenWorldIndividualCapTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("CapOnRewards out of index, rowNum={0}", this._rowNum);
        }
        if(!CapOnRewardsPointer.HasValue)CapOnRewardsPointer = RowDataProxy.GetValueInt(RowDataPtr,3);
        return CapOnRewardsPointer.Value;
      }
    }

  }
}
}
