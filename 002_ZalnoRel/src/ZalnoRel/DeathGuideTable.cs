/*
 * Looks up rows of the death guide table, which holds two string columns, through one shared
 * instance. GetBySetting finds a row by its string key and routes the position through the int and
 * uint indexers. The indexers range-check, create the row cache on demand and build each RowData
 * once; OnClear empties the cache. Each row reads its Setting and Value columns on first access
 * and keeps them.
 */
namespace ZalnoRel
{

public class DeathGuideTable : IMCppTable
{
  public static DeathGuideTable singleton => _singleton;

  /// <summary>
  /// Per-position RowData cache, allocated by InitRows and dropped by OnClear.
  /// </summary>
  private DeathGuideTable.RowData[] _rows = (DeathGuideTable.RowData[]) null;
  private static readonly DeathGuideTable _singleton = new DeathGuideTable();

  private void InitRows()
  {
    if (this._rows != null)
      return;
    // Loads the table file first when not in game running mode and not yet loaded, so Size below
    // counts the loaded rows.
    if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
      MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
    uint size = this.Size;
    this._rows = new DeathGuideTable.RowData[(uint) size];
  }

  public DeathGuideTable.RowData this[int idx]
  {
    get
    {
      // Negative positions are logged and return null before the cast to uint.
      if (idx < 0)
      {
        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", (object) this.FileName, (object) idx);
        return (DeathGuideTable.RowData) null;
      }
      return this[(uint) idx];
    }
  }

  public DeathGuideTable.RowData this[uint idx]
  {
    get
    {
      // Positions at or past Size return null with a logged error and never touch the cache.
      if (idx >= this.Size)
      {
        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", (object) this.FileName, (object) idx, (object) this.Size);
        return (DeathGuideTable.RowData) null;
      }
      if (this._rows == null)
        this.InitRows();
      if (this._rows[(int) idx] == null)
        this._rows[(int) idx] = new DeathGuideTable.RowData(idx, this.tableDataPtr);
      return this._rows[(int) idx];
    }
  }

  public override string FileName => "DeathGuideTable";

  public override void OnClear()
  {
    this._rows = (DeathGuideTable.RowData[]) null;
    base.OnClear();
  }

  /// <summary>
  /// Returns null for an empty table or when the string lookup gives a negative position. Example:
  /// with Size 5, a key found at position 2 returns this[2], which is built on the first call and
  /// cached after that.
  /// </summary>
  public DeathGuideTable.RowData GetBySetting(string key)
  {
    if (this.Size == 0U)
      return (DeathGuideTable.RowData) null;
    int rowIdbyString = ROGameLibs.TableDataProxy.GetRowIDBySTRING(this.tableDataPtr, key);
    return rowIdbyString < 0 ? (DeathGuideTable.RowData) null : this[rowIdbyString];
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
    /// <summary>
    /// Column 0 holds the lookup key matched by GetBySetting.
    /// </summary>
    private string SettingPointer = (string) null;

    public string Setting
    {
      get
      {
        if ((int) DeathGuideTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Setting out of index, rowNum={0}", (object) this._rowNum);
        // Null marks the column as unread, so a null result is fetched again on the next read.
        if (this.SettingPointer == null)
          this.SettingPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 0U);
        return this.SettingPointer;
      }
    }

    private string ValuePointer = (string) null;

    public string Value
    {
      get
      {
        if ((int) DeathGuideTable.singleton.Size <= (int) this._rowNum)
          MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Value out of index, rowNum={0}", (object) this._rowNum);
        // Column 1 is read once through RowDataPtr and then served from the field.
        if (this.ValuePointer == null)
          this.ValuePointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 1U);
        return this.ValuePointer;
      }
    }
  }
}
}
