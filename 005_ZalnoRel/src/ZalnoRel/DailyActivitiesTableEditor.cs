/******************************************
//* 文件自动生成,请勿手动修改!
******************************************/
using System;
using System.Text;
using MoonCommonLib;

namespace ZalnoRel
{
  /// <summary>
  /// DailyActivitiesTableEditor,调用GetById来访问具体行数据
  /// </summary>
  public class DailyActivitiesTableEditor : IMCppEditorTable
  {
    /// <summary>
    /// Gives read access to the daily-activities table, keyed by an int id, whose rows carry 42
    /// columns. The columns are read as ints, a bool, plain strings, string-pool ids, and int or
    /// float arrays and sequences. GetById maps the key to a row number through the native lookup.
    /// The int indexer rejects negatives and hands the rest to the uint indexer, which checks the
    /// range, creates the row's RowData on first use and caches it in _rows. Each RowData reads a
    /// column only when its property is first asked for, and all callers share one cache until
    /// OnClear empties it.
    /// </summary>
    private static readonly DailyActivitiesTableEditor _singleton = new DailyActivitiesTableEditor();

    public static DailyActivitiesTableEditor singleton
    {
      get
      {
        return _singleton;
      }
    }
    /// <summary>
    /// Row cache indexed by row number. The array and each of its slots are filled lazily, so rows
    /// that are never read cost only their empty slot.
    /// </summary>
    private RowData[] _rows;
    private void InitRows()
    {
      if (_rows != null)
      {
        return;
      }

      // Size is read once here, and the array keeps this length until OnClear sets it back to
      // null.
      uint rows = this.Size;
      _rows = new RowData[rows];
    }

    public RowData this[int idx]
    {
      get
      {
        // A negative int cannot be a valid uint row, so it is logged with the table name and
        // rejected here. For example, this[-1] logs "DailyActivitiesTable get idx[-1] < 0".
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
        // The range check runs before the cache is touched, so an out-of-range index neither
        // allocates the array nor reaches the native row lookup. With Size 3, index 3 is the first
        // one rejected.
        if (idx >= Size)
        {
          MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
          return null;
        }

        if (_rows == null)
        {
          this.InitRows();
        }

        // Each row is wrapped at most once per cache lifetime. Repeated lookups of one id
        // therefore return the same RowData and share its cached column values.
        if (_rows[idx] == null)
        {
          _rows[idx] = new RowData(idx, tableDataPtr);
        }

        return _rows[idx];
      }
    }

    public override string FileName
    {
      // The indexers pass this name as the {0} argument of their error logs.
      get { return "DailyActivitiesTable"; }
    }
    public override void OnClear()
    {
      // Dropping the cache first lets the next indexed read rebuild the array from the new Size
      // and fetch fresh row handles.
      _rows = null;

      base.OnClear();
    }

    public RowData GetById(int key)
    {
      // An empty table short-circuits to null before any native lookup.
      if(Size == 0)
      {
        return null;
      }

      // Returns the row number for the key, and a negative result is treated as not found.
      int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
      if(0 <= idx)
      {
        // Goes through the int indexer, so the row still gets the range check against Size.
        return this[idx];
      }

      return null;
    }



    public class RowData
    {
      /// <summary>
      /// Per-column caches. A nullable value field is filled while HasValue is false, and a
      /// reference field while it is null. A reference field whose read yields null stays null, so
      /// that column is read again on the next access.
      /// </summary>
      int? IdPointer;
      int? FunctionIDPointer;
      string ActivityNamePointer;
      string AtlasNamePointer;
      string IconNamePointer;
      int? AcitiveTimesPointer;
      MSeqList<int> AcitiveAwardPointer;
      bool? CompletedStatePointer;
      int? ActiveTypePointer;
      int[] TimeCyclePointer;
      MSeqList<int> TimePassPointer;
      int? ServerOpenTimeLimitPointer;
      int? ServerLevelLimitPointer;
      int? ResetTimeTypePointer;
      string AcitiveTextPointer;
      int? AwardTextPointer;
      int? isTeamActivityPointer;
      int? isTimesLimitedPointer;
      string LevelTextDisplayPointer;
      string ModeTextDisplayPointer;
      string TimeTextDisplayPointer;
      string LuaScriptPointer;
      MSeq<float> PositionPointer;
      string NeedNoticePointer;
      int? TypePointer;
      int[] StartTimePointer;
      MSeq<int> AcitiveAwardTimesPointer;
      MSeqList<float> ScenePositionPointer;
      int[] PushTimePointer;
      string TextBeforeStartTimePointer;
      string TextAfterStartTimePointer;
      MSeq<int> TeamTargetTypePointer;
      string ProgressDisplayPointer;
      string CustomTextDisplayPointer;
      string TerrainAtlasPointer;
      string TerrainIconNamePointer;
      string ContentPicAtlasPointer;
      string ContentPicNamePointer;
      MSeq<string> HelpTextIdPointer;
      int[] RewardDisplayPointer;
      int? ActivitySortIdPointer;
      int? isMapDisplayPointer;

