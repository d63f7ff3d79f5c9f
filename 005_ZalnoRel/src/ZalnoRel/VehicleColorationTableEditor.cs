/*
 * Wraps the vehicle coloration table behind the base class's tableDataPtr in typed, cached row
 * objects. Callers reach it through the shared singleton, either by position with one of the two
 * indexers or by key with GetByColorationID. That method turns the key into a row position and
 * then goes through the int indexer. Each position gets one RowData, built on first request and
 * kept in _rows until OnClear drops the cache, and each RowData reads a value only on the first
 * get of its property.
 */
using MoonCommonLib;
using System;
using ROGameLibs;

namespace ZalnoRel
{
    public class VehicleColorationTableEditor : IMCppEditorTable
    {
        private static readonly VehicleColorationTableEditor _singleton = new VehicleColorationTableEditor();
        public static VehicleColorationTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// One slot per row position, null until that row is first asked for; the array itself
        /// stays null until the first in-range indexer read.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Sizes the cache from the Size current at the first call; later calls return early while
        /// the cache exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
            UInt32 size = Size;

            _rows = new RowData[(int)size];           
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative position such as -1 logs "VehicleColorationTable get idx[-1] < 0" and
                // yields null; anything else goes to the uint indexer.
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
                // With Size 3, position 3 logs "idx[3] >= size[3]" and yields null, so callers
                // must handle null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // Rows are wrapped lazily and reused, so repeated reads of one position return
                    // the same RowData with its cached values.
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
                return "VehicleColorationTable";
            }
        }

        public override void OnClear()
        {
            // Dropping the cache lets the next indexer read rebuild it with the Size current at
            // that time.
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetByColorationID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative result means no row has this key, so null is returned without an error
            // log.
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
            
            //ColorationID
            private Nullable<int> ColorationIDPointer = null;
            public int ColorationID
            {
                get
                {
                    if (!ColorationIDPointer.HasValue)
                    {
                        ColorationIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    
                    return (int)ColorationIDPointer.Value;
                }
            }
            
            //Model
            private  string ModelPointer;           
            public string Model
            {
                get
                {
                    // Null means not yet read, so a read that itself yields null is repeated on
                    // the next get.
                    if (ModelPointer == null)
                    {
                        ModelPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return (string)ModelPointer;
                }
            }            
            
            //ItemCost
            private  MSeqList<int> ItemCostPointer = null;
            public  MSeqList<int> ItemCost
            {
                get
                {
                    if (ItemCostPointer == null)
                    {
                        ItemCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    }
                    return (MSeqList<int>)ItemCostPointer;
                }
            }            
            
            //RgbValue
            private  string RgbValuePointer;           
            public string RgbValue
            {
                get
                {
                    if (RgbValuePointer == null)
                    {
                        RgbValuePointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return (string)RgbValuePointer;
                }
            }            
            
            //IsNew
            private Nullable<int> IsNewPointer = null;
            public int IsNew
            {
                get
                {
                    if (!IsNewPointer.HasValue)
                    {
                        // Reads index 5; index 4 of the row is not read by this class.
                        IsNewPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    
                    return (int)IsNewPointer.Value;
                }
            }
        }
    }
}
