/*
 * Serves the DungeonsTable data as typed rows that are read on demand behind one shared editor
 * instance. Callers get a row by position through the int or uint indexer, or by key through
 * GetByDungeonsID, which turns the key into a row position and then uses the same indexer. The
 * indexer keeps an array with one RowData slot per row; the array is created on first use, filled
 * as rows are requested, and dropped by OnClear. Each RowData fetches its row handle once and
 * reads a column only when its property is first asked for. It converts native sequences and
 * vectors into MSeq, MSeqList or plain arrays and keeps the result, so repeated reads of a
 * property cost one conversion in total.
 */
namespace ZalnoRel
{
	public class DungeonsTableEditor : IMCppEditorTable
	{
	    /// <summary>
	    /// Holds one row handle and 53 column properties, read from columns 0 to 52 in declaration
	    /// order. Each property caches its result in the field declared just above it, so the
	    /// column is converted once and the same value or instance comes back on every later read.
	    /// </summary>
	    public class RowData
	    {
	        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
	        {
	            // The handle is fetched once per RowData, here. Every property reads from it
	            // rather than going back to the table, so the row position is fixed for this
	            // object's lifetime.
	            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
	        }
	        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

	        /// <summary>
	        /// Value-typed columns use a nullable cache in which null means not yet read. A stored
	        /// 0 is therefore cached after the first read, like any other value, and the column is
	        /// not read again.
	        /// </summary>
	        int? DungeonsIDPointer;
	        public int DungeonsID
	        {
	            get
	            {
	                if (!DungeonsIDPointer.HasValue)
	                {
	                    {
	                        DungeonsIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
	                    }
	                }
	                return DungeonsIDPointer.Value;
	            }
	        }
	        /// <summary>
	        /// Caches the resolved text, not the ID. The test is a null check, so if the pool
	        /// returns null for the ID, the lookup is repeated on the next access.
	        /// </summary>
	        string DungeonsNamePointer;
	        public string DungeonsName
	        {
	            get
	            {
	                if (DungeonsNamePointer == null)
	                {
	                    {
	                        // Column 1 stores an unsigned ID into the string pool rather than the
	                        // text itself. DungeonTarget at column 40, by contrast, reads its text
	                        // straight from the row.
	                        var stringID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
	                        DungeonsNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringID);
	                    }
	                }
	                return DungeonsNamePointer;
	            }
	        }
	        int? DungeonsTypePointer;
	        public int DungeonsType
	        {
	            get
	            {
	                if (!DungeonsTypePointer.HasValue)
	                {
	                    {
	                        DungeonsTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
	                    }
	                }
	                return DungeonsTypePointer.Value;
	            }
	        }
	        int? SceneIDPointer;
	        public int SceneID
	        {
	            get
	            {
	                if (!SceneIDPointer.HasValue)
	                {
	                    {
	                        SceneIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
	                    }
	                }
	                return SceneIDPointer.Value;
	            }
	        }
	        /// <summary>
	        /// Reference-typed caches are tested against null, so a conversion that yields null
	        /// runs again on the next read. A non-null result is returned as the same instance on
	        /// every later read.
	        /// </summary>
	        MoonCommonLib.MSeqList<int> NeedItemPointer;
	        public MoonCommonLib.MSeqList<int> NeedItem
	        {
	            get
	            {
	                if (NeedItemPointer == null)
	                {
	                    {
	                        // Column 4 is read as a sequence vector, wrapped in IntSequenceVector
	                        // and turned into an MSeqList. NeedItem, VictoryCondion1,
	                        // VictoryCondion2, LoseCondition and Listeners all use this
	                        // conversion, each on its own column.
	                        NeedItemPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
	                    }
	                }
	                return NeedItemPointer;
	            }
	        }
	        MoonCommonLib.MSeq<int> NeedTaskPointer;
	        public MoonCommonLib.MSeq<int> NeedTask
	        {
	            get
	            {
	                if (NeedTaskPointer == null)
	                {
	                    {
	                        // Columns read as a single int sequence are wrapped in IntSequence and
	                        // turned into an MSeq. NeedTask, LevelLimit, AutoReviveTime,
	                        // NumbersLimit, TimeLimit, ManualReviveTime and DynamicType all take
	                        // this path, each cached separately.
	                        NeedTaskPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
	                    }
	                }
	                return NeedTaskPointer;
	            }
	        }
	        MoonCommonLib.MSeq<int> LevelLimitPointer;
	        public MoonCommonLib.MSeq<int> LevelLimit
	        {
	            get
	            {
	                if (LevelLimitPointer == null)
	                {
	                    {
	                        LevelLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
	                    }
	                }
	                return LevelLimitPointer;
	            }
	        }
	        int? DungeonsLimitPointer;
	        public int DungeonsLimit
	        {
	            get
	            {
	                if (!DungeonsLimitPointer.HasValue)
	                {
	                    {
	                        DungeonsLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
	                    }
	                }
	                return DungeonsLimitPointer.Value;
	            }
	        }
	        /// <summary>
	        /// TimeToKick reads column 8 and TimeToKickDefeat reads column 26. They are separate
	        /// columns with separate caches, so reading one does not load the other.
	        /// </summary>
	        int? TimeToKickPointer;
	        public int TimeToKick
	        {
	            get
	            {
	                if (!TimeToKickPointer.HasValue)
	                {
	                    {
	                        TimeToKickPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
	                    }
	                }
	                return TimeToKickPointer.Value;
	            }
	        }
	        /// <summary>
	        /// CanRevive is an int read from column 9, while ClientCanRevive at column 49 is a bool
	        /// read through GetValueBool. The two are stored and cached independently.
	        /// </summary>
	        int? CanRevivePointer;
	        public int CanRevive
	        {
	            get
	            {
	                if (!CanRevivePointer.HasValue)
	                {
	                    {
	                        CanRevivePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
	                    }
	                }
	                return CanRevivePointer.Value;
	            }
	        }
	        MoonCommonLib.MSeq<int> AutoReviveTimePointer;
	        public MoonCommonLib.MSeq<int> AutoReviveTime
	        {
	            get
	            {
	                if (AutoReviveTimePointer == null)
	                {
	                    {
	                        AutoReviveTimePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 10)));
	                    }
	                }
	                return AutoReviveTimePointer;
	            }
	        }
	        int? EnterTypePointer;
	        public int EnterType
	        {
	            get
	            {
	                if (!EnterTypePointer.HasValue)
	                {
	                    {
	                        EnterTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
	                    }
	                }
	                return EnterTypePointer.Value;
	            }
	        }
	        MoonCommonLib.MSeq<int> NumbersLimitPointer;
	        public MoonCommonLib.MSeq<int> NumbersLimit
	        {
	            get
	            {
	                if (NumbersLimitPointer == null)
	                {
	                    {
	                        NumbersLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 12)));
	                    }
	                }
	                return NumbersLimitPointer;
	            }
	        }
	        MoonCommonLib.MSeq<int> TimeLimitPointer;
	        public MoonCommonLib.MSeq<int> TimeLimit
	        {
	            get
	            {
	                if (TimeLimitPointer == null)
	                {
	                    {
	                        TimeLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 13)));
	                    }
	                }
	                return TimeLimitPointer;
	            }
	        }
	        int? DestroyTimePointer;
	        public int DestroyTime
	        {
	            get
	            {
	                if (!DestroyTimePointer.HasValue)
	                {
	                    {
	                        DestroyTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14);
	                    }
	                }
	                return DestroyTimePointer.Value;
	            }
	        }
	        /// <summary>
	        /// Vector columns become plain int arrays through IntVector and VectorToArray. The
	        /// cached array itself is returned, so any element a caller writes into it is seen by
	        /// every later reader of FirstAward on this RowData. Only after OnClear does a later
	        /// indexer call build a new RowData with a fresh copy.
	        /// </summary>
	        int[] FirstAwardPointer;
	        public int[] FirstAward
	        {
	            get
	            {
	                if (FirstAwardPointer == null)
	                {
	                    {
	                        FirstAwardPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 15)));
	                    }
	                }
	                return FirstAwardPointer;
	            }
	        }
	        /// <summary>
	        /// AwardDrop, AwardDropDraw and AwardDropDefeat read columns 16, 20 and 44 as three
	        /// separate arrays. Each one is converted and cached on its own first access.
	        /// </summary>
	        int[] AwardDropPointer;
	        public int[] AwardDrop
	        {
	            get
	            {
	                if (AwardDropPointer == null)
	                {
	                    {
	                        AwardDropPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 16)));
	                    }
	                }
	                return AwardDropPointer;
	            }
	        }
	        /// <summary>
	        /// VictoryCondion1 and VictoryCondion2 read separate columns, 17 and 18, and keep
	        /// separate cached lists, so the two can differ for the same row.
	        /// </summary>
	        MoonCommonLib.MSeqList<int> VictoryCondion1Pointer;
	        public MoonCommonLib.MSeqList<int> VictoryCondion1
	        {
	            get
	            {
	                if (VictoryCondion1Pointer == null)
	                {
	                    {
	                        VictoryCondion1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 17)));
	                    }
	                }
	                return VictoryCondion1Pointer;
	            }
	        }
	        MoonCommonLib.MSeqList<int> VictoryCondion2Pointer;
	        public MoonCommonLib.MSeqList<int> VictoryCondion2
	        {
	            get
	            {
	                if (VictoryCondion2Pointer == null)
	                {
	                    {
	                        VictoryCondion2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 18)));
	                    }
	                }
	                return VictoryCondion2Pointer;
	            }
	        }
	        MoonCommonLib.MSeqList<int> LoseConditionPointer;
	        public MoonCommonLib.MSeqList<int> LoseCondition
	        {
	            get
	            {
	                if (LoseConditionPointer == null)
	                {
	                    {
	                        LoseConditionPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 19)));
	                    }
	                }
	                return LoseConditionPointer;
	            }
	        }
	        int[] AwardDropDrawPointer;
	        public int[] AwardDropDraw
	        {
	            get
	            {
	                if (AwardDropDrawPointer == null)
	                {
	                    {
	                        AwardDropDrawPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 20)));
	                    }
	                }
	                return AwardDropDrawPointer;
	            }
	        }
	        MoonCommonLib.MSeq<int> ManualReviveTimePointer;
	        public MoonCommonLib.MSeq<int> ManualReviveTime
	        {
	            get
	            {
	                if (ManualReviveTimePointer == null)
	                {
	                    {
	                        ManualReviveTimePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 21)));
	                    }
	                }
	                return ManualReviveTimePointer;
	            }
	        }
	        /// <summary>
	        /// EnterBuffs at column 22 and ResultedBuffs at column 39 are independent int arrays.
	        /// Each is converted on its own first read and shared afterward, like FirstAward.
	        /// </summary>
	        int[] EnterBuffsPointer;
	        public int[] EnterBuffs
	        {
	            get
	            {
	                if (EnterBuffsPointer == null)
	                {
	                    {
	                        EnterBuffsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 22)));
	                    }
	                }
	                return EnterBuffsPointer;
	            }
	        }
	        /// <summary>
	        /// Bool columns share the nullable cache pattern, so false is cached after the first
	        /// read just as true is, and the column is not read again.
	        /// </summary>
	        bool? MemberConfirmPointer;
	        public bool MemberConfirm
	        {
	            get
	            {
	                if (!MemberConfirmPointer.HasValue)
	                {
	                    {
	                        MemberConfirmPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 23);
	                    }
	                }
	                return MemberConfirmPointer.Value;
	            }
	        }
	        bool? AutoConfirmWhenExpiredPointer;
	        public bool AutoConfirmWhenExpired
	        {
	            get
	            {
	                if (!AutoConfirmWhenExpiredPointer.HasValue)
	                {
	                    {
	                        AutoConfirmWhenExpiredPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 24);
	                    }
	                }
	                return AutoConfirmWhenExpiredPointer.Value;
	            }
	        }
	        /// <summary>
	        /// MonsterWaveFreshType, TimeToKickDefeat, RollAppearFriend and DungeonController take
	        /// columns 25 to 28 in order. Each is a plain int returned as stored, read once and
	        /// then served from its own cache.
	        /// </summary>
	        int? MonsterWaveFreshTypePointer;
	        public int MonsterWaveFreshType
	        {
	            get
	            {
	                if (!MonsterWaveFreshTypePointer.HasValue)
	                {
	                    {
	                        MonsterWaveFreshTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 25);
	                    }
	                }
	                return MonsterWaveFreshTypePointer.Value;
	            }
	        }
	        int? TimeToKickDefeatPointer;
	        public int TimeToKickDefeat
	        {
	            get
	            {
	                if (!TimeToKickDefeatPointer.HasValue)
	                {
	                    {
	                        TimeToKickDefeatPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 26);
	                    }
	                }
	                return TimeToKickDefeatPointer.Value;
	            }
	        }
	        int? RollAppearFriendPointer;
	        public int RollAppearFriend
	        {
	            get
	            {
	                if (!RollAppearFriendPointer.HasValue)
	                {
	                    {
	                        RollAppearFriendPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 27);
	                    }
	                }
	                return RollAppearFriendPointer.Value;
	            }
	        }
	        int? DungeonControllerPointer;
	        public int DungeonController
	        {
	            get
	            {
	                if (!DungeonControllerPointer.HasValue)
	                {
	                    {
	                        DungeonControllerPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 28);
	                    }
	                }
	                return DungeonControllerPointer.Value;
	            }
	        }
	        /// <summary>
	        /// SceneAffix reads column 29 with the same vector-to-array conversion as FirstAward,
	        /// and it returns the shared cached array.
	        /// </summary>
	        int[] SceneAffixPointer;
	        public int[] SceneAffix
	        {
	            get
	            {
	                if (SceneAffixPointer == null)
	                {
	                    {
	                        SceneAffixPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 29)));
	                    }
	                }
	                return SceneAffixPointer;
	            }
	        }
	        MoonCommonLib.MSeqList<int> ListenersPointer;
	        public MoonCommonLib.MSeqList<int> Listeners
	        {
	            get
	            {
	                if (ListenersPointer == null)
	                {
	                    {
	                        ListenersPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 30)));
	                    }
	                }
	                return ListenersPointer;
	            }
	        }
	        /// <summary>
	        /// The only string-vector column. Column 31 is wrapped in StringVector and turned into
	        /// a string array, which is cached and shared the same way as the int arrays.
	        /// </summary>
	        string[] LuaFunctionPointer;
	        public string[] LuaFunction
	        {
	            get
	            {
	                if (LuaFunctionPointer == null)
	                {
	                    {
	                        LuaFunctionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 31)));
	                    }
	                }
	                return LuaFunctionPointer;
	            }
	        }
	        /// <summary>
	        /// AssistBasicAward, AssistExtraAward and AssistGuildAward read columns 32, 33 and 51
	        /// as independent int arrays, each cached on first access.
	        /// </summary>
	        int[] AssistBasicAwardPointer;
	        public int[] AssistBasicAward
	        {
	            get
	            {
	                if (AssistBasicAwardPointer == null)
	                {
	                    {
	                        AssistBasicAwardPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 32)));
	                    }
	                }
	                return AssistBasicAwardPointer;
	            }
	        }
	        int[] AssistExtraAwardPointer;
	        public int[] AssistExtraAward
	        {
	            get
	            {
	                if (AssistExtraAwardPointer == null)
	                {
	                    {
	                        AssistExtraAwardPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 33)));
	                    }
	                }
	                return AssistExtraAwardPointer;
	            }
	        }
	        int? AssistLevelDiffPointer;
	        public int AssistLevelDiff
	        {
	            get
	            {
	                if (!AssistLevelDiffPointer.HasValue)
	                {
	                    {
	                        AssistLevelDiffPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 34);
	                    }
	                }
	                return AssistLevelDiffPointer.Value;
	            }
	        }
	        MoonCommonLib.MSeq<int> DynamicTypePointer;
	        public MoonCommonLib.MSeq<int> DynamicType
	        {
	            get
	            {
	                if (DynamicTypePointer == null)
	                {
	                    {
	                        DynamicTypePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 35)));
	                    }
	                }
	                return DynamicTypePointer;
	            }
	        }
	        int? StartCountDownPointer;
	        public int StartCountDown
	        {
	            get
	            {
	                if (!StartCountDownPointer.HasValue)
	                {
	                    {
	                        StartCountDownPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 36);
	                    }
	                }
	                return StartCountDownPointer.Value;
	            }
	        }
	        int[] DisplayAwardPointer;
	        public int[] DisplayAward
	        {
	            get
	            {
	                if (DisplayAwardPointer == null)
	                {
	                    {
	                        DisplayAwardPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 37)));
	                    }
	                }
	                return DisplayAwardPointer;
	            }
	        }
	        bool? VictoryToEndAIPointer;
	        public bool VictoryToEndAI
	        {
	            get
	            {
	                if (!VictoryToEndAIPointer.HasValue)
	                {
	                    {
	                        VictoryToEndAIPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 38);
	                    }
	                }
	                return VictoryToEndAIPointer.Value;
	            }
	        }
	        int[] ResultedBuffsPointer;
	        public int[] ResultedBuffs
	        {
	            get
	            {
	                if (ResultedBuffsPointer == null)
	                {
	                    {
	                        ResultedBuffsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 39)));
	                    }
	                }
	                return ResultedBuffsPointer;
	            }
	        }
	        /// <summary>
	        /// Column 40 is read as text directly, with no string-pool lookup. A null result leaves
	        /// the cache empty, so the read is repeated the next time.
	        /// </summary>
	        string DungeonTargetPointer;
	        public string DungeonTarget
	        {
	            get
	            {
	                if (DungeonTargetPointer == null)
	                {
	                    {
	                        DungeonTargetPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 40);
	                    }
	                }
	                return DungeonTargetPointer;
	            }
	        }
	        /// <summary>
	        /// The only float column. Column 41 is wrapped in FloatSequence and converted to an
	        /// MSeq of floats.
	        /// </summary>
	        MoonCommonLib.MSeq<float> QuitPositionPointer;
	        public MoonCommonLib.MSeq<float> QuitPosition
	        {
	            get
	            {
	                if (QuitPositionPointer == null)
	                {
	                    {
	                        QuitPositionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 41)));
	                    }
	                }
	                return QuitPositionPointer;
	            }
	        }
	        int? SpectatorTypePointer;
	        public int SpectatorType
	        {
	            get
	            {
	                if (!SpectatorTypePointer.HasValue)
	                {
	                    {
	                        SpectatorTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 42);
	                    }
	                }
	                return SpectatorTypePointer.Value;
	            }
	        }
	        int? DungeonTargetTypePointer;
	        public int DungeonTargetType
	        {
	            get
	            {
	                if (!DungeonTargetTypePointer.HasValue)
	                {
	                    {
	                        DungeonTargetTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 43);
	                    }
	                }
	                return DungeonTargetTypePointer.Value;
	            }
	        }
	        int[] AwardDropDefeatPointer;
	        public int[] AwardDropDefeat
	        {
	            get
	            {
	                if (AwardDropDefeatPointer == null)
	                {
	                    {
	                        AwardDropDefeatPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 44)));
	                    }
	                }
	                return AwardDropDefeatPointer;
	            }
	        }
	        int? FollowTypePointer;
	        public int FollowType
	        {
	            get
	            {
	                if (!FollowTypePointer.HasValue)
	                {
	                    {
	                        FollowTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 45);
	                    }
	                }
	                return FollowTypePointer.Value;
	            }
	        }
	        int? DynamicFunctionIDPointer;
	        public int DynamicFunctionID
	        {
	            get
	            {
	                if (!DynamicFunctionIDPointer.HasValue)
	                {
	                    {
	                        DynamicFunctionIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 46);
	                    }
	                }
	                return DynamicFunctionIDPointer.Value;
	            }
	        }
	        /// <summary>
	        /// ShowResultHudType and ShowRemainMonsters read columns 47 and 48 as plain ints with
	        /// the same read-once cache.
	        /// </summary>
	        int? ShowResultHudTypePointer;
	        public int ShowResultHudType
	        {
	            get
	            {
	                if (!ShowResultHudTypePointer.HasValue)
	                {
	                    {
	                        ShowResultHudTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 47);
	                    }
	                }
	                return ShowResultHudTypePointer.Value;
	            }
	        }
	        int? ShowRemainMonstersPointer;
	        public int ShowRemainMonsters
	        {
	            get
	            {
	                if (!ShowRemainMonstersPointer.HasValue)
	                {
	                    {
	                        ShowRemainMonstersPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 48);
	                    }
	                }
	                return ShowRemainMonstersPointer.Value;
	            }
	        }
	        bool? ClientCanRevivePointer;
	        public bool ClientCanRevive
	        {
	            get
	            {
	                if (!ClientCanRevivePointer.HasValue)
	                {
	                    {
	                        ClientCanRevivePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 49);
	                    }
	                }
	                return ClientCanRevivePointer.Value;
	            }
	        }
	        int? ThemeDungeonsTypePointer;
	        public int ThemeDungeonsType
	        {
	            get
	            {
	                if (!ThemeDungeonsTypePointer.HasValue)
	                {
	                    {
	                        ThemeDungeonsTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 50);
	                    }
	                }
	                return ThemeDungeonsTypePointer.Value;
	            }
	        }
	        int[] AssistGuildAwardPointer;
	        public int[] AssistGuildAward
	        {
	            get
	            {
	                if (AssistGuildAwardPointer == null)
	                {
	                    {
	                        AssistGuildAwardPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 51)));
	                    }
	                }
	                return AssistGuildAwardPointer;
	            }
	        }
	        bool? IgnoreCameraCullModelPointer;
	        public bool IgnoreCameraCullModel
	        {
	            get
	            {
	                if (!IgnoreCameraCullModelPointer.HasValue)
	                {
	                    {
	                        // Column 52 is the last position read. A column added after it would
	                        // take position 53 and need its own cache field and property here.
	                        IgnoreCameraCullModelPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 52);
	                    }
	                }
	                return IgnoreCameraCullModelPointer.Value;
	            }
	        }
	    }
		public static DungeonsTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		/// <summary>
		/// Also passed as the first argument to the indexers' error messages, so each logged error
		/// names this table.
		/// </summary>
		public override string FileName
		{
			get
			{
				return "DungeonsTable";
			}
		}

		/// <summary>
		/// Created once when the type is initialized. The singleton property hands this same
		/// instance to every caller.
		/// </summary>
		private static readonly DungeonsTableEditor _singleton = new DungeonsTableEditor();
		/// <summary>
		/// One slot per table row, null until the first indexed lookup. Each slot stays null until
		/// its row is requested, and OnClear sets the whole array back to null.
		/// </summary>
		private RowData[] _rows;
		
		private void InitRows()
		{
			if( _rows != null )
			{
				return;
			}
			// The array length comes from Size at this moment. It stays fixed until OnClear clears
			// the array and a later lookup calls this method again.
			var size = Size;
			_rows = new RowData[size];
		}
		
		public RowData this[int idx]
		{
			get
			{
				// Only non-negative values are cast, so -1 logs an error naming the table and
				// index and returns null instead of wrapping to a huge uint.
				if( idx >= 0 )
				{
					return this[(uint)idx];
				}
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				// With Size 3, index 3 logs the size error and returns null, while index 2 passes
				// and is served from slot 2.
				if( idx < Size )
				{
					if( _rows == null )
					{
						InitRows();
					}
					// The first request for a row builds its RowData. Later requests for the same
					// index return that same object, with whatever columns it has already cached.
					if( _rows[idx] == null )
					{
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				else
				{
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				}
				return null;
			}
		}
		
		public override void OnClear()
		{
			// Dropping the array discards every cached RowData. Objects already handed out keep
			// their cached values, while later indexer calls build new ones.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByDungeonsID(int key)
		{
			// An empty table returns null without asking the table data to look up the key.
			if( Size == 0 )
				return null;
			int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			// A negative row from the key lookup means the key was not found. A non-negative row
			// still goes through the int indexer and its bounds check against Size.
			if( row >= 0 )
				return this[row];
			return null;
		}
	}
}
