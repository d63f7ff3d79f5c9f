/******************************************
//* 文件自动生成,请勿手动修改!
******************************************/
using MoonCommonLib;

namespace ZalnoRel
{
  /// <summary>
  /// DanceActionTableEditor,调用GetById来访问具体行数据
  /// </summary>
  public class DanceActionTableEditor : IMCppEditorTable
  {
    /// <summary>
    /// Gives read access to the dance action table by int id. GetById maps the key to a row number,
    /// the indexers check the range against Size and cache one RowData per row in _rows, and
    /// OnClear drops that cache. Each RowData reads its four columns, two ints and two plain
    /// strings, from one row handle on first use and keeps them.
    /// </summary>
    private static readonly DanceActionTableEditor _singleton = new DanceActionTableEditor();

    public static DanceActionTableEditor singleton
    {
      get
      {
        return _singleton;
      }
    }
    private RowData[] _rows;
    private void InitRows()
    {
      if (_rows != null)
      {
        return;
      }

      uint rows = this.Size;
      _rows = new RowData[rows];
    }

    public RowData this[int idx]
    {
      get
      {
        if (idx < 0)
        {
          // A negative index is logged with the table name and answered with null.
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
        if (idx >= Size)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
          return null;
        }

        if (_rows == null)
        {
          this.InitRows();
        }

        // The first request for this row builds its wrapper, and later requests reuse it until
        // OnClear.
        if (_rows[idx] == null)
        {
          _rows[idx] = new RowData(idx, tableDataPtr);
        }

        return _rows[idx];
      }
    }

    public override string FileName
    {
      get { return "DanceActionTable"; }
    }
    public override void OnClear()
    {
      _rows = null;

      base.OnClear();
    }

    public RowData GetById(int key)
    {
      // An empty table gives null without a native lookup.
      if(Size == 0)
      {
        return null;
      }

      int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
      if(0 <= idx)
      {
        return this[idx];
      }

      return null;
    }



    public class RowData
    {
      int? IdPointer;
      int? AnimationTableIdPointer;
      string AnimationIconPointer;
      string AnimationAtlasPointer;

      /// <summary>
      /// The row handle is fetched once in the constructor and shared by all four column reads.
      /// </summary>
      ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

      public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
      {
        RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
      }

      public int Id
      {
        get
        {
            if(!IdPointer.HasValue)
            {
              IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
            }

            return IdPointer.Value;
        }
      }
      public int AnimationTableId
      {
        get
        {
            if(!AnimationTableIdPointer.HasValue)
            {
              AnimationTableIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
            }

            return AnimationTableIdPointer.Value;
        }
      }
      public string AnimationIcon
      {
        get
        {
            if(AnimationIconPointer == null)
            {
              // A plain string read directly from column 2. A null result is not cached, so the
              // column is read again on the next access.
              AnimationIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
            }

            return AnimationIconPointer;
        }
      }
      public string AnimationAtlas
      {
        get
        {
            if(AnimationAtlasPointer == null)
            {
              AnimationAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
            }

            return AnimationAtlasPointer;
        }
      }
    }
  }
}
