/*
 * Gives lazy, cached access to the rows of the table loaded under the name "DungeonsTable" through
 * one shared static instance. A row is reached either by position through the two indexers or by
 * dungeon id through GetByDungeonsID, which maps the id to a row position and then goes through
 * the int indexer. The indexers create each RowData wrapper on first request and keep it in _rows,
 * so later requests for the same position return the same object. Each RowData reads one column
 * from its native row handle the first time a property is read and keeps the converted value.
 * OnClear drops all cached wrappers so the next access builds them again from the current table
 * data.
 */
using System;
using System.Text;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
   /// <summary>
   /// Table wrapper whose row count comes from the inherited Size and whose native data is reached
   /// through tableDataPtr. Both indexers and GetByDungeonsID return null rather than throwing when
   /// no row matches.
   /// </summary>
   public class DungeonsTable : IMCppTable
    {
        /// <summary>
        /// Shared instance used by callers and by every RowData property for its row-count check;
        /// it is created once by the static readonly field at the end of the class.
        /// </summary>
        public static DungeonsTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        /// <summary>
        /// Per-position cache of row wrappers. It stays null until the first indexed access, then
        /// holds Size slots that fill in one at a time as positions are requested. OnClear sets it
        /// back to null.
        /// </summary>
        private DungeonsTable.RowData[] _rows = null;

        
        /// <summary>
        /// Allocates the row cache, first asking MCppTableLoader to read the file when the game is
        /// not in running mode and the table is not loaded yet.
        /// </summary>
        private void InitRows()
        {
            // Guard so repeated calls keep the existing cache and the wrappers already created in
            // it.
            if (this._rows != null)
            {
                return;
            }
            // The file read happens only outside running mode. In running mode the table is used
            // as it is, loaded or not.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            // Size is read after the possible file read, so the array length matches the data that
            // read produced.
            uint size = this.Size;
            // The cast to int is needed because array lengths are int. Every slot starts as null
            // until the uint indexer fills it.
            this._rows =new DungeonsTable.RowData[(int)size];
        }
        
        /// <summary>
        /// Accepts a signed position for callers holding an int, such as the row id from
        /// GetByDungeonsID. A non-negative value is passed on to the uint indexer, which does the
        /// bounds check and the caching.
        /// </summary>
        public DungeonsTable.RowData this[int idx]
        {
            get
            {
                // Zero and positive values are safe to cast. For example, 3 becomes 3u and returns
                // the row at position 3 when Size is greater than 3.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                // For idx = -1 this logs "DungeonsTable get idx[-1] < 0" and returns null. The
                // caller must handle the null.
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", new object[]
				{
					this.FileName,
					idx
				});
                return null;
            }
        }
        
        /// <summary>
        /// Main row accessor. It checks the position against Size, allocates the cache on first
        /// use, and builds each RowData only once per position.
        /// </summary>
        public DungeonsTable.RowData this[uint idx]
        {
            get
            {
                // This bound is what makes the later int casts into _rows safe. It is checked
                // before InitRows runs.
                if (idx < this.Size)
                {
                    // The cache is allocated here on first use; InitRows also reads the file first
                    // when required.
                    if (this._rows == null)
                    {
                        this.InitRows();
                    }
                    // A null slot means this position has not been requested since the cache was
                    // last built, so a wrapper is created and stored. Later calls return that same
                    // wrapper.
                    if (this._rows[(int)idx] == null)
                    {
                        this._rows[(int)idx] = new DungeonsTable.RowData((uint)idx, tableDataPtr);
                    }
                    return this._rows[(int)idx];
                }
                // With Size = 5 and idx = 7, this logs "DungeonsTable get idx[7] >= size[5]" and
                // returns null.
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", new object[]
				{
					this.FileName,
					idx,
					this.Size
				});
                return null;
            }
        }

        /// <summary>
        /// Name passed to MCppTableLoader.ReadFile in InitRows and used as the prefix of the
        /// indexer error messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "DungeonsTable";
            }
        }
        
        /// <summary>
        /// Resets the row cache before the base class clears its own state. Without this step,
        /// wrappers holding row handles from the cleared data would keep being returned.
        /// </summary>
        public override void OnClear()
        {
            // With the cache null, the next indexed access runs InitRows again and creates fresh
            // RowData objects.
            this._rows = null;
            base.OnClear();
        }

        
        /// <summary>
        /// Finds a row by its dungeon id rather than its position. It returns null when the table
        /// is empty or the id is not found.
        /// </summary>
        public DungeonsTable.RowData GetByDungeonsID(Int32 key)
        {
            // An empty table is answered right away without asking the native lookup.
            if (this.Size == 0u)
            {
                return null;
            }
            // The native lookup maps the id value to a row position. A negative result is treated
            // as not found.
            int rowIDByINT = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // For example, if key 1001 sits at position 2, the lookup gives 2 and the row comes
            // from this[2], which creates or reuses the cached wrapper.
            if (rowIDByINT >= 0)
            {
                return this[rowIDByINT];
            }
            return null;
        }



        /// <summary>
        /// View over one native row. Each property reads its own fixed column index, from 0 for
        /// DungeonsID to 48 for IgnoreCameraCullModel, on first access and keeps the converted
        /// value in a matching private field.
        /// </summary>
        public class RowData
        {
            
            /// <summary>
            /// Native row handle obtained once in the constructor. Every column read in the
            /// properties goes through it.
            /// </summary>
            private TableDataRowValue RowDataPtr
            {
                set;
                get;
            }
			
			/// <summary>
			/// Position of this row, used in the out-of-index checks and messages. It is fixed when
			/// the row is built.
			/// </summary>
			private uint _rowNum = 0U;
			/// <summary>
			/// Each of these fields caches one column. Nullable fields are filled on first read and
			/// checked with HasValue. Reference fields are checked against null, so a null result
			/// is not cached and the read repeats on the next access.
			/// </summary>
			private Nullable<Int32> DungeonsIDPointer=null;
			private String DungeonsNamePointer=null;
			private Nullable<Int32> DungeonsTypePointer=null;
			private Nullable<Int32> SceneIDPointer=null;
			private MSeqList<Int32> NeedItemPointer;
			private MSeq<Int32> NeedTaskPointer;
			private MSeq<Int32> LevelLimitPointer;
			private Nullable<Int32> DungeonsLimitPointer=null;
			private Nullable<Int32> TimeToKickPointer=null;
			private Nullable<Int32> CanRevivePointer=null;
			private MSeq<Int32> AutoReviveTimePointer;
			private Nullable<Int32> EnterTypePointer=null;
			private MSeq<Int32> NumbersLimitPointer;
			private MSeq<Int32> TimeLimitPointer;
			private Nullable<Int32> DestroyTimePointer=null;
			private Int32[] FirstAwardPointer=null;
			private Int32[] AwardDropPointer=null;
			private MSeqList<Int32> VictoryCondion1Pointer;
			private MSeqList<Int32> VictoryCondion2Pointer;
			private MSeqList<Int32> LoseConditionPointer;
			private Int32[] AwardDropDrawPointer=null;
			private MSeq<Int32> ManualReviveTimePointer;
			private Int32[] EnterBuffsPointer=null;
			private Nullable<Boolean> AutoConfirmWhenExpiredPointer=null;
			private Nullable<Int32> MonsterWaveFreshTypePointer=null;
			private Nullable<Int32> TimeToKickDefeatPointer=null;
			private Nullable<Int32> RollAppearFriendPointer=null;
			private Nullable<Int32> DungeonControllerPointer=null;
			private Int32[] SceneAffixPointer=null;
			private MSeqList<Int32> ListenersPointer;
			private String[] LuaFunctionPointer=null;
			private Int32[] AssistBasicAwardPointer=null;
			private Int32[] AssistExtraAwardPointer=null;
			private Nullable<Int32> AssistLevelDiffPointer=null;
			private MSeq<Int32> DynamicTypePointer;
			private Nullable<Int32> StartCountDownPointer=null;
			private Int32[] DisplayAwardPointer=null;
			private Int32[] ResultedBuffsPointer=null;
			private String DungeonTargetPointer=null;
			private Nullable<Int32> SpectatorTypePointer=null;
			private Nullable<Int32> DungeonTargetTypePointer=null;
			private Int32[] AwardDropDefeatPointer=null;
			private Nullable<Int32> DynamicFunctionIDPointer=null;
			private Nullable<Int32> ShowResultHudTypePointer=null;
			private Nullable<Int32> ShowRemainMonstersPointer=null;
			private Nullable<Boolean> ClientCanRevivePointer=null;
			private Nullable<Int32> ThemeDungeonsTypePointer=null;
			private Int32[] AssistGuildAwardPointer=null;
			private Nullable<Boolean> IgnoreCameraCullModelPointer=null;
			
            /// <summary>
            /// Takes the row position and the table handle. It fetches the row handle right away,
            /// so the handle reflects the table data at construction time.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = (uint)rowNum;
                RowDataPtr=TableDataProxy.GetRow(tableDataPtr, _rowNum);
            }
			
			/// <summary>
			/// Every property follows the same pattern. It logs when the row number is not below
			/// the singleton's Size, but it does not return early, so the column read still
			/// happens. It then reads the column once and caches it.
			/// </summary>
			public Int32 DungeonsID
			{
				get 
				{
					// The check uses DungeonsTable.singleton's current Size, not a size stored
					// with the row. A row kept by a caller after the table changes can therefore
					// log here while still reading from its old handle.
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DungeonsID out of index, rowNum={0}", this._rowNum);
					}
					// Column 0 is read as an int. This is the same value GetByDungeonsID looks
					// rows up by.
					if (!DungeonsIDPointer.HasValue) DungeonsIDPointer=RowDataProxy.GetValueInt(RowDataPtr, 0u);
					return DungeonsIDPointer.Value;
				}
			}
			
			/// <summary>
			/// Unlike DungeonTarget, this text is stored as a numeric id in the row and resolved
			/// through the string pool.
			/// </summary>
			public String DungeonsName
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DungeonsName out of index, rowNum={0}", this._rowNum);
					}
					
                    if(DungeonsNamePointer == null)
                    {
                        // Column 1 holds an unsigned id into StringPoolManager rather than the
                        // text itself.
                        UInt32 td = RowDataProxy.GetValueUInt(RowDataPtr, 1u);
						// The resolved string is cached. If the pool returns null, the null check
						// above repeats the lookup on the next read.
						DungeonsNamePointer=MSingleton<StringPoolManager>.singleton.GetString(td);
                    }


                    return DungeonsNamePointer;
				}
			}
			
			public Int32 DungeonsType
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DungeonsType out of index, rowNum={0}", this._rowNum);
					}
					if (!DungeonsTypePointer.HasValue) DungeonsTypePointer=RowDataProxy.GetValueInt(RowDataPtr, 2u);
					return DungeonsTypePointer.Value;
				}
			}
			
			public Int32 SceneID
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("SceneID out of index, rowNum={0}", this._rowNum);
					}
					if (!SceneIDPointer.HasValue) SceneIDPointer=RowDataProxy.GetValueInt(RowDataPtr, 3u);
					return SceneIDPointer.Value;
				}
			}
			
			/// <summary>
			/// This column is a sequence vector and comes back as an MSeqList of ints.
			/// </summary>
			public MoonCommonLib.MSeqList<Int32> NeedItem
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("NeedItem out of index, rowNum={0}", this._rowNum);
					}
					// The native sequence vector is wrapped and converted once. Later reads return
					// the same MSeqList instance.
					if (NeedItemPointer==null) NeedItemPointer=Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4u)));
					return NeedItemPointer;
				}
			}
			
			/// <summary>
			/// This column is a single int sequence and comes back as an MSeq. The conversion runs
			/// only on the first read.
			/// </summary>
			public MoonCommonLib.MSeq<Int32> NeedTask
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("NeedTask out of index, rowNum={0}", this._rowNum);
					}
					if (NeedTaskPointer==null) NeedTaskPointer=Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 5u)));
					return NeedTaskPointer;
				}
			}
			
			public MoonCommonLib.MSeq<Int32> LevelLimit
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("LevelLimit out of index, rowNum={0}", this._rowNum);
					}
					if (LevelLimitPointer==null) LevelLimitPointer=Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 6u)));
					return LevelLimitPointer;
				}
			}
			
			/// <summary>
			/// Plain int column 7. After the first read it is served from the cached nullable
			/// without calling into the row handle again.
			/// </summary>
			public Int32 DungeonsLimit
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DungeonsLimit out of index, rowNum={0}", this._rowNum);
					}
					if (!DungeonsLimitPointer.HasValue) DungeonsLimitPointer=RowDataProxy.GetValueInt(RowDataPtr, 7u);
					return DungeonsLimitPointer.Value;
				}
			}
			
			public Int32 TimeToKick
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("TimeToKick out of index, rowNum={0}", this._rowNum);
					}
					if (!TimeToKickPointer.HasValue) TimeToKickPointer=RowDataProxy.GetValueInt(RowDataPtr, 8u);
					return TimeToKickPointer.Value;
				}
			}
			
			public Int32 CanRevive
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("CanRevive out of index, rowNum={0}", this._rowNum);
					}
					if (!CanRevivePointer.HasValue) CanRevivePointer=RowDataProxy.GetValueInt(RowDataPtr, 9u);
					return CanRevivePointer.Value;
				}
			}
			
			public MoonCommonLib.MSeq<Int32> AutoReviveTime
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AutoReviveTime out of index, rowNum={0}", this._rowNum);
					}
					if (AutoReviveTimePointer==null) AutoReviveTimePointer=Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 10u)));
					return AutoReviveTimePointer;
				}
			}
			
			public Int32 EnterType
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EnterType out of index, rowNum={0}", this._rowNum);
					}
					if (!EnterTypePointer.HasValue) EnterTypePointer=RowDataProxy.GetValueInt(RowDataPtr, 11u);
					return EnterTypePointer.Value;
				}
			}
			
			public MoonCommonLib.MSeq<Int32> NumbersLimit
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("NumbersLimit out of index, rowNum={0}", this._rowNum);
					}
					if (NumbersLimitPointer==null) NumbersLimitPointer=Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 12u)));
					return NumbersLimitPointer;
				}
			}
			
			public MoonCommonLib.MSeq<Int32> TimeLimit
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("TimeLimit out of index, rowNum={0}", this._rowNum);
					}
					if (TimeLimitPointer==null) TimeLimitPointer=Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 13u)));
					return TimeLimitPointer;
				}
			}
			
			public Int32 DestroyTime
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DestroyTime out of index, rowNum={0}", this._rowNum);
					}
					if (!DestroyTimePointer.HasValue) DestroyTimePointer=RowDataProxy.GetValueInt(RowDataPtr, 14u);
					return DestroyTimePointer.Value;
				}
			}
			
			/// <summary>
			/// This int vector column is converted to a managed array on first read. The cached
			/// array itself is returned, so a caller that changes its elements changes what later
			/// reads of this row see.
			/// </summary>
			public Int32[] FirstAward
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("FirstAward out of index, rowNum={0}", this._rowNum);
					}
					// Column 15 goes through IntVector and Ptr2Value.VectorToArray. Each of the
					// other Int32[] properties follows the same path with its own column number.
					if (FirstAwardPointer==null) FirstAwardPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 15u)));
					return FirstAwardPointer;
				}
			}
			
			public Int32[] AwardDrop
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AwardDrop out of index, rowNum={0}", this._rowNum);
					}
					if (AwardDropPointer==null) AwardDropPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 16u)));
					return AwardDropPointer;
				}
			}
			
			/// <summary>
			/// Column 17 is a sequence vector, like VictoryCondion2 (18) and LoseCondition (19).
			/// Each is kept as its own MSeqList.
			/// </summary>
			public MoonCommonLib.MSeqList<Int32> VictoryCondion1
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("VictoryCondion1 out of index, rowNum={0}", this._rowNum);
					}
					if (VictoryCondion1Pointer==null) VictoryCondion1Pointer=Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 17u)));
					return VictoryCondion1Pointer;
				}
			}
			
			public MoonCommonLib.MSeqList<Int32> VictoryCondion2
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("VictoryCondion2 out of index, rowNum={0}", this._rowNum);
					}
					if (VictoryCondion2Pointer==null) VictoryCondion2Pointer=Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 18u)));
					return VictoryCondion2Pointer;
				}
			}
			
			public MoonCommonLib.MSeqList<Int32> LoseCondition
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("LoseCondition out of index, rowNum={0}", this._rowNum);
					}
					if (LoseConditionPointer==null) LoseConditionPointer=Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 19u)));
					return LoseConditionPointer;
				}
			}
			
			public Int32[] AwardDropDraw
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AwardDropDraw out of index, rowNum={0}", this._rowNum);
					}
					if (AwardDropDrawPointer==null) AwardDropDrawPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 20u)));
					return AwardDropDrawPointer;
				}
			}
			
			public MoonCommonLib.MSeq<Int32> ManualReviveTime
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ManualReviveTime out of index, rowNum={0}", this._rowNum);
					}
					if (ManualReviveTimePointer==null) ManualReviveTimePointer=Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 21u)));
					return ManualReviveTimePointer;
				}
			}
			
			public Int32[] EnterBuffs
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EnterBuffs out of index, rowNum={0}", this._rowNum);
					}
					if (EnterBuffsPointer==null) EnterBuffsPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 22u)));
					return EnterBuffsPointer;
				}
			}
			
			/// <summary>
			/// Boolean column 23, read with GetValueBool and cached like the int columns.
			/// </summary>
			public Boolean AutoConfirmWhenExpired
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AutoConfirmWhenExpired out of index, rowNum={0}", this._rowNum);
					}
					// After the first read the cached Nullable holds a value, so later calls
					// return it without touching the row handle.
					if (!AutoConfirmWhenExpiredPointer.HasValue) AutoConfirmWhenExpiredPointer=RowDataProxy.GetValueBool(RowDataPtr, 23u);
					return AutoConfirmWhenExpiredPointer.Value;
				}
			}
			
			public Int32 MonsterWaveFreshType
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("MonsterWaveFreshType out of index, rowNum={0}", this._rowNum);
					}
					if (!MonsterWaveFreshTypePointer.HasValue) MonsterWaveFreshTypePointer=RowDataProxy.GetValueInt(RowDataPtr, 24u);
					return MonsterWaveFreshTypePointer.Value;
				}
			}
			
			public Int32 TimeToKickDefeat
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("TimeToKickDefeat out of index, rowNum={0}", this._rowNum);
					}
					if (!TimeToKickDefeatPointer.HasValue) TimeToKickDefeatPointer=RowDataProxy.GetValueInt(RowDataPtr, 25u);
					return TimeToKickDefeatPointer.Value;
				}
			}
			
			public Int32 RollAppearFriend
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("RollAppearFriend out of index, rowNum={0}", this._rowNum);
					}
					if (!RollAppearFriendPointer.HasValue) RollAppearFriendPointer=RowDataProxy.GetValueInt(RowDataPtr, 26u);
					return RollAppearFriendPointer.Value;
				}
			}
			
			public Int32 DungeonController
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DungeonController out of index, rowNum={0}", this._rowNum);
					}
					if (!DungeonControllerPointer.HasValue) DungeonControllerPointer=RowDataProxy.GetValueInt(RowDataPtr, 27u);
					return DungeonControllerPointer.Value;
				}
			}
			
			public Int32[] SceneAffix
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("SceneAffix out of index, rowNum={0}", this._rowNum);
					}
					if (SceneAffixPointer==null) SceneAffixPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 28u)));
					return SceneAffixPointer;
				}
			}
			
			/// <summary>
			/// Column 29 is another sequence vector returned as a cached MSeqList.
			/// </summary>
			public MoonCommonLib.MSeqList<Int32> Listeners
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Listeners out of index, rowNum={0}", this._rowNum);
					}
					if (ListenersPointer==null) ListenersPointer=Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 29u)));
					return ListenersPointer;
				}
			}
			
			/// <summary>
			/// The only string-array column. It comes from a StringVector instead of an IntVector.
			/// </summary>
			public String[] LuaFunction
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("LuaFunction out of index, rowNum={0}", this._rowNum);
					}
					// Column 30 is converted once through StringVector. The cached array is
					// returned on every later read.
					if (LuaFunctionPointer==null) LuaFunctionPointer=Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 30u)));
					return LuaFunctionPointer;
				}
			}
			
			public Int32[] AssistBasicAward
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AssistBasicAward out of index, rowNum={0}", this._rowNum);
					}
					if (AssistBasicAwardPointer==null) AssistBasicAwardPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 31u)));
					return AssistBasicAwardPointer;
				}
			}
			
			public Int32[] AssistExtraAward
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AssistExtraAward out of index, rowNum={0}", this._rowNum);
					}
					if (AssistExtraAwardPointer==null) AssistExtraAwardPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 32u)));
					return AssistExtraAwardPointer;
				}
			}
			
			public Int32 AssistLevelDiff
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AssistLevelDiff out of index, rowNum={0}", this._rowNum);
					}
					if (!AssistLevelDiffPointer.HasValue) AssistLevelDiffPointer=RowDataProxy.GetValueInt(RowDataPtr, 33u);
					return AssistLevelDiffPointer.Value;
				}
			}
			
			public MoonCommonLib.MSeq<Int32> DynamicType
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DynamicType out of index, rowNum={0}", this._rowNum);
					}
					if (DynamicTypePointer==null) DynamicTypePointer=Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 34u)));
					return DynamicTypePointer;
				}
			}
			
			public Int32 StartCountDown
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("StartCountDown out of index, rowNum={0}", this._rowNum);
					}
					if (!StartCountDownPointer.HasValue) StartCountDownPointer=RowDataProxy.GetValueInt(RowDataPtr, 35u);
					return StartCountDownPointer.Value;
				}
			}
			
			public Int32[] DisplayAward
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DisplayAward out of index, rowNum={0}", this._rowNum);
					}
					if (DisplayAwardPointer==null) DisplayAwardPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 36u)));
					return DisplayAwardPointer;
				}
			}
			
			public Int32[] ResultedBuffs
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ResultedBuffs out of index, rowNum={0}", this._rowNum);
					}
					if (ResultedBuffsPointer==null) ResultedBuffsPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 37u)));
					return ResultedBuffsPointer;
				}
			}
			
			/// <summary>
			/// Text read directly from the row as a string, unlike DungeonsName, which goes through
			/// the string pool.
			/// </summary>
			public String DungeonTarget
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DungeonTarget out of index, rowNum={0}", this._rowNum);
					}
					// Column 38 is cached only when the result is not null. A null result is
					// fetched again on the next read.
					if (DungeonTargetPointer==null) DungeonTargetPointer=RowDataProxy.GetValueString(RowDataPtr, 38u);
					return DungeonTargetPointer;
				}
			}
			
			public Int32 SpectatorType
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("SpectatorType out of index, rowNum={0}", this._rowNum);
					}
					if (!SpectatorTypePointer.HasValue) SpectatorTypePointer=RowDataProxy.GetValueInt(RowDataPtr, 39u);
					return SpectatorTypePointer.Value;
				}
			}
			
			public Int32 DungeonTargetType
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DungeonTargetType out of index, rowNum={0}", this._rowNum);
					}
					if (!DungeonTargetTypePointer.HasValue) DungeonTargetTypePointer=RowDataProxy.GetValueInt(RowDataPtr, 40u);
					return DungeonTargetTypePointer.Value;
				}
			}
			
			public Int32[] AwardDropDefeat
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AwardDropDefeat out of index, rowNum={0}", this._rowNum);
					}
					if (AwardDropDefeatPointer==null) AwardDropDefeatPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 41u)));
					return AwardDropDefeatPointer;
				}
			}
			
			/// <summary>
			/// Plain int column 42, cached after the first read like the other int properties.
			/// </summary>
			public Int32 DynamicFunctionID
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("DynamicFunctionID out of index, rowNum={0}", this._rowNum);
					}
					if (!DynamicFunctionIDPointer.HasValue) DynamicFunctionIDPointer=RowDataProxy.GetValueInt(RowDataPtr, 42u);
					return DynamicFunctionIDPointer.Value;
				}
			}
			
			public Int32 ShowResultHudType
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ShowResultHudType out of index, rowNum={0}", this._rowNum);
					}
					if (!ShowResultHudTypePointer.HasValue) ShowResultHudTypePointer=RowDataProxy.GetValueInt(RowDataPtr, 43u);
					return ShowResultHudTypePointer.Value;
				}
			}
			
			public Int32 ShowRemainMonsters
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ShowRemainMonsters out of index, rowNum={0}", this._rowNum);
					}
					if (!ShowRemainMonstersPointer.HasValue) ShowRemainMonstersPointer=RowDataProxy.GetValueInt(RowDataPtr, 44u);
					return ShowRemainMonstersPointer.Value;
				}
			}
			
			/// <summary>
			/// Boolean column 45, read and cached the same way as AutoConfirmWhenExpired.
			/// </summary>
			public Boolean ClientCanRevive
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ClientCanRevive out of index, rowNum={0}", this._rowNum);
					}
					if (!ClientCanRevivePointer.HasValue) ClientCanRevivePointer=RowDataProxy.GetValueBool(RowDataPtr, 45u);
					return ClientCanRevivePointer.Value;
				}
			}
			
			public Int32 ThemeDungeonsType
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ThemeDungeonsType out of index, rowNum={0}", this._rowNum);
					}
					if (!ThemeDungeonsTypePointer.HasValue) ThemeDungeonsTypePointer=RowDataProxy.GetValueInt(RowDataPtr, 46u);
					return ThemeDungeonsTypePointer.Value;
				}
			}
			
			public Int32[] AssistGuildAward
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("AssistGuildAward out of index, rowNum={0}", this._rowNum);
					}
					if (AssistGuildAwardPointer==null) AssistGuildAwardPointer=Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 47u)));
					return AssistGuildAwardPointer;
				}
			}
			
			/// <summary>
			/// Last column of the row, index 48. A new column would follow the same pattern: a
			/// cache field, the same check, and the next index.
			/// </summary>
			public Boolean IgnoreCameraCullModel
			{
				get 
				{
					if (DungeonsTable.singleton.Size <= this._rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("IgnoreCameraCullModel out of index, rowNum={0}", this._rowNum);
					}
					// Column 48 is read as a bool once. Later reads return the cached value.
					if (!IgnoreCameraCullModelPointer.HasValue) IgnoreCameraCullModelPointer=RowDataProxy.GetValueBool(RowDataPtr, 48u);
					return IgnoreCameraCullModelPointer.Value;
				}
			}
			
        }
						
		    /// <summary>
		    /// Created when the class is first used, before any call to singleton can return it.
		    /// OnClear empties its cache but keeps the instance.
		    /// </summary>
		    private static readonly DungeonsTable _singleton = new DungeonsTable();

    }
}