      /// <summary>
      /// The row handle is taken once in the constructor and reused by every column read of this
      /// row.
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
              // Column indexes are fixed and run 0 to 41 in property order. Each value read is
              // kept for the life of this RowData.
              IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
            }

            return IdPointer.Value;
        }
      }
      public int FunctionID
      {
        get
        {
            if(!FunctionIDPointer.HasValue)
            {
              FunctionIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
            }

            return FunctionIDPointer.Value;
        }
      }
      public string ActivityName
      {
        get
        {
            if(ActivityNamePointer == null)
            {
              // This column stores a uint id rather than text. The string is fetched from the
              // shared StringPoolManager and then cached; columns 14, 18, 19, 20, 29, 30, 32 and
              // 33 work the same way.
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
              ActivityNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return ActivityNamePointer;
        }
      }
      public string AtlasName
      {
        get
        {
            if(AtlasNamePointer == null)
            {
              // A plain string column, read directly without the string pool, as are columns 4,
              // 21, 23 and 34 to 37.
              AtlasNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
            }

            return AtlasNamePointer;
        }
      }
      public string IconName
      {
        get
        {
            if(IconNamePointer == null)
            {
              IconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
            }

            return IconNamePointer;
        }
      }
      public int AcitiveTimes
      {
        get
        {
            if(!AcitiveTimesPointer.HasValue)
            {
              AcitiveTimesPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
            }

            return AcitiveTimesPointer.Value;
        }
      }
      public MSeqList<int> AcitiveAward
      {
        get
        {
            if(AcitiveAwardPointer == null)
            {
              // Column 6 is a vector of int sequences, converted into an MSeqList<int>. The
              // converted list is cached, and the same object is returned on every read.
              AcitiveAwardPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
            }

            return AcitiveAwardPointer;
        }
      }
      public bool CompletedState
      {
        get
        {
            if(!CompletedStatePointer.HasValue)
            {
              // Read as a real bool, unlike isTeamActivity, isTimesLimited and isMapDisplay, which
              // are read as ints.
              CompletedStatePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 7);
            }

            return CompletedStatePointer.Value;
        }
      }
      public int ActiveType
      {
        get
        {
            if(!ActiveTypePointer.HasValue)
            {
              ActiveTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
            }

            return ActiveTypePointer.Value;
        }
      }
      public int[] TimeCycle
      {
        get
        {
            if(TimeCyclePointer == null)
            {
              // An int vector converted to a managed array. The cached array itself is returned,
              // so changing its elements changes what later reads of this property see.
              TimeCyclePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
            }

            return TimeCyclePointer;
        }
      }
      public MSeqList<int> TimePass
      {
        get
        {
            if(TimePassPointer == null)
            {
              // Uses the same nested int-sequence form as column 6.
              TimePassPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
            }

            return TimePassPointer;
        }
      }
      public int ServerOpenTimeLimit
      {
        get
        {
            if(!ServerOpenTimeLimitPointer.HasValue)
            {
              ServerOpenTimeLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
            }

            return ServerOpenTimeLimitPointer.Value;
        }
      }
      public int ServerLevelLimit
      {
        get
        {
            if(!ServerLevelLimitPointer.HasValue)
            {
              ServerLevelLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
            }

            return ServerLevelLimitPointer.Value;
        }
      }
      public int ResetTimeType
      {
        get
        {
            if(!ResetTimeTypePointer.HasValue)
            {
              ResetTimeTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13);
            }

            return ResetTimeTypePointer.Value;
        }
      }
      public string AcitiveText
      {
        get
        {
            if(AcitiveTextPointer == null)
            {
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 14);
              AcitiveTextPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return AcitiveTextPointer;
        }
      }
      public int AwardText
      {
        get
        {
            if(!AwardTextPointer.HasValue)
            {
              // Read as a plain int from column 15, not resolved through the string pool the way
              // the uint-id columns are.
              AwardTextPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15);
            }

            return AwardTextPointer.Value;
        }
      }
      public int isTeamActivity
      {
        get
        {
            if(!isTeamActivityPointer.HasValue)
            {
              // Read with GetValueInt, so callers get an int rather than a bool, as also for
              // columns 17 and 41.
              isTeamActivityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
            }

            return isTeamActivityPointer.Value;
        }
      }
      public int isTimesLimited
      {
        get
        {
            if(!isTimesLimitedPointer.HasValue)
            {
              isTimesLimitedPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
            }

            return isTimesLimitedPointer.Value;
        }
      }
      public string LevelTextDisplay
      {
        get
        {
            if(LevelTextDisplayPointer == null)
            {
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 18);
              LevelTextDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return LevelTextDisplayPointer;
        }
      }
      public string ModeTextDisplay
      {
        get
        {
            if(ModeTextDisplayPointer == null)
            {
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 19);
              ModeTextDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return ModeTextDisplayPointer;
        }
      }
      public string TimeTextDisplay
      {
        get
        {
            if(TimeTextDisplayPointer == null)
            {
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 20);
              TimeTextDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return TimeTextDisplayPointer;
        }
      }
      public string LuaScript
      {
        get
        {
            if(LuaScriptPointer == null)
            {
              LuaScriptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 21);
            }

            return LuaScriptPointer;
        }
      }
      public MSeq<float> Position
      {
        get
        {
            if(PositionPointer == null)
            {
              // Column 22 is a single float sequence turned into an MSeq<float>, while column 27
              // is a vector of float sequences turned into an MSeqList<float>.
              PositionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 22)));
            }

            return PositionPointer;
        }
      }
      public string NeedNotice
      {
        get
        {
            if(NeedNoticePointer == null)
            {
              NeedNoticePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 23);
            }

            return NeedNoticePointer;
        }
      }
      public int Type
      {
        get
        {
            if(!TypePointer.HasValue)
            {
              TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 24);
            }

            return TypePointer.Value;
        }
      }
      public int[] StartTime
      {
        get
        {
            if(StartTimePointer == null)
            {
              StartTimePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 25)));
            }

            return StartTimePointer;
        }
      }
      public MSeq<int> AcitiveAwardTimes
      {
        get
        {
            if(AcitiveAwardTimesPointer == null)
            {
              // A single int sequence, wrapped as MSeq<int>, not the nested list form used for
              // columns 6 and 10; column 31 uses this same form.
              AcitiveAwardTimesPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 26)));
            }

            return AcitiveAwardTimesPointer;
        }
      }
      public MSeqList<float> ScenePosition
      {
        get
        {
            if(ScenePositionPointer == null)
            {
              ScenePositionPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 27)));
            }

            return ScenePositionPointer;
        }
      }
      public int[] PushTime
      {
        get
        {
            if(PushTimePointer == null)
            {
              // An int vector, converted the same way as columns 9, 25 and 39.
              PushTimePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 28)));
            }

            return PushTimePointer;
        }
      }
      public string TextBeforeStartTime
      {
        get
        {
            if(TextBeforeStartTimePointer == null)
            {
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 29);
              TextBeforeStartTimePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return TextBeforeStartTimePointer;
        }
      }
      public string TextAfterStartTime
      {
        get
        {
            if(TextAfterStartTimePointer == null)
            {
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 30);
              TextAfterStartTimePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return TextAfterStartTimePointer;
        }
      }
      public MSeq<int> TeamTargetType
      {
        get
        {
            if(TeamTargetTypePointer == null)
            {
              TeamTargetTypePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 31)));
            }

            return TeamTargetTypePointer;
        }
      }
      public string ProgressDisplay
      {
        get
        {
            if(ProgressDisplayPointer == null)
            {
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 32);
              ProgressDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return ProgressDisplayPointer;
        }
      }
      public string CustomTextDisplay
      {
        get
        {
            if(CustomTextDisplayPointer == null)
            {
              uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 33);
              CustomTextDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
            }

            return CustomTextDisplayPointer;
        }
      }
      public string TerrainAtlas
      {
        get
        {
            if(TerrainAtlasPointer == null)
            {
              TerrainAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 34);
            }

            return TerrainAtlasPointer;
        }
      }
      public string TerrainIconName
      {
        get
        {
            if(TerrainIconNamePointer == null)
            {
              TerrainIconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 35);
            }

            return TerrainIconNamePointer;
        }
      }
      public string ContentPicAtlas
      {
        get
        {
            if(ContentPicAtlasPointer == null)
            {
              ContentPicAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 36);
            }

            return ContentPicAtlasPointer;
        }
      }
      public string ContentPicName
      {
        get
        {
            if(ContentPicNamePointer == null)
            {
              ContentPicNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 37);
            }

            return ContentPicNamePointer;
        }
      }
      public MSeq<string> HelpTextId
      {
        get
        {
            if(HelpTextIdPointer == null)
            {
              // The string sequence in column 38 is converted to MSeq<string> as stored. Its
              // strings are not looked up in the string pool.
              HelpTextIdPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 38)));
            }

            return HelpTextIdPointer;
        }
      }
      public int[] RewardDisplay
      {
        get
        {
            if(RewardDisplayPointer == null)
            {
              RewardDisplayPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 39)));
            }

            return RewardDisplayPointer;
        }
      }
      public int ActivitySortId
      {
        get
        {
            if(!ActivitySortIdPointer.HasValue)
            {
              ActivitySortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 40);
            }

            return ActivitySortIdPointer.Value;
        }
      }
      public int isMapDisplay
      {
        get
        {
            if(!isMapDisplayPointer.HasValue)
            {
              // The last column of the row, index 41.
              isMapDisplayPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 41);
            }

            return isMapDisplayPointer.Value;
        }
      }
    }
  }
}
