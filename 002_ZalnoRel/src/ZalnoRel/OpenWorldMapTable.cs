/*
 * Wraps a natively loaded table whose rows hold an integer ID and four more integer columns:
 * Morning, Afternoon, Evening and LateNight. Rows come by position through the indexers, or by key
 * through GetByID, which resolves the key to a position and uses the int indexer. The first
 * indexed access creates a row cache sized from Size, and outside running mode the file is loaded
 * first. OnClear drops the cache, and each row object reads a column once and then serves the
 * stored value.
 */
namespace ZalnoRel{
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

public class OpenWorldMapTable : IMCppTable
{
  public static OpenWorldMapTable singleton
  {
    get
    {
      return _singleton;
    }
  }
  private static readonly OpenWorldMapTable _singleton =new OpenWorldMapTable();

  /// <summary>
  /// Slot i holds row i's wrapper once requested. It is sized on first indexed access.
  /// </summary>
  private RowData[] _rows = null;

  private void InitRows()
  {
    if(_rows != null)
    {
      return;
    }

    // Outside running mode, the file is read here if it is not loaded, so Size below reflects the
    // data.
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
      // Negative positions stop here with a log and null, before the uint cast could turn them
      // into large values.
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
          // One wrapper per position is kept, so its cached column values survive until OnClear.
          _rows[idx]=new RowData(idx, this.tableDataPtr);
        }
        return _rows[idx];
      }
      else
      {
        MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
        return null;
      }
    }
  }
  public override string FileName
  {
    get
    {
      return "OpenWorldMapTable";
    }
  }

  public override void OnClear()
  {
    // After this, the next indexed access rebuilds the cache through InitRows.
    _rows = null;
    base.OnClear();
  }

  public RowData GetByID(int key)
  {
    if(this.Size == 0)
      return null;
    // A negative row number gives null. For a key that resolves to row 3, the result is this[3].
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
    /// The row's position is used in each getter's size check and log message.
    /// </summary>
    private uint _rowNum = 0;

    //判断首次访问
 #pragma warning disable 0414
    private int? IDPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    /// <summary>
    /// This nullable field stays null until Morning is first read, then holds that value.
    /// </summary>
    private int? MorningPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private int? AfternoonPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private int? EveningPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private int? LateNightPointer = null;
 #pragma warning restore 0414
    //构造函数，传入该行在表中所在的位置
    public RowData(uint rowNum, TableData tableDataPtr)
    {
      _rowNum = rowNum;
      RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);

    }

    public int ID
    {
      get
      {
        if(OpenWorldMapTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
        }
        // Column 0 is read once and then returned from IDPointer.
        if(!IDPointer.HasValue)IDPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
        return IDPointer.Value;
      }
    }
    public int Morning
    {
      get
      {
        if(OpenWorldMapTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("Morning out of index, rowNum={0}", this._rowNum);
        }
        // Morning is column 1. Afternoon, Evening and LateNight follow in columns 2, 3 and 4, each
        // with its own field.
        if(!MorningPointer.HasValue)MorningPointer = RowDataProxy.GetValueInt(RowDataPtr,1);
        return MorningPointer.Value;
      }
    }
    public int Afternoon
    {
      get
      {
        if(OpenWorldMapTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("Afternoon out of index, rowNum={0}", this._rowNum);
        }
        // This follows the same read-once pattern as Morning, for column 2.
        if(!AfternoonPointer.HasValue)AfternoonPointer = RowDataProxy.GetValueInt(RowDataPtr,2);
        return AfternoonPointer.Value;
      }
    }
    public int Evening
    {
      get
      {
        if(OpenWorldMapTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("Evening out of index, rowNum={0}", this._rowNum);
        }
        if(!EveningPointer.HasValue)EveningPointer = RowDataProxy.GetValueInt(RowDataPtr,3);
        return EveningPointer.Value;
      }
    }
    public int LateNight
    {
      get
      {
        if(OpenWorldMapTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("LateNight out of index, rowNum={0}", this._rowNum);
        }
        if(!LateNightPointer.HasValue)LateNightPointer = RowDataProxy.GetValueInt(RowDataPtr,4);
        return LateNightPointer.Value;
      }
    }

  }
}
}
