/*
 * Gives read-only, lazily cached access to a natively loaded table of daily activity rows. Callers
 * go through the static singleton and either index by row position or look up a row by key with
 * GetById. The indexer checks the position against Size, builds the row cache array on first use
 * and creates one RowData wrapper per row on demand. Each RowData fetches a native row handle
 * once, then reads each of its 42 fixed column positions (0 to 41) the first time that property is
 * asked for and keeps the converted value. OnClear throws away the row cache, so the next access
 * rebuilds it from the current table data.
 */
using System;
using System.Text;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
/// <summary>
/// Size, IsLoaded and tableDataPtr used below are inherited members; FileName is overridden here
/// and is the name passed to the loader and written into error logs.
/// </summary>
public  class DailyActivitiesTable:IMCppTable
{
	/// <summary>
	/// Wraps a single row: every property maps to one fixed column index and keeps its converted
	/// value in the matching field below, so each native read happens at most once per RowData
	/// instance unless the read value is null.
	/// </summary>
	public class RowData
	{
#region fields
		/// <summary>
		/// Row position in the table, passed to the native row lookup and repeated in the
		/// out-of-range logs of every getter.
		/// </summary>
		uint _rowNum = 0;
		/// <summary>
		/// Each cache field starts as null, and null means "not read yet"; value-type columns use
		/// nullable types so that a real value of 0 or false still counts as read.
		/// </summary>
		int? IdPointer = null;
		int? FunctionIDPointer = null;
		string ActivityNamePointer = null;
		string AtlasNamePointer = null;
		string IconNamePointer = null;
		int? AcitiveTimesPointer = null;
		MSeqList<int> AcitiveAwardPointer = null;
		bool? CompletedStatePointer = null;
		int? ActiveTypePointer = null;
		int[] TimeCyclePointer = null;
		MSeqList<int> TimePassPointer = null;
		int? ServerOpenTimeLimitPointer = null;
		int? ServerLevelLimitPointer = null;
		int? ResetTimeTypePointer = null;
		string AcitiveTextPointer = null;
		int? AwardTextPointer = null;
		int? isTeamActivityPointer = null;
		int? isTimesLimitedPointer = null;
		string LevelTextDisplayPointer = null;
		string ModeTextDisplayPointer = null;
		string TimeTextDisplayPointer = null;
		string LuaScriptPointer = null;
		MSeq<float> PositionPointer = null;
		string NeedNoticePointer = null;
		int? TypePointer = null;
		int[] StartTimePointer = null;
		MSeq<int> AcitiveAwardTimesPointer = null;
		MSeqList<float> ScenePositionPointer = null;
		int[] PushTimePointer = null;
		string TextBeforeStartTimePointer = null;
		string TextAfterStartTimePointer = null;
		MSeq<int> TeamTargetTypePointer = null;
		string ProgressDisplayPointer = null;
		string CustomTextDisplayPointer = null;
		string TerrainAtlasPointer = null;
		string TerrainIconNamePointer = null;
		string ContentPicAtlasPointer = null;
		string ContentPicNamePointer = null;
		MSeq<string> HelpTextIdPointer = null;
		int[] RewardDisplayPointer = null;
		int? ActivitySortIdPointer = null;
		int? isMapDisplayPointer = null;
#endregion

		/// <summary>
		/// Native handle for this row, fetched once in the constructor; every getter reads its
		/// column through it.
		/// </summary>
		private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}

