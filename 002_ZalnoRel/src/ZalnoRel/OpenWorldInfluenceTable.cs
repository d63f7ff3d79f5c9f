/*
 * Wraps a natively loaded table whose rows hold an integer ID and type, raw string columns, two
 * texts looked up through a string pool by key, and an integer sequence. Rows are reached by
 * position through the indexers, or by key through GetByID, which resolves the key to a position
 * and defers to the int indexer. The row cache is created on the first indexed access; when the
 * game is not in running mode, the file is loaded first. OnClear empties the cache. Each row
 * object reads a column the first time its property is asked for and keeps the result.
 */
namespace ZalnoRel{
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

public class OpenWorldInfluenceTable : IMCppTable
{
  public static OpenWorldInfluenceTable singleton
  {
    get
    {
      return _singleton;
    }
  }
  private static readonly OpenWorldInfluenceTable _singleton =new OpenWorldInfluenceTable();

  /// <summary>
  /// The cache is sized to Size on first use, and slots fill only as rows are requested.
  /// </summary>
  private RowData[] _rows = null;

  private void InitRows()
  {
    if(_rows != null)
    {
      return;
    }

    // When not in running mode, the loader reads the file if it is not loaded, before Size is
    // taken as the cache length.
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
      // The check above makes this cast keep the value, so 5 becomes 5u.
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
          // There is one wrapper per position, kept for reuse, so its columns are not read from
          // the native row again.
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
      return "OpenWorldInfluenceTable";
    }
  }

  public override void OnClear()
  {
    // Dropping the cache makes the next indexed access run InitRows again and build new wrappers.
    _rows = null;
    base.OnClear();
  }

  public RowData GetByID(int key)
  {
    if(this.Size == 0)
      return null;
    // A negative row number is treated as no match and gives null. A match goes through the int
    // indexer, so it uses the same cache.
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
    private int? InfluenceTypePointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    /// <summary>
    /// String fields use null to mean "not read yet". If the reader returns null, each access reads
    /// the column again.
    /// </summary>
    private string ArgumentsPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private string DescPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private string DescShortPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private string AtlasPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private string IconPointer = null;
 #pragma warning restore 0414
 #pragma warning disable 0414
    private MSeq<int> NotificationEndTimePointer = null;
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
        // The column read below runs whether or not this size check logs.
        if(OpenWorldInfluenceTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
        }
        if(!IDPointer.HasValue)IDPointer = RowDataProxy.GetValueInt(RowDataPtr,0);
        return IDPointer.Value;
      }
    }
    public int InfluenceType
    {
      get
      {
        if(OpenWorldInfluenceTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("InfluenceType out of index, rowNum={0}", this._rowNum);
        }
        if(!InfluenceTypePointer.HasValue)InfluenceTypePointer = RowDataProxy.GetValueInt(RowDataPtr,1);
        return InfluenceTypePointer.Value;
      }
    }
    public string Arguments
    {
      get
      {
        if(OpenWorldInfluenceTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("Arguments out of index, rowNum={0}", this._rowNum);
        }
        // Column 2 is read as a raw string, unlike Desc and DescShort.
        if(ArgumentsPointer == null)ArgumentsPointer = RowDataProxy.GetValueString(RowDataPtr,2);
        return ArgumentsPointer;
      }
    }
    public string Desc
    {
      get
      {
        if(OpenWorldInfluenceTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("Desc out of index, rowNum={0}", this._rowNum);
        }
        if(DescPointer == null){
          // Column 3 holds a uint key, not text. The text comes from the string pool, and only the
          // resolved string is cached.
          uint key = RowDataProxy.GetValueUInt(RowDataPtr,3);
          DescPointer = StringPoolManager.singleton.GetString(key);
                    }
        return DescPointer;
      }
    }
    public string DescShort
    {
      get
      {
        if(OpenWorldInfluenceTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("DescShort out of index, rowNum={0}", this._rowNum);
        }
        if(DescShortPointer == null){
          // This follows the same path as Desc, using the key in column 4.
          uint key = RowDataProxy.GetValueUInt(RowDataPtr,4);
          DescShortPointer = StringPoolManager.singleton.GetString(key);
                    }
        return DescShortPointer;
      }
    }
    public string Atlas
    {
      get
      {
        if(OpenWorldInfluenceTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", this._rowNum);
        }
        // Column 5 is a raw string, like Icon in column 6.
        if(AtlasPointer == null)AtlasPointer = RowDataProxy.GetValueString(RowDataPtr,5);
        return AtlasPointer;
      }
    }
    public string Icon
    {
      get
      {
        if(OpenWorldInfluenceTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", this._rowNum);
        }
        if(IconPointer == null)IconPointer = RowDataProxy.GetValueString(RowDataPtr,6);
        return IconPointer;
      }
    }
    public MSeq<int> NotificationEndTime
    {
      get
      {
        if(OpenWorldInfluenceTable.singleton.Size <= _rowNum)
        {
          MDebug.singleton.AddErrorLogF("NotificationEndTime out of index, rowNum={0}", this._rowNum);
        }
        // Column 7 holds an integer sequence, converted once into an MSeq<int>. Later calls return
        // that same instance.
        if(NotificationEndTimePointer == null)NotificationEndTimePointer = new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr,7)).SequenceToMSeq();
        return NotificationEndTimePointer;
      }
    }

  }
}
}
