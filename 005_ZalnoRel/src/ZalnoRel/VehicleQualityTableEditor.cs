/*
 * Serves rows of the vehicle quality table through one shared instance, by position or by ID.
 * GetById turns a key into a row position and goes through the int indexer, which forwards
 * non-negative values to the uint indexer. There the position is checked against Size, the _rows
 * cache is created on first use, and one RowData per position is built or reused. Each RowData
 * reads thirteen values, indexes 0 to 12, each on the first get of its property, and keeps the
 * result. Ints and doubles go in nullable caches, strings and sequences in reference caches, and
 * two values are resolved through the string pool.
 */
using MoonCommonLib;
using System;
using ROGameLibs;

namespace ZalnoRel
{
    public class VehicleQualityTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Shared instance created at type initialization; its _rows cache is reused by every
        /// caller.
        /// </summary>
        private static readonly VehicleQualityTableEditor _singleton = new VehicleQualityTableEditor();
        public static VehicleQualityTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Holds at most one RowData per position and is reset to null by OnClear.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null) return;
            UInt32 size = Size;

            // The cast to int sets the array length to Size taken at this first use.
            _rows = new RowData[(int)size];           
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    // Checking the sign first matters: -1 cast to uint is 4294967295 and would be
                    // reported as past Size instead of negative.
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
                // Out-of-range positions are logged as "VehicleQualityTable get idx[n] >= size[m]"
                // and return null rather than throwing.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        // The row handle is fetched once here and held by the RowData for all its
                        // lazy reads.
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
                return "VehicleQualityTable";
            }
        }

        public override void OnClear()
        {
            // Later indexer reads create new RowData objects; wrappers already handed out keep
            // their old handle.
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            // The lookup returns a row position, negative when no row has this key; only a
            // non-negative one is fetched.
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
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
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    
                    return (int)IdPointer.Value;
                }
            }
            
            //Attr
            private  MSeq<int> AttrPointer = null;
            public  MSeq<int> Attr
            {
                get
                {
                    if (AttrPointer == null)
                    {
                        // Index 1 is one int sequence, converted once to an MSeq.
                        AttrPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    }
                    return (MSeq<int>)AttrPointer;
                }
            }            
            
            //parameter
            private Nullable<double> parameterPointer = null;
            public double parameter
            {
                get
                {
                    if (!parameterPointer.HasValue)
                    {
                        // Index 2 is read as a double, unlike parameter1 at index 8, which is an
                        // int.
                        parameterPointer = RowDataProxy.GetValueDouble(RowDataPtr, 2);
                    }
                    
                    return (double)parameterPointer.Value;
                }
            }
            
            //InitialQuality
            private Nullable<int> InitialQualityPointer = null;
            public int InitialQuality
            {
                get
                {
                    if (!InitialQualityPointer.HasValue)
                    {
                        // Index 3, read once into a nullable int.
                        InitialQualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    
                    return (int)InitialQualityPointer.Value;
                }
            }
            
            //OnceQuality
            private Nullable<int> OnceQualityPointer = null;
            public int OnceQuality
            {
                get
                {
                    if (!OnceQualityPointer.HasValue)
                    {
                        OnceQualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    
                    return (int)OnceQualityPointer.Value;
                }
            }
            
            //OnceLv
            private Nullable<int> OnceLvPointer = null;
            public int OnceLv
            {
                get
                {
                    if (!OnceLvPointer.HasValue)
                    {
                        // Index 5, cached the same way.
                        OnceLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    
                    return (int)OnceLvPointer.Value;
                }
            }
            
            //OnceConsume
            private  MSeqList<int> OnceConsumePointer = null;
            public  MSeqList<int> OnceConsume
            {
                get
                {
                    if (OnceConsumePointer == null)
                    {
                        // Index 6 is a vector of int sequences, converted once to an MSeqList.
                        OnceConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
                    }
                    return (MSeqList<int>)OnceConsumePointer;
                }
            }            
            
            //Name
            private string NamePointer = null;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        // The row stores an unsigned string ID; only the resolved text is cached.
                        var stringID = RowDataProxy.GetValueUInt(RowDataPtr, 7);
                        // A null result from the pool leaves the cache empty, so the ID read and
                        // lookup repeat on the next get.
                        NamePointer = StringPoolManager.singleton.GetString(stringID);
                    }
                    return (string)NamePointer;
                }
            }
            
            //parameter1
            private Nullable<int> parameter1Pointer = null;
            public int parameter1
            {
                get
                {
                    if (!parameter1Pointer.HasValue)
                    {
                        parameter1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    
                    return (int)parameter1Pointer.Value;
                }
            }
            
            //parameter2
            private Nullable<double> parameter2Pointer = null;
            public double parameter2
            {
                get
                {
                    if (!parameter2Pointer.HasValue)
                    {
                        // Index 9 is a double, like index 2.
                        parameter2Pointer = RowDataProxy.GetValueDouble(RowDataPtr, 9);
                    }
                    
                    return (double)parameter2Pointer.Value;
                }
            }
            
            //AttrTips
            private string AttrTipsPointer = null;
            public string AttrTips
            {
                get
                {
                    if (AttrTipsPointer == null)
                    {
                        // Index 10 is resolved through the string pool in the same way as Name.
                        var stringID = RowDataProxy.GetValueUInt(RowDataPtr, 10);
                        AttrTipsPointer = StringPoolManager.singleton.GetString(stringID);
                    }
                    return (string)AttrTipsPointer;
                }
            }
            
            //Atlas
            private  string AtlasPointer;           
            public string Atlas
            {
                get
                {
                    if (AtlasPointer == null)
                    {
                        // Index 11 is a plain string cached by null check, so a null read is
                        // repeated on later gets.
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 11);
                    }
                    return (string)AtlasPointer;
                }
            }            
            
            //ItemIcon
            private  string ItemIconPointer;           
            public string ItemIcon
            {
                get
                {
                    if (ItemIconPointer == null)
                    {
                        // Index 12, the last value this class reads, cached the same way as Atlas.
                        ItemIconPointer = RowDataProxy.GetValueString(RowDataPtr, 12);
                    }
                    return (string)ItemIconPointer;
                }
            }
        }
    }
}
