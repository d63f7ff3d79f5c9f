/*
 * Serves rows of the vehicle quality random table through one shared instance, by position or by
 * ID. GetById hands the position from the key lookup to the int indexer, which rejects negatives
 * and forwards the rest to the uint indexer. That indexer range-checks against Size, creates the
 * _rows cache on first use, and builds or reuses one RowData per position. A RowData holds its row
 * handle and fills eleven cached properties from indexes 0 to 10, each on its first get. It
 * converts plain ints, single int sequences and vectors of int sequences into managed types.
 */
using MoonCommonLib;
using System;
using ROGameLibs;

namespace ZalnoRel
{
    public class VehicleQualityRandomTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Static readonly, so every caller shares this instance and the row cache it owns.
        /// </summary>
        private static readonly VehicleQualityRandomTableEditor _singleton = new VehicleQualityRandomTableEditor();
        public static VehicleQualityRandomTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Entries stay null until requested, and a RowData is never replaced while the array
        /// lives.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            // Guards against reallocating, which would drop wrappers already built.
            if (_rows != null) return;
            UInt32 size = Size;

            _rows = new RowData[(int)size];           
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative positions stop here with a log line naming the table, such as
                // "VehicleQualityRandomTable get idx[-2] < 0", and return null.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                
                return null;
            }
        }      
        
        public RowData this[UInt32 idx]
        {
            get
            {
                // Only positions 0 to Size-1 reach the cache; others are logged with the current
                // Size and give null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // The first read of a position calls TableDataProxy.GetRow; later reads reuse
                    // that RowData.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                
                return null;
            }
        }
        
        public override string FileName
        {
            get
            {
                return "VehicleQualityRandomTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetById(int key)
        {
            // No lookup runs on an empty table, and null is returned.
            if (Size == 0)
            {
                return null;
            }
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position from the lookup means no row has this ID.
            if (row >= 0)
            {
                return this[row];
            }

            return null;
        }

        
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(UInt32 rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            //Id
            private Nullable<int> IdPointer = null;
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        // Index 0, read once into the nullable cache.
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    
                    return (int)IdPointer.Value;
                }
            }
            
            //PrimaryInterval
            private  MSeq<int> PrimaryIntervalPointer = null;
            public  MSeq<int> PrimaryInterval
            {
                get
                {
                    if (PrimaryIntervalPointer == null)
                    {
                        // Index 1 is one int sequence, wrapped as IntSequence and converted once
                        // to an MSeq that later gets return unchanged.
                        PrimaryIntervalPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    }
                    return (MSeq<int>)PrimaryIntervalPointer;
                }
            }            
            
            //Weight
            private Nullable<int> WeightPointer = null;
            public int Weight
            {
                get
                {
                    if (!WeightPointer.HasValue)
                    {
                        // Index 2; HasValue stays true after the first read, so later gets skip
                        // the proxy.
                        WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    
                    return (int)WeightPointer.Value;
                }
            }
            
            //Initialextent
            private  MSeq<int> InitialextentPointer = null;
            public  MSeq<int> Initialextent
            {
                get
                {
                    if (InitialextentPointer == null)
                    {
                        InitialextentPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    }
                    return (MSeq<int>)InitialextentPointer;
                }
            }            
            
            //RandomNumber
            private Nullable<int> RandomNumberPointer = null;
            public int RandomNumber
            {
                get
                {
                    if (!RandomNumberPointer.HasValue)
                    {
                        // Index 4, a plain int cached after one read.
                        RandomNumberPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    
                    return (int)RandomNumberPointer.Value;
                }
            }
            
            //PrimaryConsume
            private  MSeqList<int> PrimaryConsumePointer = null;
            public  MSeqList<int> PrimaryConsume
            {
                get
                {
                    if (PrimaryConsumePointer == null)
                    {
                        // Index 5 is a vector of int sequences, converted once to an MSeqList.
                        PrimaryConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
                    }
                    return (MSeqList<int>)PrimaryConsumePointer;
                }
            }            
            
            //AdvancedInterval
            private  MSeq<int> AdvancedIntervalPointer = null;
            public  MSeq<int> AdvancedInterval
            {
                get
                {
                    if (AdvancedIntervalPointer == null)
                    {
                        // Index 6, read and converted the same way as index 1.
                        AdvancedIntervalPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    }
                    return (MSeq<int>)AdvancedIntervalPointer;
                }
            }            
            
            //Weight1
            private Nullable<int> Weight1Pointer = null;
            public int Weight1
            {
                get
                {
                    if (!Weight1Pointer.HasValue)
                    {
                        // Index 7; Weight1, Initialextent1 and RandomNumber1 at indexes 7 to 9
                        // have the same types as indexes 2 to 4.
                        Weight1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    
                    return (int)Weight1Pointer.Value;
                }
            }
            
            //Initialextent1
            private  MSeq<int> Initialextent1Pointer = null;
            public  MSeq<int> Initialextent1
            {
                get
                {
                    if (Initialextent1Pointer == null)
                    {
                        // Index 8 gives a single sequence, like index 3.
                        Initialextent1Pointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 8)));
                    }
                    return (MSeq<int>)Initialextent1Pointer;
                }
            }            
            
            //RandomNumber1
            private Nullable<int> RandomNumber1Pointer = null;
            public int RandomNumber1
            {
                get
                {
                    if (!RandomNumber1Pointer.HasValue)
                    {
                        RandomNumber1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }
                    
                    return (int)RandomNumber1Pointer.Value;
                }
            }
            
            //AdvancedConsume
            private  MSeqList<int> AdvancedConsumePointer = null;
            public  MSeqList<int> AdvancedConsume
            {
                get
                {
                    if (AdvancedConsumePointer == null)
                    {
                        // Index 10, the last one read here, converted like index 5.
                        AdvancedConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
                    }
                    return (MSeqList<int>)AdvancedConsumePointer;
                }
            }
        }
    }
}
