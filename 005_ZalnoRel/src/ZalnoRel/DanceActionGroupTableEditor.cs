/******************************************
//* 文件自动生成,请勿手动修改!
******************************************/
using MoonCommonLib;

namespace ZalnoRel
{
  /// <summary>
  /// DanceActionGroupTableEditor,调用GetById来访问具体行数据
  /// </summary>
  public class DanceActionGroupTableEditor : IMCppEditorTable
  {
    /// <summary>
    /// Gives read access to the dance action group table by int id. The key is mapped to a row
    /// number through the native lookup, and the indexers check it against Size and cache one
    /// RowData per row in _rows. Each RowData holds a single row handle and reads its ten columns
    /// lazily as ints, floats, int arrays and int sequences, caching each value after the first
    /// read. The cache lives in the shared singleton until OnClear clears it, after which rows are
    /// rebuilt from the current table.
    /// </summary>
    private static readonly DanceActionGroupTableEditor _singleton = new DanceActionGroupTableEditor();

    public static DanceActionGroupTableEditor singleton
    {
      get
      {
        return _singleton;
      }
    }
    /// <summary>
    /// Null until the first indexed read; after that there is one slot per row, each filled on
    /// first request.
    /// </summary>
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
          MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
          return null;
        }

        // The cast is reached only for an idx of zero or more, so a negative value never wraps
        // into a huge uint.
        return this[(uint)idx];
      }
    }
    public RowData this[uint idx]
    {
      get
      {
        if (idx >= Size)
        {
          // Example: with Size 4, this[4u] logs "DanceActionGroupTable get idx[4] >= size[4]" and
          // returns null.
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
      get { return "DanceActionGroupTable"; }
    }
    public override void OnClear()
    {
      // The cache is cleared before base.OnClear so that no RowData built on the previous table's
      // handles is kept.
      _rows = null;

      base.OnClear();
    }

    public RowData GetById(int key)
    {
      if(Size == 0)
      {
        return null;
      }

      // A negative result means no row has this id, and GetById then returns null.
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
      int[] AnimationTableIdPointer;
      /// <summary>
      /// Caches for columns 2, 3, 5 and 6, which are read as floats. The other columns are ints,
      /// int arrays or int sequences.
      /// </summary>
      float? IntervalTimePointer;
      float? TotalTimePointer;
      int? LoopTimesPointer;
      float? ImageStartTimePointer;
      float? ImageEndTimePointer;
      int[] ImagePosPointer;
      MSeq<int> ImageBuffPointer;
      MSeq<int> ImageDestroyBuffPointer;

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
      public int[] AnimationTableId
      {
        get
        {
            if(AnimationTableIdPointer == null)
            {
              // Column 1 is an int vector turned into a managed array. The cached array is
              // returned by reference on every read, as is column 7.
              AnimationTableIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
            }

            return AnimationTableIdPointer;
        }
      }
      public float IntervalTime
      {
        get
        {
            if(!IntervalTimePointer.HasValue)
            {
              IntervalTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2);
            }

            return IntervalTimePointer.Value;
        }
      }
      public float TotalTime
      {
        get
        {
            if(!TotalTimePointer.HasValue)
            {
              TotalTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
            }

            return TotalTimePointer.Value;
        }
      }
      public int LoopTimes
      {
        get
        {
            if(!LoopTimesPointer.HasValue)
            {
              LoopTimesPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
            }

            return LoopTimesPointer.Value;
        }
      }
      public float ImageStartTime
      {
        get
        {
            if(!ImageStartTimePointer.HasValue)
            {
              ImageStartTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 5);
            }

            return ImageStartTimePointer.Value;
        }
      }
      public float ImageEndTime
      {
        get
        {
            if(!ImageEndTimePointer.HasValue)
            {
              ImageEndTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 6);
            }

            return ImageEndTimePointer.Value;
        }
      }
      public int[] ImagePos
      {
        get
        {
            if(ImagePosPointer == null)
            {
              ImagePosPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
            }

            return ImagePosPointer;
        }
      }
      public MSeq<int> ImageBuff
      {
        get
        {
            if(ImageBuffPointer == null)
            {
              // Columns 8 and 9 are single int sequences, each wrapped as MSeq<int> and cached.
              ImageBuffPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 8)));
            }

            return ImageBuffPointer;
        }
      }
      public MSeq<int> ImageDestroyBuff
      {
        get
        {
            if(ImageDestroyBuffPointer == null)
            {
              ImageDestroyBuffPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 9)));
            }

            return ImageDestroyBuffPointer;
        }
      }
    }
  }
}
