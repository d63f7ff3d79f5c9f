/*
 * Reads rows of the dance BGM table through one shared instance, either by position or by integer
 * key via GetById. The uint indexer range-checks against Size, builds the row cache on first use
 * and creates each RowData once; OnClear drops the cache. Each row reads an id, a list of action
 * group ids and a BGM id lazily and keeps them after the first read.
 */
namespace ZalnoRel
{

public class DanceBGMTable : IMCppTable
{
  public static DanceBGMTable singleton => _singleton;

  /// <summary>
  /// Lazily filled per-position cache of rows; null before first use and after OnClear.
  /// </summary>
  private DanceBGMTable.RowData[] _rows = (DanceBGMTable.RowData[]) null;
  private static readonly DanceBGMTable _singleton = new DanceBGMTable();

  private void InitRows()
  {
    if (this._rows != null)
      return;
    // Reads the table file before sizing when not in game running mode and not yet loaded.
    if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
      MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
    uint size = this.Size;
    this._rows = new DanceBGMTable.RowData[(uint) size];
  }

  public DanceBGMTable.RowData this[int idx]
  {
    get
    {
      // Rejects negative positions before the uint cast, which would otherwise wrap -1 to
      // 4294967295.
      if (idx < 0)
      {
        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", (object) this.FileName, (object) idx);
        return (DanceBGMTable.RowData) null;
      }
      return this[(uint) idx];
    }
  }

  public DanceBGMTable.RowData this[uint idx]
  {
    get
    {
      // With Size 4, positions 0 to 3 pass this check and 4 logs and returns null.
      if (idx >= this.Size)
      {
        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", (object) this.FileName, (object) idx, (object) this.Size);
        return (DanceBGMTable.RowData) null;
      }
      if (this._rows == null)
        this.InitRows();
      // A RowData is created only on the first request for its position and reused afterwards.
      if (this._rows[(int) idx] == null)
        this._rows[(int) idx] = new DanceBGMTable.RowData(idx, this.tableDataPtr);
      return this._rows[(int) idx];
    }
  }

  public override string FileName => "DanceBGMTable";

  public override void OnClear()
  {
    this._rows = (DanceBGMTable.RowData[]) null;
    base.OnClear();
  }

  public DanceBGMTable.RowData GetById(int key)
  {
    // Returns null for an empty table or when the lookup gives a negative position; any other
    // position goes through the int indexer.
    if (this.Size == 0U)
      return (DanceBGMTable.RowData) null;
    int rowIDByInt = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
    return rowIDByInt < 0 ? (DanceBGMTable.RowData) null : this[rowIDByInt];
  }

  /// <summary>
  /// One row; each column is fetched through RowDataPtr on first access and cached in its field.
  /// </summary>
  public class RowData
  {
    private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

    public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
    {
      this._rowNum = rowNum;
      this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
    }

    private uint _rowNum = 0;
    private int? IdPointer = new int?();

    public int Id
    {
      get
      {
        if ((int) DanceBGMTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", (object) this._rowNum);
        if (!this.IdPointer.HasValue)
          this.IdPointer = new int?(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0U));
        return this.IdPointer.Value;
      }
    }

    /// <summary>
    /// Column 1 is an int vector converted to an array once. The same array instance is returned on
    /// every read.
    /// </summary>
    private int[] ActionGroupIdPointer = (int[]) null;

    public int[] ActionGroupId
    {
      get
      {
        if ((int) DanceBGMTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ActionGroupId out of index, rowNum={0}", (object) this._rowNum);
        if (this.ActionGroupIdPointer == null)
          this.ActionGroupIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 1U)));
        return this.ActionGroupIdPointer;
      }
    }

    /// <summary>
    /// Column 2 is a single int, cached in a nullable so that 0 is not read again.
    /// </summary>
    private int? BGMIdPointer = new int?();

    public int BGMId
    {
      get
      {
        if ((int) DanceBGMTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("BGMId out of index, rowNum={0}", (object) this._rowNum);
        if (!this.BGMIdPointer.HasValue)
          this.BGMIdPointer = new int?(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2U));
        return this.BGMIdPointer.Value;
      }
    }
  }
}
}
