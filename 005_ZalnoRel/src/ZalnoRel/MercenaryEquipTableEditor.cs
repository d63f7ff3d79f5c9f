/*
 * Wraps the MercenaryEquipTable data in tableDataPtr with typed, lazily cached access through one
 * shared instance. A row is reached by position through the indexers, or by key through GetByID.
 * GetByID gets the position from TableDataProxy.GetRowIDByINT and then returns the cached RowData
 * for it. Each RowData holds one row handle and reads its sixteen columns, 0 to 15, only on first
 * use, keeping each converted value. OnClear drops the row cache so rows are rebuilt after data is
 * reloaded.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MercenaryEquipTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Per-position RowData cache. It is sized from Size when first allocated and is null again
        /// after OnClear.
        /// </summary>
        private RowData[] _rows = null;
        
        //--------------------------------------------------------------------------------
        private static readonly MercenaryEquipTableEditor _singleton = new MercenaryEquipTableEditor();
        public static MercenaryEquipTableEditor singleton
        {
            get { return _singleton; }
        }
        
        //--------------------------------------------------------------------------------
        private void InitRows()
        {
            // Leaves an existing cache and its rows untouched, so a second call changes nothing.
            if (_rows != null) return;
            
            uint size = Size;
            _rows = new RowData[size];
        }

        //--------------------------------------------------------------------------------
        public RowData this[uint idx]
        {
            get
            {
                // Bounds check first: an index at or past Size, or any index in an empty table, is
                // logged with the table name and returns null.
                if (idx >= Size)                    {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // RowData is built only for slots that are asked for, so a large table costs one
                // handle lookup per row actually used.
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        //[null...size-1]
        public RowData this[int idx]
        {
            get
            {   
                // Negative indices are logged and rejected here, because casting them to uint
                // would produce very large values, such as 4294967295 for -1.
                if (idx < 0)
                {                   
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                
                return this[(uint)idx];
            }
        }

        //--------------------------------------------------------------------------------
        public override string FileName
        {
            get
            {
                return "MercenaryEquipTable";
            }
        }
        
        public override void OnClear()
        {
            // After this reset, RowData objects handed out earlier keep their old handles and
            // values, while new reads build fresh ones.
            _rows = null;
            base.OnClear();
        }

        //--------------------------------------------------------------------------------
        public RowData GetByID(int key)
        {
            // With no rows, the proxy is not consulted and null is returned.
            if (0 == Size)
            {
                return null;
            }
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // GetRowIDByINT reports a miss with a negative position, which is turned into null
            // here. A found position is passed through the int indexer, which checks it again
            // against Size.
            if (pos >= 0)//find
            {
                return this[pos];
            }
            else
            {
                return null;
            }
        }
        //--------------------------------------------------------------------------------
        public class RowData
        {
            private int? IDPointer;

            private string NamePointer;

            private string IconAtlasPointer;

            private string IconPointer;

            private string MedelPointer;

            private int? QualityPointer;

            private string IntroducePointer;

            private int? PositionPointer;

            private MSeqList<int> BaseAttributePointer;

            private int[] AttributeGrowthPointer;

            private string LevelUpCostPointer;

            private int? MinLevelPointer;

            private int? MaxLevelPointer;

            private int? AdvancedIDPointer;

            private MSeqList<int> AdvancedCostPointer;

            private string PositionNamePointer;


            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }

            /// <summary>
            /// The row handle is resolved once from the table and row number; nothing else is read
            /// until a property is used.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int ID
            {
                get
                {
                    // The nullable field lets a stored 0 count as already read. Quality, Position,
                    // MinLevel, MaxLevel and AdvancedID follow the same pattern for columns 5, 7,
                    // 11, 12 and 13.
                    if (IDPointer == null)
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    // The cast cannot fail, because the field was set just above whenever it was
                    // null.
                    return (int)IDPointer;
                }
            }

            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
            // Column 1 holds a string id rather than text and is resolved through the string pool.
            // Introduce in column 6 and PositionName in column 15 work the same way.
            uint strId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return NamePointer;
                }
            }

            public string IconAtlas
            {
                get
                {
                    if (IconAtlasPointer == null)
                    {
                        // IconAtlas, Icon, Medel and LevelUpCost read text directly from columns
                        // 2, 3, 4 and 10 with GetValueString, without the string pool.
                        IconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return IconAtlasPointer;
                }
            }

            public string Icon
            {
                get
                {
                    if (IconPointer == null)
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return IconPointer;
                }
            }

            public string Medel
            {
                get
                {
                    if (MedelPointer == null)
                    {
                        MedelPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return MedelPointer;
                }
            }

            public int Quality
            {
                get
                {
                    if (QualityPointer == null)
                    {
                        QualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return (int)QualityPointer;
                }
            }

            public string Introduce
            {
                get
                {
                    if (IntroducePointer == null)
                    {
            uint strId = RowDataProxy.GetValueUInt(RowDataPtr, 6);
                        IntroducePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return IntroducePointer;
                }
            }

            public int Position
            {
                get
                {
                    if (PositionPointer == null)
                    {
                        PositionPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return (int)PositionPointer;
                }
            }

            public MSeqList<int> BaseAttribute
            {
                get
                {
                    if (BaseAttributePointer == null)
                    {
                        // Column 8 becomes an MSeqList through an IntSequenceVector wrapper, the
                        // same conversion used for AdvancedCost in column 14. The list object is
                        // kept and returned on each later read.
                        BaseAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new 
                            IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8)));
                    }
                    return BaseAttributePointer;
                }
            }

            public int[] AttributeGrowth
            {
                get
                {
                    if (AttributeGrowthPointer == null)
                    {
                        // Column 9 is a flat int vector converted into an array. The cached array
                        // is shared, so a caller's changes to it show up in later reads from this
                        // row.
                        AttributeGrowthPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
                    }
                    return AttributeGrowthPointer;
                }
            }

            public string LevelUpCost
            {
                get
                {
                    if (LevelUpCostPointer == null)
                    {
                        LevelUpCostPointer = RowDataProxy.GetValueString(RowDataPtr, 10);
                    }
                    return LevelUpCostPointer;
                }
            }

            public int MinLevel
            {
                get
                {
                    if (MinLevelPointer == null)
                    {
                        MinLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }
                    return (int)MinLevelPointer;
                }
            }

            public int MaxLevel
            {
                get
                {
                    if (MaxLevelPointer == null)
                    {
                        MaxLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }
                    return (int)MaxLevelPointer;
                }
            }

            public int AdvancedID
            {
                get
                {
                    if (AdvancedIDPointer == null)
                    {
                        AdvancedIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    }
                    return (int)AdvancedIDPointer;
                }
            }

            public MSeqList<int> AdvancedCost
            {
                get
                {
                    if (AdvancedCostPointer == null)
                    {
                        AdvancedCostPointer = Ptr2Value.SequenceVectorToMSeqList(new 
                            IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 14)));
                    }
                    return AdvancedCostPointer;
                }
            }

            public string PositionName
            {
                get
                {
                    if (PositionNamePointer == null)
                    {
            uint strId = RowDataProxy.GetValueUInt(RowDataPtr, 15);
                        PositionNamePointer = StringPoolManager.singleton.GetString(strId);
                    }
                    return PositionNamePointer;
                }
            }
        }
    }
}
