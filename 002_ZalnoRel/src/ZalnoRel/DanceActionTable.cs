/*
 * Gives indexed and key-based read access to the dance action table through one shared instance.
 * GetById maps an integer key to a row position and passes it through the int indexer to the uint
 * indexer. The uint indexer range-checks the position, creates the row cache on first use and
 * builds each RowData once. OnClear empties that cache. Each RowData reads four columns, two ints
 * and then two strings, on first access and keeps them.
 */
namespace ZalnoRel
{

public class DanceActionTable : IMCppTable
{
  public static DanceActionTable singleton => _singleton;

  /// <summary>
  /// Per-position cache of RowData, null until the first indexed access and again after OnClear.
  /// </summary>
  private DanceActionTable.RowData[] _rows = (DanceActionTable.RowData[]) null;
  private static readonly DanceActionTable _singleton = new DanceActionTable();

  private void InitRows()
  {
    if (this._rows != null)
      return;
    // When not in game running mode and not yet loaded, the table file is loaded first, so the
    // array is sized from loaded data.
    if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
      MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
    uint size = this.Size;
    this._rows = new DanceActionTable.RowData[(uint) size];
  }

  public DanceActionTable.RowData this[int idx]
  {
    get
    {
      // Negative positions stop here with a logged error, because a plain cast would turn -1 into
      // 4294967295.
      if (idx < 0)
      {
        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", (object) this.FileName, (object) idx);
        return (DanceActionTable.RowData) null;
      }
      return this[(uint) idx];
    }
  }

  public DanceActionTable.RowData this[uint idx]
  {
    get
    {
      // Positions at or past Size log an error and return null before any cache work, so with Size
      // 0 the cache is never allocated.
      if (idx >= this.Size)
      {
        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", (object) this.FileName, (object) idx, (object) this.Size);
        return (DanceActionTable.RowData) null;
      }
      if (this._rows == null)
        this.InitRows();
      // Each slot is built once; later calls for the same position return the same RowData.
      if (this._rows[(int) idx] == null)
        this._rows[(int) idx] = new DanceActionTable.RowData(idx, this.tableDataPtr);
      return this._rows[(int) idx];
    }
  }

  public override string FileName => "DanceActionTable";

  public override void OnClear()
  {
    this._rows = (DanceActionTable.RowData[]) null;
    base.OnClear();
  }

  public DanceActionTable.RowData GetById(int key)
  {
    // An empty table returns null without running the key lookup. A negative row position from the
    // lookup also means no row.
    if (this.Size == 0U)
      return (DanceActionTable.RowData) null;
    int rowIDByInt = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
    return rowIDByInt < 0 ? (DanceActionTable.RowData) null : this[rowIDByInt];
  }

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
        // Logs when rowNum is not below the table's Size, then reads the value anyway.
        if ((int) DanceActionTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", (object) this._rowNum);
        if (!this.IdPointer.HasValue)
          this.IdPointer = new int?(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0U));
        return this.IdPointer.Value;
      }
    }

    /// <summary>
    /// Column 1 here is a single int, unlike the int list of the same name in
    /// DanceActionGroupTable.
    /// </summary>
    private int? AnimationTableIdPointer = new int?();

    public int AnimationTableId
    {
      get
      {
        if ((int) DanceActionTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AnimationTableId out of index, rowNum={0}", (object) this._rowNum);
        if (!this.AnimationTableIdPointer.HasValue)
          this.AnimationTableIdPointer = new int?(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1U));
        return this.AnimationTableIdPointer.Value;
      }
    }

    /// <summary>
    /// String columns are cached through a null check, so a string that comes back null is fetched
    /// again on every read.
    /// </summary>
    private string AnimationIconPointer = (string) null;

    public string AnimationIcon
    {
      get
      {
        if ((int) DanceActionTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AnimationIcon out of index, rowNum={0}", (object) this._rowNum);
        if (this.AnimationIconPointer == null)
          this.AnimationIconPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 2U);
        return this.AnimationIconPointer;
      }
    }

    /// <summary>
    /// Column 3 is read and cached the same way as AnimationIcon.
    /// </summary>
    private string AnimationAtlasPointer = (string) null;

    public string AnimationAtlas
    {
      get
      {
        if ((int) DanceActionTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AnimationAtlas out of index, rowNum={0}", (object) this._rowNum);
        if (this.AnimationAtlasPointer == null)
          this.AnimationAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 3U);
        return this.AnimationAtlasPointer;
      }
    }
  }
}
}
