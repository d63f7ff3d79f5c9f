/*
 * Gives lazy, cached, read-only access to the rows of the table named "PresentTable", which the
 * base table holds in tableDataPtr. Callers use the shared singleton and fetch a row in one of two
 * ways: by position through an indexer, or by integer key through GetById, which maps the key to a
 * position and reuses the indexer. Each row is wrapped once in a RowData and kept in _rows until
 * OnClear drops the cache. RowData reads each column from the native row only on first access and
 * keeps the converted value in a private field.
 */
using ROGameLibs;
using MoonCommonLib;


namespace ZalnoRel
{
    //auto generate,DONT EDIT!!!
    public class PresentTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Cache of row wrappers, indexed by row position. It stays null until the first in-range
        /// lookup, and each slot is filled on demand, so rows that are never read are never
        /// wrapped.
        /// </summary>
        private PresentTableEditor.RowData[] _rows = null;

        /// <summary>
        /// Built once when the type is initialised, so every caller shares this instance and its
        /// row cache.
        /// </summary>
        private static readonly PresentTableEditor _singleton = new PresentTableEditor();
        public static PresentTableEditor singleton
        {
            get { return _singleton; }
        }
        
        /// <summary>
        /// Allocates the cache array with the length Size has at the moment of the call. The early
        /// return keeps an existing cache and the rows already built in it. The array keeps that
        /// length until OnClear sets _rows back to null.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
            {
                return;
            }

