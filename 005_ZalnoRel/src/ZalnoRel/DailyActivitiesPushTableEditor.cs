/******************************************
//* 文件自动生成,请勿手动修改!
******************************************/
using System.Text;
using MoonCommonLib;

namespace ZalnoRel
{
  /// <summary>
  /// DailyActivitiesPushTableEditor,调用GetByPushMesId来访问具体行数据
  /// </summary>
  public class DailyActivitiesPushTableEditor : IMCppEditorTable
  {
    /// <summary>
    /// Gives read access to the push-message table behind the inherited table handle. Rows can be
    /// reached by position through the two indexers or by a string key through GetByPushMesId. The
    /// key lookup turns the key into a row number. The indexers check that number against Size,
    /// build a RowData on first use and keep it in _rows. Each RowData reads its columns lazily and
    /// caches them. All callers share the one instance in _singleton, so they share its cache too,
    /// until OnClear drops it and rows are rebuilt against the table then loaded.
    /// </summary>
    private static readonly DailyActivitiesPushTableEditor _singleton = new DailyActivitiesPushTableEditor();

    public static DailyActivitiesPushTableEditor singleton
    {
      get
      {
        return _singleton;
      }
    }
    /// <summary>
    /// Holds one slot per table row, each null until that row is first asked for. The array itself
    /// stays null until the first indexed read.
    /// </summary>
    private RowData[] _rows;
    private void InitRows()
    {
      if (_rows != null)
      {
        return;
      }

      // The length is taken from Size at the first read. Only OnClear resets the array, which lets
      // the next read size it again.
      uint rows = this.Size;
      _rows = new RowData[rows];
    }

    public RowData this[int idx]
    {
      get
      {
        if (idx < 0)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
          return null;
        }

        return this[(uint)idx];
      }
    }
    public RowData this[uint idx]
    {
      get
      {
        // Example: with Size 5, index 7 logs "get idx[7] >= size[5]" and yields null instead of
        // throwing.
        if (idx >= Size)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
          return null;
        }

        if (_rows == null)
        {
          this.InitRows();
        }

        if (_rows[idx] == null)
        {
          _rows[idx] = new RowData(idx, tableDataPtr);
        }

        return _rows[idx];
      }
    }

    public override string FileName
    {
      get { return "DailyActivitiesPushTable"; }
    }
    public override void OnClear()
    {
      // The cache is nulled before the base clear so that no RowData holding a row handle from the
      // old table survives into later reads.
      _rows = null;

      base.OnClear();
    }

    public RowData GetByPushMesId(string key)
    {
      // An empty table returns null at once, without asking the native lookup.
      if(Size == 0)
      {
        return null;
      }

      int idx = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
      // A negative row id means the key was not found, so null is returned. Zero or more goes
      // through the checked int indexer.
      if(0 <= idx)
      {
        return this[idx];
      }

      return null;
    }



    public class RowData
    {
      /// <summary>
      /// Column values are cached in these fields on first read. Strings treat null as not yet
      /// read; ints use HasValue.
      /// </summary>
      string PushMesIdPointer;
      int? ActivitiesIdPointer;
      string MessageTextPointer;
      string[] ParameterPointer;
      int? PushLastTimePointer;

      ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

      public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
      {
        RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
      }

      public string PushMesId
      {
        get
        {
            if(PushMesIdPointer == null)
            {
              PushMesIdPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
            }

            return PushMesIdPointer;
        }
      }
      public int ActivitiesId
      {
        get
        {
            if(!ActivitiesIdPointer.HasValue)
            {
              ActivitiesIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
            }

            return ActivitiesIdPointer.Value;
        }
      }
      public string MessageText
      {
        get
        {
            if(MessageTextPointer == null)
            {
              // Column 3 holds a numeric id, not text, and the text comes from the shared string
              // pool. The reads here use only columns 0, 1, 3, 4 and 6.
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
              MessageTextPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return MessageTextPointer;
        }
      }
      public string[] Parameter
      {
        get
        {
            if(ParameterPointer == null)
            {
              ParameterPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 4)));
            }

            return ParameterPointer;
        }
      }
      public int PushLastTime
      {
        get
        {
            if(!PushLastTimePointer.HasValue)
            {
              PushLastTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
            }

            return PushLastTimePointer.Value;
        }
      }
    }
  }
}
