/*
 * Gives read access to the dance action group table through one shared instance. Callers fetch a
 * row by position with either indexer, or by integer key with GetById, which turns the key into a
 * row position and passes it to the int indexer. Rows are built on first access and kept in _rows
 * until OnClear drops them. Each RowData reads columns 0 to 7 from its row handle on first use and
 * keeps the value, so later reads skip the proxy call.
 */
namespace ZalnoRel
{

public class DanceActionGroupTable : IMCppTable
{
  public static DanceActionGroupTable singleton => _singleton;

  /// <summary>
  /// One slot per table row, filled lazily by the uint indexer; it is null until InitRows runs and
  /// again after OnClear.
  /// </summary>
  private DanceActionGroupTable.RowData[] _rows = (DanceActionGroupTable.RowData[]) null;
  private static readonly DanceActionGroupTable _singleton = new DanceActionGroupTable();

  /// <summary>
  /// Sizes the row cache to the table's current Size. It returns early when the cache already
  /// exists, so rows built earlier are kept.
  /// </summary>
  private void InitRows()
  {
    if (this._rows != null)
      return;
    // Outside game running mode an unloaded table is read from its file first, so the Size read
    // below reflects the loaded data.
    if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
      MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
    uint size = this.Size;
    this._rows = new DanceActionGroupTable.RowData[(uint) size];
  }

  /// <summary>
  /// Negative positions get a logged error and null before the cast, because casting -1 to uint
  /// would give 4294967295 and the size check would report that huge index instead.
  /// </summary>
  public DanceActionGroupTable.RowData this[int idx]
  {
    get
    {
      if (idx < 0)
      {
        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", (object) this.FileName, (object) idx);
        return (DanceActionGroupTable.RowData) null;
      }
      return this[(uint) idx];
    }
  }

  /// <summary>
  /// Positions at or past Size log an error and return null. Otherwise the cache is created on
  /// demand and each RowData is built once, so repeated lookups return the same instance. Example:
  /// with Size 10, this[3u] builds row 3 on the first call and returns the cached object after
  /// that; this[10u] logs and returns null.
  /// </summary>
  public DanceActionGroupTable.RowData this[uint idx]
  {
    get
    {
      if (idx >= this.Size)
      {
        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", (object) this.FileName, (object) idx, (object) this.Size);
        return (DanceActionGroupTable.RowData) null;
      }
      if (this._rows == null)
        this.InitRows();
      if (this._rows[(int) idx] == null)
        this._rows[(int) idx] = new DanceActionGroupTable.RowData(idx, this.tableDataPtr);
      return this._rows[(int) idx];
    }
  }

  public override string FileName => "DanceActionGroupTable";

  /// <summary>
  /// Drops every cached row so the next lookup builds new RowData from the tableDataPtr held at
  /// that time; base.OnClear runs after the cache is dropped.
  /// </summary>
  public override void OnClear()
  {
    this._rows = (DanceActionGroupTable.RowData[]) null;
    base.OnClear();
  }

  /// <summary>
  /// Returns null when the table is empty or when the key lookup gives a negative position. Any
  /// other position goes through the int indexer and its range checks. Example: a key found at
  /// position 3 yields this[3].
  /// </summary>
  public DanceActionGroupTable.RowData GetById(int key)
  {
    if (this.Size == 0U)
      return (DanceActionGroupTable.RowData) null;
    int rowIDByInt = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
    return rowIDByInt < 0 ? (DanceActionGroupTable.RowData) null : this[rowIDByInt];
  }

  /// <summary>
  /// Wraps one table row. Each property reads its column once through RowDataPtr and stores it in a
  /// matching field.
  /// </summary>
  public class RowData
  {
    private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

    /// <summary>
    /// The row handle is resolved once here, and rowNum is kept for the range checks in the
    /// getters.
    /// </summary>
    public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
    {
      this._rowNum = rowNum;
      this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
    }

