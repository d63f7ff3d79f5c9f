using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipPositionTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Static readonly field, so the instance is created once per type and shared by all
        /// callers along with its row cache.
        /// </summary>
        private static readonly EquipPositionTableEditor _singleton = new EquipPositionTableEditor();

        public static EquipPositionTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Null until the first in-range row request, then an array of Size slots filled one row at
        /// a time.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            // Returns early once the array exists, so a second call keeps the wrappers already
            // stored.
            if (_rows != null)
                return;
            var ___rowCount = this.Size;
            _rows = new RowData[___rowCount];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative positions never reach the cast to uint; they are logged with FileName
                // and give null.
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
                // Valid positions run from 0 to Size - 1; any other value is logged with the
                // current Size and gives null.
                if(idx < this.Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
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
                return "EquipPositionTable";
            }
        }

        public override void OnClear()
        {
            // The wrapper array is released before the base class clears its own state, so later
            // calls rebuild it from the current Size.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByEquipPosition(int key)
        {
            // With no rows, the method stops here and returns null.
            if(this.Size == 0)
            {
                return null;
            }
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            // A negative row from TableDataProxy means the key was not found.
            if (row >= 0)
                return this[row];
            return null;
        }
    
        /// <summary>
        /// Row view that fetches its row handle once in the constructor and defers every column
        /// read to the first property access.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }	
            	
            /// <summary>
            /// For the integer columns, a null Nullable marks a column still unread; once read, the
            /// value is kept even when it is 0.
            /// </summary>
            private Nullable<int> EquipPositionPointer;
            		
            private Nullable<int> IsReformPointer;
            		
            private Nullable<int> HoleMaxNumPointer;
            		
            /// <summary>
            /// String columns use a null reference as the unread marker and are filled from columns
            /// 3 to 7.
            /// </summary>
            private string AtlasPointer;
            		
            private string CardSpt1Pointer;
            		
            private string CardSpt2Pointer;
            		
            private string CardSpt3Pointer;
            		
            private string CardSpt4Pointer;
            			
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }	

            public int EquipPosition
            {
                get
                {
                    if(EquipPositionPointer == null)
                    {
                        EquipPositionPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 0);
                    }
                    return EquipPositionPointer.Value;
                }
            }

            public int IsReform
            {
                get
                {
                    if(IsReformPointer == null)
                    {
                        IsReformPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 1);
                    }
                    return IsReformPointer.Value;
                }
            }

            public int HoleMaxNum
            {
                get
                {
                    if(HoleMaxNumPointer == null)
                    {
                        HoleMaxNumPointer = RowDataProxy.GetValueInt(this.RowDataPtr, 2);
                    }
                    return HoleMaxNumPointer.Value;
                }
            }

            public string Atlas
            {
                get
                {
                    if(AtlasPointer == null)
                    {
                        AtlasPointer = RowDataProxy.GetValueString(this.RowDataPtr, 3);
                    }
                    return AtlasPointer;
                }
            }

            public string CardSpt1
            {
                get
                {
                    if(CardSpt1Pointer == null)
                    {
                        CardSpt1Pointer = RowDataProxy.GetValueString(this.RowDataPtr, 4);
                    }
                    return CardSpt1Pointer;
                }
            }

            public string CardSpt2
            {
                get
                {
                    if(CardSpt2Pointer == null)
                    {
                        CardSpt2Pointer = RowDataProxy.GetValueString(this.RowDataPtr, 5);
                    }
                    return CardSpt2Pointer;
                }
            }

            public string CardSpt3
            {
                get
                {
                    if(CardSpt3Pointer == null)
                    {
                        CardSpt3Pointer = RowDataProxy.GetValueString(this.RowDataPtr, 6);
                    }
                    return CardSpt3Pointer;
                }
            }

            public string CardSpt4
            {
                get
                {
                    if(CardSpt4Pointer == null)
                    {
                        CardSpt4Pointer = RowDataProxy.GetValueString(this.RowDataPtr, 7);
                    }
                    return CardSpt4Pointer;
                }
            }
        }
    }
}
