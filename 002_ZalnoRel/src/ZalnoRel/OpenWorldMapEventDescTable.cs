/*
 * Wraps a natively loaded table of two columns: an integer ID and a text resolved from a string
 * pool key. Rows come by position through the indexers or by key through GetByID, which maps the
 * key to a position and uses the int indexer. The first indexed access creates the row cache,
 * loading the file first outside running mode. OnClear empties the cache, and each row keeps its
 * columns after the first read.
 */
namespace ZalnoRel{
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

public class OpenWorldMapEventDescTable : IMCppTable
{
  public static OpenWorldMapEventDescTable singleton
  {
    get
    {
      return _singleton;
    }
  }
  private static readonly OpenWorldMapEventDescTable _singleton =new OpenWorldMapEventDescTable();

  /// <summary>
  /// Slots stay null until their row is requested.
  /// </summary>
  private RowData[] _rows = null;

  private void InitRows()
  {
    if(_rows != null)
    {
      return;
    }

    // Outside running mode, the file is read if needed before Size fixes the cache length.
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
        // This rejects negative positions before the uint cast, which would turn -1 into a huge
        // index.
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
          // Rows are built on demand and reused until OnClear.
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
      return "OpenWorldMapEventDescTable";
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
    // A negative row number means no row for this key, so the method returns null.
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
    /// This holds the resolved text, not the pool key. It is filled on first read.
    /// </summary>
    private string EventDescPointer = null;
 #pragma warning restore 0414
    //构造函数，传入该行在表中所在的位置
    public RowData(uint rowNum, TableData tableDataPtr)
    {
      _rowNum = rowNum;
      // The row handle is taken once and used by both getters.
      RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);

    }

    public int ID
    {
      get
      {
        if(OpenWorldMapEventDescTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
        }
        if(!IDPointer.HasValue)IDPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
        return IDPointer.Value;
      }
    }
    public string EventDesc
    {
      get
      {
        if(OpenWorldMapEventDescTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("EventDesc out of index, rowNum={0}", this._rowNum);
        }
        if(EventDescPointer == null){
          // Column 1 stores a uint key, and StringPoolManager turns it into the text that is
          // cached.
          uint key = RowDataProxy.GetValueUInt(RowDataPtr,1);
          EventDescPointer = StringPoolManager.singleton.GetString(key);
                    }
        return EventDescPointer;
      }
    }

  }
}
}
