using System;
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EquipMapStringIntEditor : IMCppEditorTable
    {
        private static readonly EquipMapStringIntEditor _singleton = new EquipMapStringIntEditor();

        public static EquipMapStringIntEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Row wrapper cache indexed by position; null until the first in-range indexer call.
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
                // Positions at or past Size are logged together with Size and answered with null.
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return "EquipMapStringInt";
            }
        }

        /// <summary>
        /// The row cache and the name-to-position dictionary are both reset.
        /// </summary>
        public override void OnClear()
        {
            // Both caches are cleared before base.OnClear runs.
            _rows = null;
            _dictParamName2Pos = null;
            base.OnClear();
        }

        public RowData GetByParamName(string key)
        {
            // An empty table answers null without building the dictionary.
            if(this.Size == 0)
            {
                return null;
            }
            return DictSearchByParamName(key);
        }

        public RowData GetByValue(int key)
        {
            if(this.Size == 0)
            {
                return null;
            }
            // A negative result from the key lookup means no match and gives null.
            int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (row >= 0)
                return this[row];
            return null;
        }

        private RowData DictSearchByParamName(string key)
        {
            // The dictionary is built once, on the first string lookup, by reading column 0 of
            // every row; rows 0 to 2 holding names A, B and C give A to 0, B to 1 and C to 2.
            if(_dictParamName2Pos == null)
            {
                _dictParamName2Pos = new Dictionary<string, uint>();
                for (uint idx = 0; idx < this.Size; idx++)     
                {     
                    var p_key = RowDataProxy.GetValueString(TableDataProxy.GetRow(this.tableDataPtr, idx), 0);
                    // Dictionary.Add throws ArgumentException if two rows hold the same column 0
                    // string, so those names must be unique for the build to finish.
                    _dictParamName2Pos.Add(p_key, idx);
                }
            }
            uint pos;
            // A name not in the dictionary gives null; a found position goes through the uint
            // indexer, so the same cached wrapper is returned as for a lookup by position.
            // TryGetValue throws ArgumentNullException for a null key.
            if (_dictParamName2Pos.TryGetValue(key, out pos))
                return this[pos];
            return null;
        }

        private Dictionary<string, uint> _dictParamName2Pos;
    
        /// <summary>
        /// Each property reads its column once, on first access, and keeps the result: ParamName
        /// from column 0, Value from column 1 and DisplayType from column 2.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }	
            	
            private string ParamNamePointer;
            		
            private Nullable<int> ValuePointer;
            		
            private Nullable<int> DisplayTypePointer;
            			
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }	

            public string ParamName
            {
                get
                {
                    if(ParamNamePointer == null)
                    {
                        ParamNamePointer = RowDataProxy.GetValueString(this.RowDataPtr, 0);
                    }
                    return ParamNamePointer;
                }
            }

            public int Value
            {
                get
                {
                    if(ValuePointer == null)
                    {
                        ValuePointer = RowDataProxy.GetValueInt(this.RowDataPtr, 1);
                    }
                    return ValuePointer.Value;
                }
            }

            public int DisplayType
            {
                get
                {
                    if(DisplayTypePointer == null)
                    {
                        DisplayTypePointer = RowDataProxy.GetValueInt(this.RowDataPtr, 2);
                    }
                    return DisplayTypePointer.Value;
                }
            }
        }
    }
}
