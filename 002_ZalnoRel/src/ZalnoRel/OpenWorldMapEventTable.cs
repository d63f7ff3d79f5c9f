/*
 * Wraps a natively loaded table whose rows hold an integer ID and a nested list of integers. Rows
 * come by position through the indexers or by key through GetByID, which maps the key to a
 * position and uses the int indexer. The first indexed access creates the row cache, loading the
 * file first outside running mode. OnClear empties the cache, and each row keeps the values it has
 * read.
 */
namespace ZalnoRel{
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

public class OpenWorldMapEventTable : IMCppTable
{
  public static OpenWorldMapEventTable singleton
  {
    get
    {
      return _singleton;
    }
  }
  private static readonly OpenWorldMapEventTable _singleton =new OpenWorldMapEventTable();

  /// <summary>
  /// This is the row cache. It is null until first indexed access and null again after OnClear.
  /// </summary>
  private RowData[] _rows = null;

  private void InitRows()
  {
    if(_rows != null)
    {
      return;
    }

    // Outside running mode, the file is loaded if needed before Size sets the cache length.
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
          // The wrapper is made once per position and reused, keeping its cached columns.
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
      return "OpenWorldMapEventTable";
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
    // A negative row number gives null. Otherwise the int indexer supplies the cached row.
    int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
    if(rowNum < 0)
      return null;
    return this[rowNum];
  }

  //行类
  public class RowData
  {
    private TableDataRowValue RowDataPtr { get; set; }
    private uint _rowNum = 0;

    //判断首次访问
 #pragma warning disable 0414
    private int? IDPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    /// <summary>
    /// The field stays null until the first read of MapEventDesc.
    /// </summary>
    private int[][] MapEventDescPointer = null;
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
        if(OpenWorldMapEventTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
        }
        if(!IDPointer.HasValue)IDPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
        return IDPointer.Value;
      }
    }
    public int[][] MapEventDesc
    {
      get
      {
        if(OpenWorldMapEventTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("MapEventDesc out of index, rowNum={0}", this._rowNum);
        }
        // Column 1 holds nested integer vectors, converted once into an int[][]. Later calls
        // return that same array.
        if(MapEventDescPointer == null)MapEventDescPointer = new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr,1)).VectorVectorToVectorList();
        return MapEventDescPointer;
      }
    }

  }
}
}