        /// <summary>
        /// Called only from the table indexer, which passes its own tableDataPtr and an index
        /// already checked against Size.
        /// </summary>
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
		{
		  _rowNum = rowNum;

          // The row handle is fetched eagerly, so building a RowData always touches native data
          // even if no property is ever read.
          RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

#region attributes
	public int Id
	{
		get
		{
			// This range check only writes an error log and does not return, so the getter still
			// goes on to read through RowDataPtr.
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
			}            
			// Column 0 is read as an int on first access; later calls return the cached IdPointer
			// without calling into native code.
			if (IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
			return IdPointer.Value;
		}
	}

	public int FunctionID
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("FunctionID out of index, rowNum={0}", _rowNum);
			}            
			// Column 1, same read-once int pattern as Id.
			if (FunctionIDPointer == null) FunctionIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
			return FunctionIDPointer.Value;
		}
	}

	public string ActivityName
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ActivityName out of index, rowNum={0}", _rowNum);
			}            
			if (ActivityNamePointer == null)
			{
				// This column holds a uint string-pool ID rather than text; the ID is resolved
				// through StringPoolManager and only the resolved string is cached.
				uint StringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
				// If GetString yields null, the field stays null and the next call repeats both
				// the column read and the pool lookup.
				ActivityNamePointer = MSingleton<StringPoolManager>.singleton.GetString(StringID);
			}
			return ActivityNamePointer;
		}
	}

	public string AtlasName
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("AtlasName out of index, rowNum={0}", _rowNum);
			}            
			// Unlike the string-pool columns, this one is read straight from the row as a string
			// with GetValueString.
			if (AtlasNamePointer == null) AtlasNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
			return AtlasNamePointer;
		}
	}

	public string IconName
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("IconName out of index, rowNum={0}", _rowNum);
			}            
			// Column 4, read directly as a string like AtlasName.
			if (IconNamePointer == null) IconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
			return IconNamePointer;
		}
	}

	public int AcitiveTimes
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("AcitiveTimes out of index, rowNum={0}", _rowNum);
			}            
			// Column 5, read-once int.
			if (AcitiveTimesPointer == null) AcitiveTimesPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
			return AcitiveTimesPointer.Value;
		}
	}

	public MSeqList<int> AcitiveAward
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("AcitiveAward out of index, rowNum={0}", _rowNum);
			}            
			// Column 6 is a sequence vector of ints: the raw handle is wrapped in
			// IntSequenceVector and converted into an MSeqList<int>, which is then cached and
			// returned as the same object on every call.
			if (AcitiveAwardPointer == null) AcitiveAwardPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
			return AcitiveAwardPointer;
		}
	}

	public bool CompletedState
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("CompletedState out of index, rowNum={0}", _rowNum);
			}            
			// Column 7 is the only bool column; the nullable cache lets a stored false count as
			// already read.
			if (CompletedStatePointer == null) CompletedStatePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 7);
			return CompletedStatePointer.Value;
		}
	}

	public int ActiveType
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ActiveType out of index, rowNum={0}", _rowNum);
			}            
			// Column 8, read-once int.
			if (ActiveTypePointer == null) ActiveTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
			return ActiveTypePointer.Value;
		}
	}

	public int[] TimeCycle
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("TimeCycle out of index, rowNum={0}", _rowNum);
			}            
			// Column 9 is a plain int vector converted to an array; the getter returns the cached
			// array itself, so any change a caller makes to it is seen by later readers of this
			// row.
			if (TimeCyclePointer == null) TimeCyclePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
			return TimeCyclePointer;
		}
	}

	public MSeqList<int> TimePass
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("TimePass out of index, rowNum={0}", _rowNum);
			}            
			// Column 10, same IntSequenceVector to MSeqList<int> conversion as AcitiveAward.
			if (TimePassPointer == null) TimePassPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
			return TimePassPointer;
		}
	}

	public int ServerOpenTimeLimit
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ServerOpenTimeLimit out of index, rowNum={0}", _rowNum);
			}            
			// Column 11, read-once int.
			if (ServerOpenTimeLimitPointer == null) ServerOpenTimeLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
			return ServerOpenTimeLimitPointer.Value;
		}
	}

	public int ServerLevelLimit
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ServerLevelLimit out of index, rowNum={0}", _rowNum);
			}            
			// Column 12, read-once int.
			if (ServerLevelLimitPointer == null) ServerLevelLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
			return ServerLevelLimitPointer.Value;
		}
	}

	public int ResetTimeType
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ResetTimeType out of index, rowNum={0}", _rowNum);
			}            
			// Column 13, read-once int.
			if (ResetTimeTypePointer == null) ResetTimeTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13);
			return ResetTimeTypePointer.Value;
		}
	}

	public string AcitiveText
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("AcitiveText out of index, rowNum={0}", _rowNum);
			}            
			if (AcitiveTextPointer == null)
			{
				// Column 14 is another string-pool ID, resolved the same way as ActivityName.
				uint StringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 14);
				AcitiveTextPointer = MSingleton<StringPoolManager>.singleton.GetString(StringID);
			}
			return AcitiveTextPointer;
		}
	}

	public int AwardText
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("AwardText out of index, rowNum={0}", _rowNum);
			}            
			// Column 15 is read as a plain int and is not resolved through the string pool, unlike
			// the text columns around it.
			if (AwardTextPointer == null) AwardTextPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15);
			return AwardTextPointer.Value;
		}
	}

	public int isTeamActivity
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("isTeamActivity out of index, rowNum={0}", _rowNum);
			}            
			// Column 16 is stored as an int, not a bool, so callers compare the number themselves.
			if (isTeamActivityPointer == null) isTeamActivityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
			return isTeamActivityPointer.Value;
		}
	}

	public int isTimesLimited
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("isTimesLimited out of index, rowNum={0}", _rowNum);
			}            
			// Column 17, int-typed flag like isTeamActivity.
			if (isTimesLimitedPointer == null) isTimesLimitedPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
			return isTimesLimitedPointer.Value;
		}
	}

	public string LevelTextDisplay
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("LevelTextDisplay out of index, rowNum={0}", _rowNum);
			}            
			if (LevelTextDisplayPointer == null)
			{
				// Columns 18, 19 and 20 are all string-pool IDs resolved and cached the same way.
				uint StringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 18);
				LevelTextDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(StringID);
			}
			return LevelTextDisplayPointer;
		}
	}

	public string ModeTextDisplay
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ModeTextDisplay out of index, rowNum={0}", _rowNum);
			}            
			if (ModeTextDisplayPointer == null)
			{
				uint StringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 19);
				ModeTextDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(StringID);
			}
			return ModeTextDisplayPointer;
		}
	}

	public string TimeTextDisplay
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("TimeTextDisplay out of index, rowNum={0}", _rowNum);
			}            
			if (TimeTextDisplayPointer == null)
			{
				uint StringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 20);
				TimeTextDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(StringID);
			}
			return TimeTextDisplayPointer;
		}
	}

	public string LuaScript
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("LuaScript out of index, rowNum={0}", _rowNum);
			}            
			// Column 21, read directly as a string.
			if (LuaScriptPointer == null) LuaScriptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 21);
			return LuaScriptPointer;
		}
	}

	public MSeq<float> Position
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("Position out of index, rowNum={0}", _rowNum);
			}            
			// Column 22 is a single float sequence, wrapped as FloatSequence and converted into an
			// MSeq<float>.
			if (PositionPointer == null) PositionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 22)));
			return PositionPointer;
		}
	}

	public string NeedNotice
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("NeedNotice out of index, rowNum={0}", _rowNum);
			}            
			// Column 23 is read as a raw string, not parsed to a bool or number here.
			if (NeedNoticePointer == null) NeedNoticePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 23);
			return NeedNoticePointer;
		}
	}

	public int Type
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
			}            
			// Column 24, read-once int.
			if (TypePointer == null) TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 24);
			return TypePointer.Value;
		}
	}

	public int[] StartTime
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("StartTime out of index, rowNum={0}", _rowNum);
			}            
			// Column 25, int vector to array; the cached array is shared across callers as with
			// TimeCycle.
			if (StartTimePointer == null) StartTimePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 25)));
			return StartTimePointer;
		}
	}

	public MSeq<int> AcitiveAwardTimes
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("AcitiveAwardTimes out of index, rowNum={0}", _rowNum);
			}            
			// Column 26 is a single int sequence (IntSequence to MSeq<int>), not a sequence vector
			// like AcitiveAward.
			if (AcitiveAwardTimesPointer == null) AcitiveAwardTimesPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 26)));
			return AcitiveAwardTimesPointer;
		}
	}

	public MSeqList<float> ScenePosition
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ScenePosition out of index, rowNum={0}", _rowNum);
			}            
			// Column 27 is a float sequence vector, giving an MSeqList<float> that holds several
			// float sequences.
			if (ScenePositionPointer == null) ScenePositionPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 27)));
			return ScenePositionPointer;
		}
	}

	public int[] PushTime
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("PushTime out of index, rowNum={0}", _rowNum);
			}            
			// Column 28, int vector to shared cached array.
			if (PushTimePointer == null) PushTimePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 28)));
			return PushTimePointer;
		}
	}

	public string TextBeforeStartTime
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("TextBeforeStartTime out of index, rowNum={0}", _rowNum);
			}            
			if (TextBeforeStartTimePointer == null)
			{
				// Columns 29 and 30 hold string-pool IDs, resolved the same way as ActivityName.
				uint StringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 29);
				TextBeforeStartTimePointer = MSingleton<StringPoolManager>.singleton.GetString(StringID);
			}
			return TextBeforeStartTimePointer;
		}
	}

	public string TextAfterStartTime
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("TextAfterStartTime out of index, rowNum={0}", _rowNum);
			}            
			if (TextAfterStartTimePointer == null)
			{
				uint StringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 30);
				TextAfterStartTimePointer = MSingleton<StringPoolManager>.singleton.GetString(StringID);
			}
			return TextAfterStartTimePointer;
		}
	}

	public MSeq<int> TeamTargetType
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("TeamTargetType out of index, rowNum={0}", _rowNum);
			}            
			// Column 31, single int sequence converted to MSeq<int>.
			if (TeamTargetTypePointer == null) TeamTargetTypePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 31)));
			return TeamTargetTypePointer;
		}
	}

	public string ProgressDisplay
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ProgressDisplay out of index, rowNum={0}", _rowNum);
			}            
			if (ProgressDisplayPointer == null)
			{
				// Columns 32 and 33 are string-pool IDs as well.
				uint StringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 32);
				ProgressDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(StringID);
			}
			return ProgressDisplayPointer;
		}
	}

	public string CustomTextDisplay
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("CustomTextDisplay out of index, rowNum={0}", _rowNum);
			}            
			if (CustomTextDisplayPointer == null)
			{
				uint StringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 33);
				CustomTextDisplayPointer = MSingleton<StringPoolManager>.singleton.GetString(StringID);
			}
			return CustomTextDisplayPointer;
		}
	}

	public string TerrainAtlas
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("TerrainAtlas out of index, rowNum={0}", _rowNum);
			}            
			// Columns 34 to 37 are read directly as strings.
			if (TerrainAtlasPointer == null) TerrainAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 34);
			return TerrainAtlasPointer;
		}
	}

	public string TerrainIconName
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("TerrainIconName out of index, rowNum={0}", _rowNum);
			}            
			if (TerrainIconNamePointer == null) TerrainIconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 35);
			return TerrainIconNamePointer;
		}
	}

	public string ContentPicAtlas
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ContentPicAtlas out of index, rowNum={0}", _rowNum);
			}            
			if (ContentPicAtlasPointer == null) ContentPicAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 36);
			return ContentPicAtlasPointer;
		}
	}

	public string ContentPicName
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ContentPicName out of index, rowNum={0}", _rowNum);
			}            
			if (ContentPicNamePointer == null) ContentPicNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 37);
			return ContentPicNamePointer;
		}
	}

	public MSeq<string> HelpTextId
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("HelpTextId out of index, rowNum={0}", _rowNum);
			}            
			// Column 38 is read as a sequence of strings straight from the row; the values are not
			// passed through StringPoolManager here.
			if (HelpTextIdPointer == null) HelpTextIdPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 38)));
			return HelpTextIdPointer;
		}
	}

	public int[] RewardDisplay
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("RewardDisplay out of index, rowNum={0}", _rowNum);
			}            
			// Column 39, int vector to shared cached array.
			if (RewardDisplayPointer == null) RewardDisplayPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 39)));
			return RewardDisplayPointer;
		}
	}

	public int ActivitySortId
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("ActivitySortId out of index, rowNum={0}", _rowNum);
			}            
			// Column 40, read-once int.
			if (ActivitySortIdPointer == null) ActivitySortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 40);
			return ActivitySortIdPointer.Value;
		}
	}

	public int isMapDisplay
	{
		get
		{
			if (DailyActivitiesTable.singleton.Size <= _rowNum)
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("isMapDisplay out of index, rowNum={0}", _rowNum);
			}            
			// Column 41 is the last column this wrapper reads.
			if (isMapDisplayPointer == null) isMapDisplayPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 41);
			return isMapDisplayPointer.Value;
		}
	}
