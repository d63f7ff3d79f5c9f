/*
 * Gives lazy, cached access to the rows of the table named "ProbabilityDetails". Rows are reached
 * through the shared singleton, either by position through the indexers or by integer key through
 * GetByID. GetByID maps the key to a row position with the table proxy and then uses the same
 * cached indexer. RowData reads each column of its row on first access only, converting vectors,
 * sequences and string-pool ids into managed values and keeping them in fields.
 */
using ROGameLibs;
using MoonCommonLib;


namespace ZalnoRel
{
    //auto generate,DONT EDIT!!!
    public class ProbabilityDetailsEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row wrapper cache indexed by position; it is built on the first in-range lookup and
        /// dropped by OnClear.
        /// </summary>
        private ProbabilityDetailsEditor.RowData[] _rows = null;

        /// <summary>
        /// Shared instance created at type initialisation; all callers see the same row cache.
        /// </summary>
        private static readonly ProbabilityDetailsEditor _singleton = new ProbabilityDetailsEditor();
        public static ProbabilityDetailsEditor singleton
        {
            get { return _singleton; }
        }
        
        /// <summary>
        /// Creates the cache array with the current Size as its length. The array is not resized
        /// later, only discarded by OnClear.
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
        /// Rejects negative indexes with a log entry and null before casting, so -1 is not turned
        /// into 4294967295.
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
        /// With Size 5, positions 0 to 4 return a cached RowData, while 5 or more logs the "&gt;=
        /// size" error and returns null. A slot's wrapper is created on its first request and
        /// reused afterwards.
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

        public override string FileName
        {
            get
            {
                return "ProbabilityDetails";
            }
        }

        /// <summary>
        /// Discards cached rows before the base clear so later lookups build fresh wrappers.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

		/// <summary>
		/// Key lookup: null for an empty table or when the proxy returns a negative row id.
		/// Otherwise the row comes from the int indexer and its cache.
		/// </summary>
		public RowData GetByID(int key)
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
        /// One row of the table. Each property reads its column once and stores the result;
        /// nullable fields mark unread value columns, and null marks unread reference columns.
        /// </summary>
        public class RowData
        {
            private int? IDPointer = null;
            private int? RewardTypePointer = null;
            private int? RewardIDPointer = null;
            private int[] ShowInterfaceIDPointer = null;
            private string SpecialDescriptionPointer = null;
            private int? TypeIDPointer = null;
            private string TypeNamePointer = null;
            private int? ValuePointer = null;
            private int? ProbabilityPointer = null;
            private MSeq<int> ServerDaysPointer = null;
            private int[] LimitProfessionPointer = null;
            private MSeq<int> LimitLevelPointer = null;
            private int? LimitSexPointer = null;
            private int? UnderlinePointer = null;
            private int? ServerTypePointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            public int ID
            {
                get
                {
                    if(IDPointer.HasValue == false)
                    {
                        // Column 0 is read as an int and cached, so a stored 0 is not read again.
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }

            public int RewardType
            {
                get
                {
                    if(RewardTypePointer.HasValue == false)
                    {
                        RewardTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return RewardTypePointer.Value;
                }
            }

            public int RewardID
            {
                get
                {
                    if(RewardIDPointer.HasValue == false)
                    {
                        RewardIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return RewardIDPointer.Value;
                }
            }

            public int[] ShowInterfaceID
            {
                get
                {
                    if(ShowInterfaceIDPointer == null)
                    {
                        // Column 3 is an int vector copied into a managed array. The same array
                        // instance is returned on later calls, so changes made by a caller persist
                        // in this wrapper.
                        ShowInterfaceIDPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    }
                    return ShowInterfaceIDPointer;
                }
            }

            public string SpecialDescription
            {
                get
                {
                    if(SpecialDescriptionPointer == null)
                    {
                        // Column 4 holds a uint string-pool id. The text is resolved once and
                        // cached; if the pool returns null, the next access resolves it again.
                        uint strID = RowDataProxy.GetValueUInt(RowDataPtr, 4);
                        SpecialDescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }
                    return SpecialDescriptionPointer;
                }
            }

            public int TypeID
            {
                get
                {
                    if(TypeIDPointer.HasValue == false)
                    {
                        TypeIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return TypeIDPointer.Value;
                }
            }

            public string TypeName
            {
                get
                {
                    if(TypeNamePointer == null)
                    {
                        // Column 6 is also a string-pool id, resolved and cached like
                        // SpecialDescription.
                        uint strID = RowDataProxy.GetValueUInt(RowDataPtr, 6);
                        TypeNamePointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }
                    return TypeNamePointer;
                }
            }

            public int Value
            {
                get
                {
                    if(ValuePointer.HasValue == false)
                    {
                        ValuePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return ValuePointer.Value;
                }
            }

            public int Probability
            {
                get
                {
                    if(ProbabilityPointer.HasValue == false)
                    {
                        // Column 8 is returned exactly as stored; no scaling or range check is
                        // applied here.
                        ProbabilityPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return ProbabilityPointer.Value;
                }
            }

			public MSeq<int> ServerDays
            {
                get
                {
                    if(ServerDaysPointer == null)
                    {
                        // Column 9 is read as a native int sequence and converted to an MSeq. The
                        // converted object is cached and shared by later calls.
                        var seq = new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 9));
                        ServerDaysPointer = Ptr2Value.SequenceToMSeq(seq);
                    }

                    return ServerDaysPointer;
                }
            }

            public int[] LimitProfession
            {
                get
                {
                    if(LimitProfessionPointer == null)
                    {
                        // Column 10 is converted to an int array like ShowInterfaceID.
                        LimitProfessionPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 10)));
                    }
                    return LimitProfessionPointer;
                }
            }

			public MSeq<int> LimitLevel
            {
                get
                {
                    if(LimitLevelPointer == null)
                    {
                        // Column 11 is converted to an MSeq and cached in the same way as
                        // ServerDays.
                        var seq = new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 11));
                        LimitLevelPointer = Ptr2Value.SequenceToMSeq(seq);
                    }

                    return LimitLevelPointer;
                }
            }

            public int LimitSex
            {
                get
                {
                    if(LimitSexPointer.HasValue == false)
                    {
                        // Columns 12 to 14 are plain ints, each cached on first read.
                        LimitSexPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }
                    return LimitSexPointer.Value;
                }
            }

            public int Underline
            {
                get
                {
                    if(UnderlinePointer.HasValue == false)
                    {
                        UnderlinePointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    }
                    return UnderlinePointer.Value;
                }
            }

            public int ServerType
            {
                get
                {
                    if(ServerTypePointer.HasValue == false)
                    {
                        ServerTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
                    }
                    return ServerTypePointer.Value;
                }
            }
        };
    };
};
