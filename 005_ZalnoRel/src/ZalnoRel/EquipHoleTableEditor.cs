/*
 * Gives read access to the "EquipHoleTable" table through one shared instance, wrapping each row
 * in a RowData object. Callers reach a row by position through the two indexers, or by integer key
 * through GetById. GetById asks TableDataProxy for the row position and then goes through the same
 * indexers. Row wrappers are cached in _rows, an array sized from Size on first use, and each
 * wrapper reads and caches a column only when its property is first read. OnClear drops the row
 * cache so the next access builds fresh wrappers.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipHoleTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once when the type is first used; every caller shares this instance and so
        /// shares its row cache.
        /// </summary>
        private static readonly EquipHoleTableEditor _singleton = new EquipHoleTableEditor();

        public static EquipHoleTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Cache of row wrappers indexed by row position; null until the first in-range indexer
        /// call and again after OnClear, with each slot null until that row is requested.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
                return;
            // The array length is fixed from Size at this moment and kept until OnClear sets the
            // cache back to null.
            var ___rowCount = this.Size;
            _rows = new RowData[___rowCount];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and answered with null instead of being cast; for
                // example -1 logs "EquipHoleTable get idx[-1] < 0". Non-negative values are cast
                // and handled by the uint indexer.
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
                // Bounds check against Size: with Size 10, positions 0 to 9 return a wrapper,
                // while 10 falls through to the error log and returns null.
                if(idx < this.Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // A wrapper is built only on the first request for a row; later requests for
                    // the same position return the same object, so its cached column values are
                    // reused.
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
                return "EquipHoleTable";
            }
        }

        public override void OnClear()
        {
            // The row cache is dropped before the base class clears its own state.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            // An empty table returns null without calling into TableDataProxy.
            if(this.Size == 0)
            {
                return null;
            }
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            // A negative row from the lookup means no row has that key, so null is returned;
            // otherwise the position goes through the int indexer, which still checks it against
            // Size.
            if (row >= 0)
                return this[row];
            return null;
        }
    
        /// <summary>
        /// Typed view of one row: the constructor keeps only the row handle, and each property
        /// reads its fixed column on first access and stores the result in the matching field.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }	
            	
            /// <summary>
            /// Nullable fields use null to mark a column not yet read, so a stored value of 0 is
            /// still cached and not re-read.
            /// </summary>
            private Nullable<Int32> IdPointer;
            		
            private Nullable<int> ThesaurusIdPointer;
            		
            private string[][] PropertyPointer;
            		
            private Nullable<int> PropertyDecPointer;
            		
            private Nullable<int> QualityPointer;
            		
            private MSeq<int> ActivitionPointer;
            		
            private MSeq<int> ProPointer;
            		
            private MSeqList<double> RandomTypePointer;
            		
            private MSeq<uint> ColourProPointer;
            			
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }	

            public int Id
            {
                get
                {
                    if(IdPointer == null)
                    {
                        IdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }

            public int ThesaurusId
            {
                get
                {
                    if(ThesaurusIdPointer == null)
                    {
                        ThesaurusIdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 1);
                    }
                    return ThesaurusIdPointer.Value;
                }
            }

            public string[][] Property
            {
                get
                {
                    if(PropertyPointer == null)
                    {
                        // Column 2 is read as a vector of string vectors and converted to a jagged
                        // array, one inner array per inner vector.
                        PropertyPointer = Ptr2Value.VectorVectorToVectorList(new StringVectorVector(RowDataProxy.GetValueStringVectorVector(this.RowDataPtr, 2)));
                    }
                    return PropertyPointer;
                }
            }

            public int PropertyDec
            {
                get
                {
                    if(PropertyDecPointer == null)
                    {
                        PropertyDecPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 3);
                    }
                    return PropertyDecPointer.Value;
                }
            }

            public int Quality
            {
                get
                {
                    if(QualityPointer == null)
                    {
                        QualityPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 4);
                    }
                    return QualityPointer.Value;
                }
            }

            public MSeq<int> Activition
            {
                get
                {
                    if(ActivitionPointer == null)
                    {
                        ActivitionPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 5)));
                    }
                    return ActivitionPointer;
                }
            }

            public MSeq<int> Pro
            {
                get
                {
                    if(ProPointer == null)
                    {
                        ProPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 6)));
                    }
                    return ProPointer;
                }
            }

            public MSeqList<double> RandomType
            {
                get
                {
                    if(RandomTypePointer == null)
                    {
                        RandomTypePointer = Ptr2Value.SequenceVectorToMSeqList(new DoubleSequenceVector(RowDataProxy.GetValueDoubleSequenceVector(this.RowDataPtr, 7)));
                    }
                    return RandomTypePointer;
                }
            }

            public MSeq<uint> ColourPro
            {
                get
                {
                    if(ColourProPointer == null)
                    {
                        ColourProPointer = Ptr2Value.SequenceToMSeq(new UIntSequence(RowDataProxy.GetValueUIntSequence(this.RowDataPtr, 8)));
                    }
                    return ColourProPointer;
                }
            }
        }
    }
}
