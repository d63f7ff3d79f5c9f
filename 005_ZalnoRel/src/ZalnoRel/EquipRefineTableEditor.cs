using System;
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipRefineTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Single shared instance; its caches persist until OnClear resets them.
        /// </summary>
        private static readonly EquipRefineTableEditor _singleton = new EquipRefineTableEditor();

        public static EquipRefineTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Row wrapper cache by position, sized from Size by InitRows on the first valid row
        /// request.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
                return;
            // Size is read once here; the array keeps this length until OnClear sets _rows back to
            // null.
            var ___rowCount = this.Size;
            _rows = new RowData[___rowCount];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative input is rejected before the cast; casting -1 to uint would give
                // 4294967295, and the request would then be reported as out of range instead.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // With Size 30, positions 0 to 29 are served; 30 or above is logged as ">=
                // size[30]" and returns null.
                if(idx < this.Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // The first request for a row builds the wrapper; repeat requests return the
                    // same object with whatever columns it has already read.
                    if(_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, this.tableDataPtr);
                    }
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return "EquipRefineTable";
            }
        }

        /// <summary>
        /// The row wrappers and the ID-to-position dictionary are both released.
        /// </summary>
        public override void OnClear()
        {
            // Clearing both caches before base.OnClear keeps later lookups from using positions or
            // wrappers built from the earlier table data.
            _rows = null;
            _dictID2Pos = null;
            base.OnClear();
        }

        public RowData GetByID(uint key)
        {
            // An empty table returns null without building the dictionary.
            if(this.Size == 0)
            {
                return null;
            }
            return DictSearchByID(key);
        }

        private RowData DictSearchByID(uint key)
        {
            // Built on the first GetByID call only; for example, rows whose column 0 holds 101,
            // 102 and 205 give the map 101 to 0, 102 to 1 and 205 to 2.
            if(_dictID2Pos == null)
            {
                _dictID2Pos = new Dictionary<uint, uint>();
                for (uint idx = 0; idx < this.Size; idx++)     
                {     
                    var p_key = RowDataProxy.GetValueUInt(TableDataProxy.GetRow(this.tableDataPtr, idx), 0);
                    // Dictionary.Add throws ArgumentException when two rows share an ID, so IDs in
                    // column 0 must be unique for the build to finish.
                    _dictID2Pos.Add(p_key, idx);
                }
            }
            uint pos;
            // An unknown ID gives null; a known one goes through the uint indexer, which returns
            // the cached wrapper for that position.
            if (_dictID2Pos.TryGetValue(key, out pos))
                return this[pos];
            return null;
        }

        /// <summary>
        /// ID-to-row-position map; null until the first ID lookup and again after OnClear.
        /// </summary>
        private Dictionary<uint, uint> _dictID2Pos;
    
        /// <summary>
        /// Typed view of one refine row. The constructor stores only the row handle; each property
        /// reads its fixed column index, 0 to 19, on first access and keeps the result in the
        /// matching field for the wrapper's lifetime.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }	
            	
            /// <summary>
            /// Nullable value fields use null as the unread marker, so a stored 0 is still cached.
            /// </summary>
            private Nullable<UInt32> IDPointer;
            		
            private Nullable<int> PositionPointer;
            		
            private Nullable<int> RefineLevelPointer;
            		
            /// <summary>
            /// The MSeqList fields hold columns read as vectors of int sequences, converted once
            /// into MSeqList form.
            /// </summary>
            private MSeqList<int> RefineConsumePointer;
            		
            private MSeqList<int> RestoreConsumePointer;
            		
            private MSeqList<int> RollBackPointer;
            		
            private MSeqList<int> BeechamPointer;
            		
            private Nullable<int> CompensationIdPointer;
            		
            private Nullable<int> SuccessRatePointer;
            		
            /// <summary>
            /// Column 9 is read as a flat int vector and converted to a plain array.
            /// </summary>
            private int[] FailureResultRatePointer;
            		
            private MSeqList<int> RefineAttrPointer;
            		
            private Nullable<int> SafeLevelPointer;
            		
            private MSeqList<int> LuckyProPointer;
            		
            private Nullable<int> ShowRatePointer;
            		
            private string[] AttrTipsPointer;
            		
            private MSeq<int> ExtraAttrPointer;
            		
            private Nullable<int> DropRatePointer;
            		
            private Nullable<int> CompensateRatePointer;
            		
            private Nullable<int> RateLimitPointer;
            		
            private Nullable<int> damagedRatePointer;
            			
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }	

            public uint ID
            {
                get
                {
                    if(IDPointer == null)
                    {
                        IDPointer = RowDataProxy.GetValueUInt(this.RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }

            public int Position
            {
                get
                {
                    if(PositionPointer == null)
                    {
                        PositionPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 1);
                    }
                    return PositionPointer.Value;
                }
            }

            public int RefineLevel
            {
                get
                {
                    if(RefineLevelPointer == null)
                    {
                        RefineLevelPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 2);
                    }
                    return RefineLevelPointer.Value;
                }
            }

            public MSeqList<int> RefineConsume
            {
                get
                {
                    if(RefineConsumePointer == null)
                    {
                        // Each inner int sequence of column 3 becomes one entry of the returned
                        // MSeqList.
                        RefineConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 3)));
                    }
                    return RefineConsumePointer;
                }
            }

            public MSeqList<int> RestoreConsume
            {
                get
                {
                    if(RestoreConsumePointer == null)
                    {
                        RestoreConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 4)));
                    }
                    return RestoreConsumePointer;
                }
            }

            public MSeqList<int> RollBack
            {
                get
                {
                    if(RollBackPointer == null)
                    {
                        RollBackPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 5)));
                    }
                    return RollBackPointer;
                }
            }

            public MSeqList<int> Beecham
            {
                get
                {
                    if(BeechamPointer == null)
                    {
                        BeechamPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 6)));
                    }
                    return BeechamPointer;
                }
            }

            public int CompensationId
            {
                get
                {
                    if(CompensationIdPointer == null)
                    {
                        CompensationIdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 7);
                    }
                    return CompensationIdPointer.Value;
                }
            }

            public int SuccessRate
            {
                get
                {
                    if(SuccessRatePointer == null)
                    {
                        SuccessRatePointer = RowDataProxy.GetValueInt(this.RowDataPtr, 8);
                    }
                    return SuccessRatePointer.Value;
                }
            }

            public int[] FailureResultRate
            {
                get
                {
                    if(FailureResultRatePointer == null)
                    {
                        FailureResultRatePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(this.RowDataPtr, 9)));
                    }
                    return FailureResultRatePointer;
                }
            }

            public MSeqList<int> RefineAttr
            {
                get
                {
                    if(RefineAttrPointer == null)
                    {
                        // RefineAttr here and LuckyPro in column 12 use the same sequence-vector
                        // conversion as RefineConsume.
                        RefineAttrPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 10)));
                    }
                    return RefineAttrPointer;
                }
            }

            public int SafeLevel
            {
                get
                {
                    if(SafeLevelPointer == null)
                    {
                        SafeLevelPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 11);
                    }
                    return SafeLevelPointer.Value;
                }
            }

            public MSeqList<int> LuckyPro
            {
                get
                {
                    if(LuckyProPointer == null)
                    {
                        LuckyProPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 12)));
                    }
                    return LuckyProPointer;
                }
            }

            public int ShowRate
            {
                get
                {
                    if(ShowRatePointer == null)
                    {
                        ShowRatePointer = RowDataProxy.GetValueInt(this.RowDataPtr, 13);
                    }
                    return ShowRatePointer.Value;
                }
            }

            public string[] AttrTips
            {
                get
                {
                    if(AttrTipsPointer == null)
                    {
                        // Column 14 stores unsigned indices into the string pool, not the text
                        // itself.
                        var p_idx = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(this.RowDataPtr, 14)));
                        // The result has one string per index, in column order; an index list of
                        // [5, 9] gives a two-element array holding the pooled strings at 5 and 9.
                        AttrTipsPointer = new string[p_idx.Length];
                        for (int i = 0; i < p_idx.Length; i++)
                        {
                            // Each index is resolved through StringPoolManager only when this
                            // property is first read; the filled array is then reused, so each
                            // wrapper fetches its strings once.
                            var value = MSingleton<StringPoolManager>.singleton.GetString(p_idx[i]);
                            AttrTipsPointer[i] = value;
                        }
                    }
                    return AttrTipsPointer;
                }
            }

            public MSeq<int> ExtraAttr
            {
                get
                {
                    if(ExtraAttrPointer == null)
                    {
                        // Column 15 is a single int sequence, converted to one MSeq instead of a
                        // list.
                        ExtraAttrPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 15)));
                    }
                    return ExtraAttrPointer;
                }
            }

            public int DropRate
            {
                get
                {
                    if(DropRatePointer == null)
                    {
                        DropRatePointer = RowDataProxy.GetValueInt(this.RowDataPtr, 16);
                    }
                    return DropRatePointer.Value;
                }
            }

            public int CompensateRate
            {
                get
                {
                    if(CompensateRatePointer == null)
                    {
                        CompensateRatePointer = RowDataProxy.GetValueInt(this.RowDataPtr, 17);
                    }
                    return CompensateRatePointer.Value;
                }
            }

            public int RateLimit
            {
                get
                {
                    if(RateLimitPointer == null)
                    {
                        RateLimitPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 18);
                    }
                    return RateLimitPointer.Value;
                }
            }

            public int damagedRate
            {
                get
                {
                    if(damagedRatePointer == null)
                    {
                        // Column 19 is the highest column index this wrapper reads.
                        damagedRatePointer = RowDataProxy.GetValueInt(this.RowDataPtr, 19);
                    }
                    return damagedRatePointer.Value;
                }
            }
        }
    }
}
