using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipJuniorEnchantLevelEditor : IMCppEditorTable
    {
        private static readonly EquipJuniorEnchantLevelEditor _singleton = new EquipJuniorEnchantLevelEditor();

        public static EquipJuniorEnchantLevelEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Per-position wrapper cache; allocated at Size length by InitRows and set back to null by
        /// OnClear.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
                return;
            var ___rowCount = this.Size;
            _rows = new RowData[___rowCount];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative position is logged with the table name and gives null; 0 and above
                // are cast to uint and forwarded.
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
                // Only positions below Size are served; for Size 4, position 4 is logged as out of
                // range and null is returned.
                if(idx < this.Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // Each row position gets one wrapper, created here on first access and
                    // returned as the same object afterwards.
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
                return "EquipJuniorEnchantLevel";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            // Returns null for an empty table before any native lookup is made.
            if(this.Size == 0)
            {
                return null;
            }
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            // The lookup returns a negative row when the key is absent, and that case gives null.
            if (row >= 0)
                return this[row];
            return null;
        }
    
        /// <summary>
        /// Reads are deferred per column: the constructor only fetches the row handle. Level and
        /// Quality convert int sequences from columns 1 and 3 into MSeq values on first read, while
        /// Id, EnchantId, Weight and Times read single ints from columns 0, 2, 4 and 5.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }	
            	
            /// <summary>
            /// Null means not yet read; after the first read the value, including 0, is kept for
            /// the life of the wrapper.
            /// </summary>
            private Nullable<Int32> IdPointer;
            		
            private MSeq<int> LevelPointer;
            		
            private Nullable<int> EnchantIdPointer;
            		
            private MSeq<int> QualityPointer;
            		
            private Nullable<int> WeightPointer;
            		
            private Nullable<int> TimesPointer;
            			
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

            public MSeq<int> Level
            {
                get
                {
                    if(LevelPointer == null)
                    {
                        LevelPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 1)));
                    }
                    return LevelPointer;
                }
            }

            public int EnchantId
            {
                get
                {
                    if(EnchantIdPointer == null)
                    {
                        EnchantIdPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 2);
                    }
                    return EnchantIdPointer.Value;
                }
            }

            public MSeq<int> Quality
            {
                get
                {
                    if(QualityPointer == null)
                    {
                        QualityPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(this.RowDataPtr, 3)));
                    }
                    return QualityPointer;
                }
            }

            public int Weight
            {
                get
                {
                    if(WeightPointer == null)
                    {
                        WeightPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 4);
                    }
                    return WeightPointer.Value;
                }
            }

            public int Times
            {
                get
                {
                    if(TimesPointer == null)
                    {
                        TimesPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 5);
                    }
                    return TimesPointer.Value;
                }
            }
        }
    }
}