#endregion

	}
		/// <summary>
		/// Built once when the type initializes; the RowData getters check their row index against
		/// this instance's Size, so rows are expected to belong to this singleton.
		/// </summary>
		static readonly DailyActivitiesTable _singleton = new DailyActivitiesTable();
        /// <summary>
        /// Row wrapper cache: null before first indexed access and after OnClear; once built, each
        /// slot stays null until that row is requested.
        /// </summary>
        RowData[] _rows = null;
        public static DailyActivitiesTable singleton
        {
            get { return _singleton; }
        }
		/// <summary>
		/// Builds the row cache array, first loading the table file in non-running mode when it has
		/// not been loaded yet.
		/// </summary>
		void InitRows()
        {
            // The early return makes repeat calls cheap and keeps existing RowData objects and
            // their cached values.
            if (_rows != null) return;
            //如果在编辑器模式，需要在这里加载表格数据
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                // The file is loaded by FileName through MCppTableLoader, and this happens before
                // Size is read below so the array is sized from the loaded data.
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            UInt32 s = Size;
            // Size 0 gives an empty array; for example, Size 30 gives slots 0 to 29, all null
            // until requested.
            _rows = new RowData[s];
        }
        /// <summary>
        /// Signed entry point: for example, -1 logs an error and returns null, while 5 is cast and
        /// handled by the uint indexer.
        /// </summary>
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
                // Size is read here before InitRows runs, so the load inside InitRows is only
                // reached once Size is already greater than idx. For example, with Size 30, idx 30
                // logs and returns null, and idx 29 passes.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // The array is created on the first in-range access, not in the constructor.
                if (_rows == null)
                {
					InitRows();
                }
                // Creates the wrapper only on first request, so later calls for the same index
                // return the same RowData with its column caches already filled.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx,tableDataPtr);
                }
                return _rows[idx];
            }
        }
		public override string FileName
		{
			get
			{
				// This fixed name is passed to ReadFile in InitRows and appears in the indexer's
				// error logs.
				return "DailyActivitiesTable";
			}
		}
		/// <summary>
		/// Dropping _rows discards all RowData wrappers and their cached column values before the
		/// base clear runs; the next indexer call rebuilds the array through InitRows.
		/// </summary>
		public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

    /// <summary>
    /// Finds a row by key: the native side maps the key to a row offset, which then goes through
    /// the int indexer and its bounds checks.
    /// </summary>
    public RowData GetById(int key)
    {
        // An empty table returns null without calling the native key lookup.
        if (Size == 0) return null;
        // For example, if key 1001 maps to offset 4, the call returns this[4], creating that row's
        // wrapper if it does not exist yet.
        int offset = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        // A negative offset means the key was not found, so null is returned instead of reaching
        // the indexer's negative-index error log.
        if (0 > offset) return null;
        return this[offset];
    }
}

}
