/*
 * Serves rows of the vehicle level table through one shared instance. GetByVehicleLv maps an
 * unsigned level key to a row position, and the int indexer then hands it to the uint indexer.
 * That indexer range-checks against Size and creates or reuses the cached RowData. Each RowData
 * holds the row handle and reads its two unsigned values only when first asked.
 */
using MoonCommonLib;
using System;
using ROGameLibs;

namespace ZalnoRel
{
    public class VehicleLvTableEditor : IMCppEditorTable
    {
        private static readonly VehicleLvTableEditor _singleton = new VehicleLvTableEditor();
        public static VehicleLvTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private RowData[] _rows;

        private void InitRows()
        {
            // Only the first call allocates; the length is Size at that moment and stays fixed
            // until OnClear.
            if (_rows != null) return;
            UInt32 size = Size;

            _rows = new RowData[(int)size];           
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    // Checking the sign first matters: -1 cast to uint is 4294967295, which would
                    // then be reported as too large rather than negative.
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
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                
                // Out-of-range positions are logged with the table name and Size, and they give
                // null instead of throwing.
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                
                return null;
            }
        }
        
        public override string FileName
        {
            get
            {
                return "VehicleLvTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetByVehicleLv(uint key)
        {
            if (Size == 0)
            {
                return null;
            }
            // The key is unsigned, so the UINT variant of the row lookup is used; a negative row
            // means the level is absent and yields null.
            int row = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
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
            
            //VehicleLv
            private Nullable<uint> VehicleLvPointer = null;
            public uint VehicleLv
            {
                get
                {
                    // Read from index 0 once; after that, HasValue skips the proxy call.
                    if (!VehicleLvPointer.HasValue)
                    {
                        VehicleLvPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    
                    return (uint)VehicleLvPointer.Value;
                }
            }
            
            //Exp
            private Nullable<uint> ExpPointer = null;
            public uint Exp
            {
                get
                {
                    if (!ExpPointer.HasValue)
                    {
                        // Index 1 of the row, cached the same way.
                        ExpPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    }
                    
                    return (uint)ExpPointer.Value;
                }
            }
        }
    }
}
