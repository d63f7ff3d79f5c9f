/*
 * Serves typed rows of the AttrPointNeed table through one shared instance. Each row exposes a
 * Statpoint and a Pointneed column, read lazily from a native row handle. Lookups go by position
 * through the indexers, or by Statpoint key through GetByStatpoint, which resolves the key to a
 * position and reuses the indexer. The array of built rows and each row's cached columns last
 * until OnClear discards the array.
 */
namespace ZalnoRel
{
    public class AttrPointNeedEditor : IMCppEditorTable
    {
        /// <summary>
        /// One row of the table. Columns are fetched on first property read and cached in nullable
        /// fields, so null always means "not read yet".
        /// </summary>
        public class RowData
        {
            
            /// <summary>
            /// Binds the object to row rowNum. Its properties read only from the handle stored
            /// here.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int Statpoint
            {
                get
                {
                    if(StatpointPointer == null)
                    {
                        StatpointPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return StatpointPointer.Value;
                }
            }
            
            public int Pointneed
            {
                get
                {
                    if(PointneedPointer == null)
                    {
                        PointneedPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return PointneedPointer.Value;
                }
            }
            
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            
            private int? StatpointPointer = null;
            
            private int? PointneedPointer = null;
            
        }
        
        /// <summary>
        /// Shared instance created once at type initialization. Its row cache is shared by all
        /// callers.
        /// </summary>
        private static readonly AttrPointNeedEditor _singleton = new AttrPointNeedEditor();
        
        public static AttrPointNeedEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Guarded allocation: it runs only while _rows is null, and gives one null slot per row
        /// counted by Size.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint tempSize = Size;
            _rows = new AttrPointNeedEditor.RowData[(int)tempSize];
        }
        
        private AttrPointNeedEditor.RowData[] _rows;
        /// <summary>
        /// Negative input ends here with an error log and null. Otherwise the uint indexer, which
        /// owns the bounds check, is called.
        /// </summary>
        public AttrPointNeedEditor.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// The only code path that creates RowData objects. Each valid position gets exactly one
        /// instance until OnClear. Example: with Size 5, idx 7 logs "AttrPointNeed get idx[7] &gt;=
        /// size[5]" and returns null.
        /// </summary>
        public AttrPointNeedEditor.RowData this[uint idx]
        {
            get
            {
                if(idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new AttrPointNeedEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        
        public override string FileName
        {
            get
            {
                return "AttrPointNeed";
            }

        }

        /// <summary>
        /// Discards the cached rows before the base clear runs. The next read then builds new rows
        /// from the current table pointer.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table or for a key the native lookup reports with a negative
        /// position. Otherwise it returns the row at that position through the int indexer.
        /// </summary>
        public AttrPointNeedEditor.RowData GetByStatpoint(int key)
        {
            if(Size == 0)
            {
                return null;
            }
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
    }
}