            var maxSize = this.Size;
            _rows = new RowData[maxSize];
        }

        /// <summary>
        /// Signed entry point. A negative index is logged and returns null before the cast, so -1
        /// is reported as "&lt; 0" instead of becoming 4294967295 and failing the size check with a
        /// misleading message. Non-negative values go on to the uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Returns the cached RowData for a position, building the array and the wrapper on first
        /// use. Valid positions run from 0 to Size - 1: with Size 10, index 9 returns a row, while
        /// index 10 logs the "&gt;= size" error and returns null, so callers must check for null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if(idx < this.Size)
                {
                    if(_rows == null)
                    {
                        this.InitRows();
                    }
                    // Each slot is wrapped only once; later calls return the same RowData and
                    // therefore its already cached column values.
                    if(_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
			}
        }

        /// <summary>
        /// Table name that appears in the error logs written by the indexers.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "PresentTable";
            }
        }

        /// <summary>
        /// Drops all cached rows before the base class clears. The next indexer call then rebuilds
        /// the array and wrappers instead of returning rows built over the earlier table data.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

		/// <summary>
		/// Looks a row up by its integer key rather than its position. An empty table returns null
		/// without calling the proxy, and a negative row id from GetRowIDByINT counts as no match.
		/// A found id goes through the int indexer, so it still gets the range check and the row
		/// cache.
		/// </summary>
		public RowData GetById(int key)
        {
            if(this.Size == 0)
            {
                return null;
            }
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowID >= 0)
            {
                return this[rowID];
            }
            return null;
        }

        /// <summary>
        /// Wrapper over one native row. Each property reads its column once and stores the result
        /// in the matching field. Nullable value fields use HasValue as the not-yet-read marker,
        /// and reference fields use null.
        /// </summary>
        public class RowData
        {
            private int? IdPointer = null;
            private string PrefabPointer = null;
            private string AudioPathPointer = null;
            private string AtlasPointer = null;
            private string IconPointer = null;
            private float? BoundRadiusPointer = null;
            private float? BoundHeightPointer = null;
            private string IdleAnimPointer = null;
            private MSeqList<string> IdleFAnimPointer = null;
            private float? RunSpeedPointer = null;
            private float? BaseRunSpeedPointer = null;
            private string[] RunAnimPointer = null;
            private string[] RunFAnimPointer = null;
            private float? BeHitTimePointer = null;
            private string[] BeHitAnimPointer = null;
            private string StunAnimPointer = null;
            private string[] SingingAnimPointer = null;
            private string[] DeadAnimPointer = null;
            private MSeqList<float> HugeMonsterCollidersPointer = null;
            private string BornAnimPointer = null;
            private float? BornAnimTimePointer = null;
            private float? BeginFxPointPointer = null;
            private int? BeginFxIDPointer = null;
            private float[] RunPercentPointer = null;
            private string OpenAnimPointer = null;
            private int[][] BeHitRulePointer = null;
            private bool? IsLoopMoveAudioPointer = null;
            private MSeqList<string> FreeStyleAnimPointer = null;

            /// <summary>
            /// Only the row handle is fetched here; no column is read until its property is first
            /// used.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            public int Id
            {
                get
                {
                    // Column 0 is read on first access and then served from the field for the life
                    // of this wrapper.
                    if(IdPointer.HasValue == false)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }

            public string Prefab
            {
                get
                {
                    // If the read yields null, the field stays null and the next access reads the
                    // column again; every string property here behaves this way.
                    if(PrefabPointer == null)
                    {
                        PrefabPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return PrefabPointer;
                }
            }

            public string AudioPath
            {
                get
                {
                    if(AudioPathPointer == null)
                    {
                        AudioPathPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return AudioPathPointer;
                }
            }

            public string Atlas
            {
                get
                {
                    if(AtlasPointer == null)
                    {
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return AtlasPointer;
                }
            }

            public string Icon
            {
                get
                {
                    if(IconPointer == null)
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return IconPointer;
                }
            }

            public float BoundRadius
            {
                get
                {
                    // Float columns are kept in a float?, so a stored 0 is still cached as read
                    // and is not fetched again.
                    if(BoundRadiusPointer.HasValue == false)
                    {
                        BoundRadiusPointer = RowDataProxy.GetValueFloat(RowDataPtr, 5);
                    }
                    return BoundRadiusPointer.Value;
                }
            }

            public float BoundHeight
            {
                get
                {
                    if(BoundHeightPointer.HasValue == false)
                    {
                        BoundHeightPointer = RowDataProxy.GetValueFloat(RowDataPtr, 6);
                    }
                    return BoundHeightPointer.Value;
                }
            }

            public string IdleAnim
            {
                get
                {
                    if(IdleAnimPointer == null)
                    {
                        IdleAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return IdleAnimPointer;
                }
            }

			public MSeqList<string> IdleFAnim
            {
                get
                {
                    if(IdleFAnimPointer == null)
                    {
                        // Column 8 comes back as a native sequence vector, which is wrapped and
                        // converted to an MSeqList. The converted list is what gets cached, so
                        // later calls return the same instance, and any change a caller makes to
                        // it is seen by later readers.
                        var seqVec = new StringSequenceVector(RowDataProxy.GetValueStringSequenceVector(RowDataPtr, 8));
                        IdleFAnimPointer = Ptr2Value.SequenceVectorToMSeqList(seqVec);
                    }

                    return IdleFAnimPointer;
                }
            }

            public float RunSpeed
            {
                get
                {
                    if(RunSpeedPointer.HasValue == false)
                    {
                        RunSpeedPointer = RowDataProxy.GetValueFloat(RowDataPtr, 9);
                    }
                    return RunSpeedPointer.Value;
                }
            }

            public float BaseRunSpeed
            {
                get
                {
                    if(BaseRunSpeedPointer.HasValue == false)
                    {
                        BaseRunSpeedPointer = RowDataProxy.GetValueFloat(RowDataPtr, 10);
                    }
                    return BaseRunSpeedPointer.Value;
                }
            }

            public string[] RunAnim
            {
                get
                {
                    if(RunAnimPointer == null)
                    {   
                        // Column 11 is copied into a managed array through the StringVector
                        // wrapper. The same array object is returned on later calls, so the other
                        // string-array properties share this behaviour.
                        RunAnimPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 11)));
                    }
                    return RunAnimPointer;
                }
            }

            public string[] RunFAnim
            {
                get
                {
                    if(RunFAnimPointer == null)
                    {
                        RunFAnimPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 12)));
                    }
                    return RunFAnimPointer;
                }
            }

            public float BeHitTime
            {
                get
                {
                    if(BeHitTimePointer.HasValue == false)
                    {
                        BeHitTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 13);
                    }
                    return BeHitTimePointer.Value;
                }
            }

            public string[] BeHitAnim
            {
                get
                {
                    if(BeHitAnimPointer == null)
                    {
                        BeHitAnimPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 14)));
                    }
                    return BeHitAnimPointer;
                }
            }

            public string StunAnim
            {
                get
                {
                    if(StunAnimPointer == null)
                    {
                        StunAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 15);
                    }
                    return StunAnimPointer;
                }
            }

            public string[] SingingAnim
            {
                get
                {
                    if(SingingAnimPointer == null)
                    {
                        SingingAnimPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 16)));
                    }
                    return SingingAnimPointer;
                }
            }

            public string[] DeadAnim
            {
                get
                {
                    if(DeadAnimPointer == null)
                    {
                        DeadAnimPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 17)));
                    }
                    return DeadAnimPointer;
                }
            }

			public MSeqList<float> HugeMonsterColliders
            {
                get
                {
                    if(HugeMonsterCollidersPointer == null)
                    {
                        // The column number passed here is 27. Properties in this class are not
                        // declared in column order, so each property's own number, not its place
                        // in the class, decides which column it reads.
                        var seqVec = new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 27));
                        HugeMonsterCollidersPointer = Ptr2Value.SequenceVectorToMSeqList(seqVec);
                    }

                    return HugeMonsterCollidersPointer;
                }
            }

            public string BornAnim
            {
                get
                {
                    if(BornAnimPointer == null)
                    {
                        BornAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 28);
                    }
                    return BornAnimPointer;
                }
            }

            public float BornAnimTime
            {
                get
                {
                    if(BornAnimTimePointer.HasValue == false)
                    {
                        BornAnimTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 29);
                    }
                    return BornAnimTimePointer.Value;
                }
            }

            public float BeginFxPoint
            {
                get
                {
                    if(BeginFxPointPointer.HasValue == false)
                    {
                        BeginFxPointPointer = RowDataProxy.GetValueFloat(RowDataPtr, 30);
                    }
                    return BeginFxPointPointer.Value;
                }
            }

            public int BeginFxID
            {
                get
                {
                    if(BeginFxIDPointer.HasValue == false)
                    {
                        BeginFxIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 31);
                    }
                    return BeginFxIDPointer.Value;
                }
            }

            public float[] RunPercent
            {
                get
                {
                    if(RunPercentPointer == null)
                    {
                        // Column 32 is a float vector, converted to a managed float array and
                        // cached like the string arrays.
                        RunPercentPointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr,32)));
                    }
                    return RunPercentPointer;
                }
            }

            public string OpenAnim
            {
                get
                {
                    if(OpenAnimPointer == null)
                    {
                        OpenAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 33);
                    }
                    return OpenAnimPointer;
                }
            }

            public int[][] BeHitRule
            {
                get
                {
                    if (BeHitRulePointer == null)
                    {
                        // Column 34 is a vector of int vectors and is converted to a jagged array.
                        // The outer array is cached and returned as the same instance on each
                        // call.
                        BeHitRulePointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 34)));
                    }
                    return BeHitRulePointer;
                }
            }

            public bool IsLoopMoveAudio
            {
                get
                {
                    if(IsLoopMoveAudioPointer.HasValue == false)
                    {
                        // A plain bool field could not tell an unread value from a cached false;
                        // the nullable field can, so a false read from column 35 is cached too.
                        IsLoopMoveAudioPointer = RowDataProxy.GetValueBool(RowDataPtr, 35);
                    }
                    return IsLoopMoveAudioPointer.Value;
                }
            }

			public MSeqList<string> FreeStyleAnim
            {
                get
                {
                    if(FreeStyleAnimPointer == null)
                    {
                        // Reads column 18 even though this property is declared last. The result
                        // is converted and cached like IdleFAnim.
                        var seqVec = new StringSequenceVector(RowDataProxy.GetValueStringSequenceVector(RowDataPtr, 18));
                        FreeStyleAnimPointer = Ptr2Value.SequenceVectorToMSeqList(seqVec);
                    }

                    return FreeStyleAnimPointer;
                }
            }
        };
    };
};
