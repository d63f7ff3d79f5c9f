/*
 * Gives typed, lazily cached access to the rows of a table held by the native ROGameLibs library,
 * through one shared TaskTable instance. Callers get a row by position through the two indexers,
 * or by its integer key through GetById, which asks the native side for the row position of that
 * key and then goes through the indexers. Row objects are created on first request and kept in an
 * array that InitRows sizes from Size. Each row reads each of its values from its native row
 * handle on first access and keeps the converted result. Some text values arrive as uint keys that
 * StringPoolManager turns into strings, while others are read as strings directly. OnClear drops
 * the whole row cache so the next access rebuilds it.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Overrides FileName and OnClear from its IMCppTable base; Size, IsLoaded and tableDataPtr
    /// used below come from that base. The only state added here is the _rows cache and the static
    /// shared instance.
    /// </summary>
    public class TaskTable :  IMCppTable
    {

        /// <summary>
        /// Returns the single instance created by the static field initializer at the bottom of the
        /// class. Every RowData range check consults this instance's Size, whichever table object
        /// created the row.
        /// </summary>
        public static TaskTable singleton
        {
            get
            {
                return _singleton; 
            }
        }

        /// <summary>
        /// Wraps one native row handle plus its row number. Each public property reads the value at
        /// a fixed index, 0 for Id through 57 for AwardExhibition, in the order the properties
        /// appear. It converts that value to a managed type on first read and stores it in the
        /// matching private field. Value-type caches are nullable, so null means not read yet.
        /// Reference-type caches use null the same way, so a conversion that yields null is simply
        /// repeated on the next read.
        /// </summary>
        public class RowData 
        {


            /// <summary>
            /// Handle to this row, fetched once in the constructor; every getter passes it to
            /// RowDataProxy together with its own index.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
	    	/// <summary>
	    	/// Row position in the table, used only by each getter's check against singleton.Size
	    	/// and in that check's error text.
	    	/// </summary>
	    	private uint _rowNum = 0;
                // Id
                private int? IdPointer = null;

                // PreId
                private int[] PreIdPointer = null;

                // Name
                private string[] NamePointer = null;

                // TaskDes
                private string TaskDesPointer = null;

                // Type
                private int? TypePointer = null;

                // AcceptLimitBaseLevel
                private MSeq<int> AcceptLimitBaseLevelPointer = null;

                // AcceptLimitJobLevel
                private MSeq<int> AcceptLimitJobLevelPointer = null;

                // AcceptLimitProfession
                private int[] AcceptLimitProfessionPointer = null;

                // AcceptLimitSex
                private int? AcceptLimitSexPointer = null;

                // AcceptLimitItem
                private MSeqList<int> AcceptLimitItemPointer = null;

                // AcceptLimitIdentity
                private int[] AcceptLimitIdentityPointer = null;

                // FinishLimitIdentity
                private int[] FinishLimitIdentityPointer = null;

                // FinishLimitCD
                private int? FinishLimitCDPointer = null;

                // AcceptNpc
                private MSeq<int> AcceptNpcPointer = null;

                // FinishNpc
                private MSeq<int> FinishNpcPointer = null;

                // ItemAfterAccept
                private MSeqList<int> ItemAfterAcceptPointer = null;

                // ItemBeforeFinish
                private MSeqList<int> ItemBeforeFinishPointer = null;

                // Accepttype
                private int? AccepttypePointer = null;

                // Finishtype
                private int? FinishtypePointer = null;

                // ShortcutShowType
                private int? ShortcutShowTypePointer = null;

                // TargetSubTasks
                private int[] TargetSubTasksPointer = null;

                // TargetSubTaskChoose
                private int? TargetSubTaskChoosePointer = null;

                // Target1
                private MSeqList<double> Target1Pointer = null;

                // SpecialMes1
                private string SpecialMes1Pointer = null;

                // Target2
                private MSeqList<double> Target2Pointer = null;

                // SpecialMes2
                private string SpecialMes2Pointer = null;

                // Target3
                private MSeqList<double> Target3Pointer = null;

                // SpecialMes3
                private string SpecialMes3Pointer = null;

                // TargetRunType
                private int? TargetRunTypePointer = null;

                // IsReminder
                private bool? IsReminderPointer = null;

                // NpcFavors
                private MSeqList<int> NpcFavorsPointer = null;

                // RewardID
                private int? RewardIDPointer = null;

                // DescAcceptable
                private string DescAcceptablePointer = null;

                // DescCanFinish
                private string DescCanFinishPointer = null;

                // TalkScript
                private int? TalkScriptPointer = null;

                // TaskAcceptScriptTag
                private string TaskAcceptScriptTagPointer = null;

                // TaskFinishScriptTag
                private string TaskFinishScriptTagPointer = null;

                // TaskTrigger
                private double[][] TaskTriggerPointer = null;

                // TogetherPreId
                private int[] TogetherPreIdPointer = null;

                // DestroyType
                private int? DestroyTypePointer = null;

                // TargetDes1
                private string TargetDes1Pointer = null;

                // TargetDes2
                private string TargetDes2Pointer = null;

                // TargetDes3
                private string TargetDes3Pointer = null;

                // FinishTips
                private string FinishTipsPointer = null;

                // Chapter
                private uint? ChapterPointer = null;

                // Target4
                private MSeqList<double> Target4Pointer = null;

                // SpecialMes4
                private string SpecialMes4Pointer = null;

                // TargetDes4
                private string TargetDes4Pointer = null;

                // TargetDes5
                private string TargetDes5Pointer = null;

                // SpecialMes5
                private string SpecialMes5Pointer = null;

                // Target5
                private MSeqList<double> Target5Pointer = null;

                // FindwayType
                private int? FindwayTypePointer = null;

                // PushLevel
                private MSeq<int> PushLevelPointer = null;

                // AbandonType
                private int? AbandonTypePointer = null;

                // LimitTask
                private int[] LimitTaskPointer = null;

                // AcceptAutoPath
                private bool? AcceptAutoPathPointer = null;

                // HideSymbol
                private bool? HideSymbolPointer = null;

                // AwardExhibition
                private int? AwardExhibitionPointer = null;

                /// <summary>
                /// Created only by the uint indexer, which passes the row position and the
                /// inherited table handle after it has checked the position against Size.
                /// </summary>
                public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
                {
                    _rowNum = rowNum;
                    // The native row is looked up once here; later property reads use this handle
                    // rather than the table handle.
                    RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
                }

                /// <summary>
                /// Reads index 0 as an int. The range check above each read only writes an error
                /// log and does not return, so the fetch and cache steps still run after it. This
                /// pattern is repeated in every property below.
                /// </summary>
                public int Id
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                        // IdPointer is int?, so null marks an unread value even when the stored Id
                        // is 0; after the first read, native code is not called again for this
                        // row.
                        if (IdPointer == null)
                            IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                        return (int)IdPointer;
                    }
                }

                /// <summary>
                /// Index 1 is a native int vector, wrapped in IntVector and copied into an int[] by
                /// Ptr2Value.VectorToArray. The same array object is returned on every later read,
                /// so writing into it changes what every other reader of this row sees.
                /// </summary>
                public int[] PreId
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("PreId out of index, rowNum={0}", _rowNum);
                        if (PreIdPointer == null)
                            PreIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                        return PreIdPointer;
                    }
                }

                /// <summary>
                /// Index 2 holds a vector of uint string-pool keys rather than text; each key is
                /// resolved to a string once and the string array is cached.
                /// </summary>
                public string[] Name
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                        if (NamePointer == null)
                        {
                        	// Example: a vector of three keys gives key7.Length 3, so three
                        	// GetString lookups fill slots 0, 1 and 2 in the same order as the
                        	// keys.
                        	UInt32[] key7 = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 2)));
				            // An empty key vector produces a zero-length array, which is non-null
				            // and therefore cached like any other result.
				            NamePointer = new string[key7.Length];
				            for (int i = 0; i < key7.Length; i++)
				            {
				                // Each key is resolved on its own, and whatever GetString returns
				                // is stored in that slot as is.
				                string string_id = StringPoolManager.singleton.GetString(key7[i]);
				                NamePointer[i] = string_id;
				            }
                        }
                        return NamePointer;
                    }
                }

                /// <summary>
                /// Index 3 is a single uint pool key resolved through StringPoolManager.
                /// SpecialMes1 to SpecialMes5 and the two script tags instead come back from
                /// RowDataProxy as strings directly.
                /// </summary>
                public string TaskDes
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TaskDes out of index, rowNum={0}", _rowNum);
                        if (TaskDesPointer == null)
                        {
                        	// If GetString returns null for this key, TaskDesPointer stays null
                        	// and both the fetch and the lookup run again on the next read.
                        	UInt32 key6 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
				            TaskDesPointer = StringPoolManager.singleton.GetString(key6);
                        }
                        return TaskDesPointer;
                    }
                }

                /// <summary>
                /// Index 4 is read as an int and cached in a nullable, the same pattern as Id.
                /// </summary>
                public int Type
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                        if (TypePointer == null)
                            TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                        return (int)TypePointer;
                    }
                }

                /// <summary>
                /// Index 5 is an int sequence: IntSequence wraps the raw value, and
                /// Ptr2Value.SequenceToMSeq converts it into an MSeq&lt;int&gt; that is cached and
                /// shared by reference.
                /// </summary>
                public MSeq<int> AcceptLimitBaseLevel
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AcceptLimitBaseLevel out of index, rowNum={0}", _rowNum);
                        if (AcceptLimitBaseLevelPointer == null)
                            AcceptLimitBaseLevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
                        return AcceptLimitBaseLevelPointer;
                    }
                }

                /// <summary>
                /// Same conversion as AcceptLimitBaseLevel, applied to index 6 and cached in its
                /// own field.
                /// </summary>
                public MSeq<int> AcceptLimitJobLevel
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AcceptLimitJobLevel out of index, rowNum={0}", _rowNum);
                        if (AcceptLimitJobLevelPointer == null)
                            AcceptLimitJobLevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                        return AcceptLimitJobLevelPointer;
                    }
                }

                /// <summary>
                /// Index 7 is copied into an int[] the same way as PreId; the cached array is
                /// shared by all callers.
                /// </summary>
                public int[] AcceptLimitProfession
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AcceptLimitProfession out of index, rowNum={0}", _rowNum);
                        if (AcceptLimitProfessionPointer == null)
                            AcceptLimitProfessionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
                        return AcceptLimitProfessionPointer;
                    }
                }

                /// <summary>
                /// Index 8, a plain int; once read, later calls return the cached value without
                /// touching native code.
                /// </summary>
                public int AcceptLimitSex
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AcceptLimitSex out of index, rowNum={0}", _rowNum);
                        if (AcceptLimitSexPointer == null)
                            AcceptLimitSexPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                        return (int)AcceptLimitSexPointer;
                    }
                }

                /// <summary>
                /// Index 9 is a vector of int sequences. It is wrapped as IntSequenceVector and
                /// converted by SequenceVectorToMSeqList into an MSeqList&lt;int&gt;, the nested
                /// counterpart of the MSeq properties.
                /// </summary>
                public MSeqList<int> AcceptLimitItem
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AcceptLimitItem out of index, rowNum={0}", _rowNum);
                        if (AcceptLimitItemPointer == null)
                            AcceptLimitItemPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 9)));
                        return AcceptLimitItemPointer;
                    }
                }

                /// <summary>
                /// Index 10, an int vector copied into a cached int[].
                /// </summary>
                public int[] AcceptLimitIdentity
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AcceptLimitIdentity out of index, rowNum={0}", _rowNum);
                        if (AcceptLimitIdentityPointer == null)
                            AcceptLimitIdentityPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 10)));
                        return AcceptLimitIdentityPointer;
                    }
                }

                /// <summary>
                /// Index 11, handled like AcceptLimitIdentity but with its own cache field, so the
                /// two arrays are separate objects.
                /// </summary>
                public int[] FinishLimitIdentity
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("FinishLimitIdentity out of index, rowNum={0}", _rowNum);
                        if (FinishLimitIdentityPointer == null)
                            FinishLimitIdentityPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
                        return FinishLimitIdentityPointer;
                    }
                }

                /// <summary>
                /// Index 12, read as an int and cached in a nullable.
                /// </summary>
                public int FinishLimitCD
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("FinishLimitCD out of index, rowNum={0}", _rowNum);
                        if (FinishLimitCDPointer == null)
                            FinishLimitCDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
                        return (int)FinishLimitCDPointer;
                    }
                }

                /// <summary>
                /// Index 13, an int sequence converted to MSeq&lt;int&gt; the same way as
                /// AcceptLimitBaseLevel.
                /// </summary>
                public MSeq<int> AcceptNpc
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AcceptNpc out of index, rowNum={0}", _rowNum);
                        if (AcceptNpcPointer == null)
                            AcceptNpcPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 13)));
                        return AcceptNpcPointer;
                    }
                }

                /// <summary>
                /// Index 14, the same sequence conversion as AcceptNpc, into a separate cache
                /// field.
                /// </summary>
                public MSeq<int> FinishNpc
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("FinishNpc out of index, rowNum={0}", _rowNum);
                        if (FinishNpcPointer == null)
                            FinishNpcPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 14)));
                        return FinishNpcPointer;
                    }
                }

                /// <summary>
                /// Index 15, a vector of int sequences converted into an MSeqList&lt;int&gt; like
                /// AcceptLimitItem.
                /// </summary>
                public MSeqList<int> ItemAfterAccept
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("ItemAfterAccept out of index, rowNum={0}", _rowNum);
                        if (ItemAfterAcceptPointer == null)
                            ItemAfterAcceptPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 15)));
                        return ItemAfterAcceptPointer;
                    }
                }

                /// <summary>
                /// Index 16, the same list conversion as ItemAfterAccept.
                /// </summary>
                public MSeqList<int> ItemBeforeFinish
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("ItemBeforeFinish out of index, rowNum={0}", _rowNum);
                        if (ItemBeforeFinishPointer == null)
                            ItemBeforeFinishPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 16)));
                        return ItemBeforeFinishPointer;
                    }
                }

                /// <summary>
                /// Index 17, read as an int; note the lower-case t in the name, which differs from
                /// the field it shares a pattern with in Finishtype.
                /// </summary>
                public int Accepttype
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Accepttype out of index, rowNum={0}", _rowNum);
                        if (AccepttypePointer == null)
                            AccepttypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
                        return (int)AccepttypePointer;
                    }
                }

                /// <summary>
                /// Index 18, read as an int and cached.
                /// </summary>
                public int Finishtype
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Finishtype out of index, rowNum={0}", _rowNum);
                        if (FinishtypePointer == null)
                            FinishtypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 18);
                        return (int)FinishtypePointer;
                    }
                }

                /// <summary>
                /// Index 19, read as an int and cached.
                /// </summary>
                public int ShortcutShowType
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("ShortcutShowType out of index, rowNum={0}", _rowNum);
                        if (ShortcutShowTypePointer == null)
                            ShortcutShowTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 19);
                        return (int)ShortcutShowTypePointer;
                    }
                }

                /// <summary>
                /// Index 20, an int vector copied into a cached int[] that is returned by
                /// reference.
                /// </summary>
                public int[] TargetSubTasks
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TargetSubTasks out of index, rowNum={0}", _rowNum);
                        if (TargetSubTasksPointer == null)
                            TargetSubTasksPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 20)));
                        return TargetSubTasksPointer;
                    }
                }

                /// <summary>
                /// Index 21, read as an int and cached.
                /// </summary>
                public int TargetSubTaskChoose
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TargetSubTaskChoose out of index, rowNum={0}", _rowNum);
                        if (TargetSubTaskChoosePointer == null)
                            TargetSubTaskChoosePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 21);
                        return (int)TargetSubTaskChoosePointer;
                    }
                }

                /// <summary>
                /// Index 22 is a vector of double sequences. DoubleSequenceVector wraps it, and the
                /// converted MSeqList&lt;double&gt; is cached. Target1 to Target5 use indexes 22,
                /// 24, 26, 45 and 50.
                /// </summary>
                public MSeqList<double> Target1
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Target1 out of index, rowNum={0}", _rowNum);
                        if (Target1Pointer == null)
                            Target1Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 22)));
                        return Target1Pointer;
                    }
                }

                /// <summary>
                /// Index 23 is read directly as a string with no pool key. SpecialMes1 to
                /// SpecialMes5 use indexes 23, 25, 27, 46 and 49.
                /// </summary>
                public string SpecialMes1
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("SpecialMes1 out of index, rowNum={0}", _rowNum);
                        if (SpecialMes1Pointer == null)
                            SpecialMes1Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 23);
                        return SpecialMes1Pointer;
                    }
                }

                /// <summary>
                /// Index 24, converted to MSeqList&lt;double&gt; exactly as Target1.
                /// </summary>
                public MSeqList<double> Target2
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Target2 out of index, rowNum={0}", _rowNum);
                        if (Target2Pointer == null)
                            Target2Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 24)));
                        return Target2Pointer;
                    }
                }

                /// <summary>
                /// Index 25, a direct string like SpecialMes1.
                /// </summary>
                public string SpecialMes2
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("SpecialMes2 out of index, rowNum={0}", _rowNum);
                        if (SpecialMes2Pointer == null)
                            SpecialMes2Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 25);
                        return SpecialMes2Pointer;
                    }
                }

                /// <summary>
                /// Index 26, converted to MSeqList&lt;double&gt; exactly as Target1.
                /// </summary>
                public MSeqList<double> Target3
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Target3 out of index, rowNum={0}", _rowNum);
                        if (Target3Pointer == null)
                            Target3Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 26)));
                        return Target3Pointer;
                    }
                }

                /// <summary>
                /// Index 27, a direct string like SpecialMes1.
                /// </summary>
                public string SpecialMes3
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("SpecialMes3 out of index, rowNum={0}", _rowNum);
                        if (SpecialMes3Pointer == null)
                            SpecialMes3Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 27);
                        return SpecialMes3Pointer;
                    }
                }

                /// <summary>
                /// Index 28, read as an int and cached.
                /// </summary>
                public int TargetRunType
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TargetRunType out of index, rowNum={0}", _rowNum);
                        if (TargetRunTypePointer == null)
                            TargetRunTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 28);
                        return (int)TargetRunTypePointer;
                    }
                }

                /// <summary>
                /// Index 29, read with GetValueBool. The cache is bool? so that a stored false is
                /// still recognised as already read.
                /// </summary>
                public bool IsReminder
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("IsReminder out of index, rowNum={0}", _rowNum);
                        if (IsReminderPointer == null)
                            IsReminderPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 29);
                        return (bool)IsReminderPointer;
                    }
                }

                /// <summary>
                /// Index 30, a vector of int sequences converted to MSeqList&lt;int&gt; like
                /// AcceptLimitItem.
                /// </summary>
                public MSeqList<int> NpcFavors
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("NpcFavors out of index, rowNum={0}", _rowNum);
                        if (NpcFavorsPointer == null)
                            NpcFavorsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 30)));
                        return NpcFavorsPointer;
                    }
                }

                /// <summary>
                /// Index 31, read as an int and cached.
                /// </summary>
                public int RewardID
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("RewardID out of index, rowNum={0}", _rowNum);
                        if (RewardIDPointer == null)
                            RewardIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 31);
                        return (int)RewardIDPointer;
                    }
                }

                /// <summary>
                /// Index 32 is a uint pool key resolved through StringPoolManager, the same route
                /// as TaskDes.
                /// </summary>
                public string DescAcceptable
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("DescAcceptable out of index, rowNum={0}", _rowNum);
                        if (DescAcceptablePointer == null)
                        {
                        	UInt32 key8 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 32);
				            DescAcceptablePointer = StringPoolManager.singleton.GetString(key8);
                        }
                        return DescAcceptablePointer;
                    }
                }

                /// <summary>
                /// Index 33, another pool key resolved like TaskDes.
                /// </summary>
                public string DescCanFinish
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("DescCanFinish out of index, rowNum={0}", _rowNum);
                        if (DescCanFinishPointer == null)
                        {
                        	UInt32 key9 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 33);
				            DescCanFinishPointer = StringPoolManager.singleton.GetString(key9);
                        }
                        return DescCanFinishPointer;
                    }
                }

                /// <summary>
                /// Index 34, read as an int and cached.
                /// </summary>
                public int TalkScript
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TalkScript out of index, rowNum={0}", _rowNum);
                        if (TalkScriptPointer == null)
                            TalkScriptPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 34);
                        return (int)TalkScriptPointer;
                    }
                }

                /// <summary>
                /// Index 35 is read directly as a string, not through the string pool.
                /// </summary>
                public string TaskAcceptScriptTag
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TaskAcceptScriptTag out of index, rowNum={0}", _rowNum);
                        if (TaskAcceptScriptTagPointer == null)
                            TaskAcceptScriptTagPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 35);
                        return TaskAcceptScriptTagPointer;
                    }
                }

                /// <summary>
                /// Index 36, a direct string like TaskAcceptScriptTag.
                /// </summary>
                public string TaskFinishScriptTag
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TaskFinishScriptTag out of index, rowNum={0}", _rowNum);
                        if (TaskFinishScriptTagPointer == null)
                            TaskFinishScriptTagPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 36);
                        return TaskFinishScriptTagPointer;
                    }
                }

                /// <summary>
                /// Index 37 is a vector of double vectors, converted by VectorVectorToVectorList
                /// into a jagged double[][]. Unlike the Target values it comes back as plain
                /// arrays, and both the outer and inner arrays are shared by every caller once
                /// cached.
                /// </summary>
                public double[][] TaskTrigger
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TaskTrigger out of index, rowNum={0}", _rowNum);
                        if (TaskTriggerPointer == null)
                            TaskTriggerPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.DoubleVectorVector(ROGameLibs.RowDataProxy.GetValueDoubleVectorVector(RowDataPtr, 37)));
                        return TaskTriggerPointer;
                    }
                }

                /// <summary>
                /// Index 38, an int vector copied into a cached int[].
                /// </summary>
                public int[] TogetherPreId
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TogetherPreId out of index, rowNum={0}", _rowNum);
                        if (TogetherPreIdPointer == null)
                            TogetherPreIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 38)));
                        return TogetherPreIdPointer;
                    }
                }

                /// <summary>
                /// Index 39, read as an int and cached.
                /// </summary>
                public int DestroyType
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("DestroyType out of index, rowNum={0}", _rowNum);
                        if (DestroyTypePointer == null)
                            DestroyTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 39);
                        return (int)DestroyTypePointer;
                    }
                }

                /// <summary>
                /// Index 40 is a pool key resolved like TaskDes. TargetDes1 to TargetDes5 use
                /// indexes 40, 41, 42, 47 and 48.
                /// </summary>
                public string TargetDes1
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TargetDes1 out of index, rowNum={0}", _rowNum);
                        if (TargetDes1Pointer == null)
                        {
                        	UInt32 key10 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 40);
				            TargetDes1Pointer = StringPoolManager.singleton.GetString(key10);
                        }
                        return TargetDes1Pointer;
                    }
                }

                /// <summary>
                /// Index 41, a pool key resolved like TargetDes1.
                /// </summary>
                public string TargetDes2
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TargetDes2 out of index, rowNum={0}", _rowNum);
                        if (TargetDes2Pointer == null)
                        {
                        	UInt32 key11 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 41);
				            TargetDes2Pointer = StringPoolManager.singleton.GetString(key11);
                        }
                        return TargetDes2Pointer;
                    }
                }

                /// <summary>
                /// Index 42, a pool key resolved like TargetDes1.
                /// </summary>
                public string TargetDes3
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TargetDes3 out of index, rowNum={0}", _rowNum);
                        if (TargetDes3Pointer == null)
                        {
                        	UInt32 key12 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 42);
				            TargetDes3Pointer = StringPoolManager.singleton.GetString(key12);
                        }
                        return TargetDes3Pointer;
                    }
                }

                /// <summary>
                /// Index 43, a pool key resolved through StringPoolManager.
                /// </summary>
                public string FinishTips
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("FinishTips out of index, rowNum={0}", _rowNum);
                        if (FinishTipsPointer == null)
                        {
                        	UInt32 key13 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 43);
				            FinishTipsPointer = StringPoolManager.singleton.GetString(key13);
                        }
                        return FinishTipsPointer;
                    }
                }

                /// <summary>
                /// Index 44 is the only value exposed as uint. The other GetValueUInt calls in this
                /// class fetch pool keys that are turned into strings.
                /// </summary>
                public uint Chapter
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Chapter out of index, rowNum={0}", _rowNum);
                        if (ChapterPointer == null)
                            ChapterPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 44);
                        return (uint)ChapterPointer;
                    }
                }

                /// <summary>
                /// Index 45, converted to MSeqList&lt;double&gt; like Target1.
                /// </summary>
                public MSeqList<double> Target4
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Target4 out of index, rowNum={0}", _rowNum);
                        if (Target4Pointer == null)
                            Target4Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 45)));
                        return Target4Pointer;
                    }
                }

                /// <summary>
                /// Index 46, a direct string like the other SpecialMes values.
                /// </summary>
                public string SpecialMes4
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("SpecialMes4 out of index, rowNum={0}", _rowNum);
                        if (SpecialMes4Pointer == null)
                            SpecialMes4Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 46);
                        return SpecialMes4Pointer;
                    }
                }

                /// <summary>
                /// Index 47, a pool key resolved like TargetDes1.
                /// </summary>
                public string TargetDes4
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TargetDes4 out of index, rowNum={0}", _rowNum);
                        if (TargetDes4Pointer == null)
                        {
                        	UInt32 key14 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 47);
				            TargetDes4Pointer = StringPoolManager.singleton.GetString(key14);
                        }
                        return TargetDes4Pointer;
                    }
                }

                /// <summary>
                /// Index 48, a pool key resolved like TargetDes1.
                /// </summary>
                public string TargetDes5
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("TargetDes5 out of index, rowNum={0}", _rowNum);
                        if (TargetDes5Pointer == null)
                        {
                        	UInt32 key15 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 48);
				            TargetDes5Pointer = StringPoolManager.singleton.GetString(key15);
                        }
                        return TargetDes5Pointer;
                    }
                }

                /// <summary>
                /// Index 49, a direct string. It sits before Target5 at index 50, the reverse of
                /// the Target1 then SpecialMes1 order.
                /// </summary>
                public string SpecialMes5
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("SpecialMes5 out of index, rowNum={0}", _rowNum);
                        if (SpecialMes5Pointer == null)
                            SpecialMes5Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 49);
                        return SpecialMes5Pointer;
                    }
                }

                /// <summary>
                /// Index 50, converted to MSeqList&lt;double&gt; like Target1.
                /// </summary>
                public MSeqList<double> Target5
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("Target5 out of index, rowNum={0}", _rowNum);
                        if (Target5Pointer == null)
                            Target5Pointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 50)));
                        return Target5Pointer;
                    }
                }

                /// <summary>
                /// Index 51, read as an int and cached.
                /// </summary>
                public int FindwayType
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("FindwayType out of index, rowNum={0}", _rowNum);
                        if (FindwayTypePointer == null)
                            FindwayTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 51);
                        return (int)FindwayTypePointer;
                    }
                }

                /// <summary>
                /// Index 52, an int sequence converted to MSeq&lt;int&gt; like
                /// AcceptLimitBaseLevel.
                /// </summary>
                public MSeq<int> PushLevel
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("PushLevel out of index, rowNum={0}", _rowNum);
                        if (PushLevelPointer == null)
                            PushLevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 52)));
                        return PushLevelPointer;
                    }
                }

                /// <summary>
                /// Index 53, read as an int and cached.
                /// </summary>
                public int AbandonType
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AbandonType out of index, rowNum={0}", _rowNum);
                        if (AbandonTypePointer == null)
                            AbandonTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 53);
                        return (int)AbandonTypePointer;
                    }
                }

                /// <summary>
                /// Index 54, an int vector copied into a cached int[].
                /// </summary>
                public int[] LimitTask
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("LimitTask out of index, rowNum={0}", _rowNum);
                        if (LimitTaskPointer == null)
                            LimitTaskPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 54)));
                        return LimitTaskPointer;
                    }
                }

                /// <summary>
                /// Index 55, a bool cached in a bool? so that false is kept as a read value.
                /// </summary>
                public bool AcceptAutoPath
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AcceptAutoPath out of index, rowNum={0}", _rowNum);
                        if (AcceptAutoPathPointer == null)
                            AcceptAutoPathPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 55);
                        return (bool)AcceptAutoPathPointer;
                    }
                }

                /// <summary>
                /// Index 56, a bool cached the same way as AcceptAutoPath.
                /// </summary>
                public bool HideSymbol
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("HideSymbol out of index, rowNum={0}", _rowNum);
                        if (HideSymbolPointer == null)
                            HideSymbolPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 56);
                        return (bool)HideSymbolPointer;
                    }
                }

                /// <summary>
                /// Index 57, the highest index any property reads; read as an int and cached.
                /// </summary>
                public int AwardExhibition
		    	{
                    get 
                    {
                        if (singleton.Size <= _rowNum)
                            MDebug.singleton.AddErrorLogF("AwardExhibition out of index, rowNum={0}", _rowNum);
                        if (AwardExhibitionPointer == null)
                            AwardExhibitionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 57);
                        return (int)AwardExhibitionPointer;
                    }
                }

        }
        /// <summary>
        /// One slot per row. The array is null until InitRows runs, and each slot stays null until
        /// that row is first requested. OnClear sets the whole array back to null.
        /// </summary>
        private RowData[] _rows = null;
        /// <summary>
        /// Signed entry point used by GetById; it rejects negatives before delegating to the uint
        /// indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // A negative value cast to uint would wrap: -1 becomes 4294967295. So negatives
                // are logged with FileName and rejected here instead.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Example: idx 5 becomes 5u and goes through the uint indexer's bounds check and
                // lazy creation.
                return this[(uint)idx];
            }
        }


        /// <summary>
        /// Returns null after logging for any position at or above Size. Otherwise it makes sure
        /// the array and the row object exist, then returns the same RowData on every later call
        /// until OnClear.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Example: with Size 120, idx 119 passes and idx 120 is logged and yields null.
                // This comparison happens before InitRows, using Size as it stands at that moment.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                // The array is created on the first lookup that passes the bounds check, not when
                // the table object is constructed.
                if (null == _rows)
                {
                    InitRows();
                }

                // A row's native handle is fetched only when that row is first requested, so rows
                // that are never read cost one null slot each.
                if (_rows[idx] == null)//Lazy
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        /// <summary>
        /// Builds the row array once, loading the table first when not in game-running mode.
        /// </summary>
        private void InitRows()
        {
            // Returns early when the array already exists, so rows created earlier are kept.
            if (null != _rows)
                return;

            // Outside game-running mode, a table that is not loaded yet is read through
            // MCppTableLoader by FileName before its size is taken. In game-running mode no load
            // is attempted here.
            if (!MGameContext.singleton.IsGameRunningMode
            && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            // Size is read after the optional load, so the array length reflects the state after
            // that call.
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// The name passed to MCppTableLoader.ReadFile and printed in the indexers' error messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "TaskTable";
            }
        }
        /// <summary>
        /// Clears the local row cache and then runs the base class's clearing.
        /// </summary>
        public override void OnClear()
        {
            // Dropping the array discards every cached RowData along with its cached values. The
            // next indexer access rebuilds the array through InitRows and creates fresh rows with
            // fresh native handles.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Finds a row by its integer key rather than its position; it returns null when the table
        /// is empty or the key is not found.
        /// </summary>
        public RowData GetById(int key)
        {
           // An empty table returns null at once, without asking the native side to look up the
           // key.
           if (Size == 0)
                return null;

            // The native lookup maps the key to a row position. Example: if key 3001 is stored at
            // row 7, key5 is 7 and the result is this[7].
            int key5 = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position means no row has this key; null is returned here without an
            // error log, unlike the indexers' failures.
            if (key5 < 0)
            	return null;
            // Goes through the int indexer, so the position is still checked against Size and the
            // row object is created on first use.
            return this[key5];
        }
        /// <summary>
        /// Created once when TaskTable's static fields are initialised; the singleton property
        /// returns this instance.
        /// </summary>
        private static readonly TaskTable _singleton = new TaskTable();

    }
} 
