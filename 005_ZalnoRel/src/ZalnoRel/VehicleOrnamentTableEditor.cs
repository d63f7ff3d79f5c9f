/*
 * Serves rows of the vehicle ornament table through one shared instance, by position or by
 * ornament ID. GetByOrnamentID returns null for an empty table or an unknown key. Otherwise it
 * passes the found position through the int indexer to the uint indexer, which range-checks it and
 * creates or reuses the cached RowData. A RowData keeps its row handle and converts each value to
 * a managed type on the first get, including sequence values and a name looked up in the string
 * pool.
 */
using MoonCommonLib;
using System;
using ROGameLibs;

namespace ZalnoRel
{
    public class VehicleOrnamentTableEditor : IMCppEditorTable
    {
        private static readonly VehicleOrnamentTableEditor _singleton = new VehicleOrnamentTableEditor();
        public static VehicleOrnamentTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Cache of row wrappers indexed by row position; OnClear sets it back to null.
        /// </summary>
        private RowData[] _rows;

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
                // Negative positions are logged and give null before any cast to uint.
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
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        // Creating the wrapper here calls TableDataProxy.GetRow once per position
                        // for the life of the cache.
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
                return "VehicleOrnamentTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetByOrnamentID(int key)
        {
            if (Size == 0)
            {
                // Skips the key lookup entirely when the table has no rows.
                return null;
            }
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
            
            //OrnamentID
            private Nullable<int> OrnamentIDPointer = null;
            public int OrnamentID
            {
                get
                {
                    if (!OrnamentIDPointer.HasValue)
                    {
                        OrnamentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    
                    return (int)OrnamentIDPointer.Value;
                }
            }
            
            //Model
            private  string ModelPointer;           
            public string Model
            {
                get
                {
                    if (ModelPointer == null)
                    {
                        // Null marks the string as unread, so an index-1 value that comes back
                        // null is fetched again on each get.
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
                        // Index 2 holds a vector of int sequences, turned into an MSeqList once
                        // and returned as the same object afterwards.
                        ItemCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    }
                    return (MSeqList<int>)ItemCostPointer;
                }
            }            
            
            //MoneyCost
            private  MSeq<int> MoneyCostPointer = null;
            public  MSeq<int> MoneyCost
            {
                get
                {
                    if (MoneyCostPointer == null)
                    {
                        // Index 3 is a single int sequence, converted to an MSeq rather than a
                        // list.
                        MoneyCostPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    }
                    return (MSeq<int>)MoneyCostPointer;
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
                        // The row stores an unsigned string ID, not the text; the text comes from
                        // StringPoolManager.
                        var stringID = RowDataProxy.GetValueUInt(RowDataPtr, 4);
                        // If the pool returns null, the next get repeats both the ID read and the
                        // lookup.
                        NamePointer = StringPoolManager.singleton.GetString(stringID);
                    }
                    return (string)NamePointer;
                }
            }
        }
    }
}