    private uint _rowNum = 0;
    /// <summary>
    /// A nullable with no value marks a column not yet read, so a stored 0 still counts as read and
    /// is not fetched again.
    /// </summary>
    private int? IdPointer = new int?();

    public int Id
    {
      get
      {
        // This range check only logs; the column is still read from RowDataPtr afterwards.
        if ((int) DanceActionGroupTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", (object) this._rowNum);
        if (!this.IdPointer.HasValue)
          this.IdPointer = new int?(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0U));
        return this.IdPointer.Value;
      }
    }

    /// <summary>
    /// Array columns use null as the not-read marker. The converted array is returned as is, so a
    /// caller that changes its elements changes what later reads of this row return.
    /// </summary>
    private int[] AnimationTableIdPointer = (int[]) null;

    public int[] AnimationTableId
    {
      get
      {
        if ((int) DanceActionGroupTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AnimationTableId out of index, rowNum={0}", (object) this._rowNum);
        if (this.AnimationTableIdPointer == null)
          this.AnimationTableIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 1U)));
        return this.AnimationTableIdPointer;
      }
    }

    /// <summary>
    /// Columns 2, 3, 5 and 6 are floats and column 4 is an int; each follows the same read-once
    /// pattern as Id.
    /// </summary>
    private float? IntervalTimePointer = new float?();

    public float IntervalTime
    {
      get
      {
        if ((int) DanceActionGroupTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("IntervalTime out of index, rowNum={0}", (object) this._rowNum);
        if (!this.IntervalTimePointer.HasValue)
          this.IntervalTimePointer = new float?(ROGameLibs.RowDataProxy.GetValueFloat(this.RowDataPtr, 2U));
        return this.IntervalTimePointer.Value;
      }
    }

    private float? TotalTimePointer = new float?();

    public float TotalTime
    {
      get
      {
        if ((int) DanceActionGroupTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("TotalTime out of index, rowNum={0}", (object) this._rowNum);
        if (!this.TotalTimePointer.HasValue)
          this.TotalTimePointer = new float?(ROGameLibs.RowDataProxy.GetValueFloat(this.RowDataPtr, 3U));
        return this.TotalTimePointer.Value;
      }
    }

    private int? LoopTimesPointer = new int?();

    public int LoopTimes
    {
      get
      {
        if ((int) DanceActionGroupTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("LoopTimes out of index, rowNum={0}", (object) this._rowNum);
        if (!this.LoopTimesPointer.HasValue)
          this.LoopTimesPointer = new int?(ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4U));
        return this.LoopTimesPointer.Value;
      }
    }

    private float? ImageStartTimePointer = new float?();

    public float ImageStartTime
    {
      get
      {
        if ((int) DanceActionGroupTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ImageStartTime out of index, rowNum={0}", (object) this._rowNum);
        if (!this.ImageStartTimePointer.HasValue)
          this.ImageStartTimePointer = new float?(ROGameLibs.RowDataProxy.GetValueFloat(this.RowDataPtr, 5U));
        return this.ImageStartTimePointer.Value;
      }
    }

    private float? ImageEndTimePointer = new float?();

    public float ImageEndTime
    {
      get
      {
        if ((int) DanceActionGroupTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ImageEndTime out of index, rowNum={0}", (object) this._rowNum);
        if (!this.ImageEndTimePointer.HasValue)
          this.ImageEndTimePointer = new float?(ROGameLibs.RowDataProxy.GetValueFloat(this.RowDataPtr, 6U));
        return this.ImageEndTimePointer.Value;
      }
    }

    /// <summary>
    /// Column 7 is an int vector, converted and cached the same way as AnimationTableId.
    /// </summary>
    private int[] ImagePosPointer = (int[]) null;

    public int[] ImagePos
    {
      get
      {
        if ((int) DanceActionGroupTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ImagePos out of index, rowNum={0}", (object) this._rowNum);
        if (this.ImagePosPointer == null)
          this.ImagePosPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 7U)));
        return this.ImagePosPointer;
      }
    }
  }
}
}
