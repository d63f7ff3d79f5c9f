/*
 * Gives typed, read-only access to the rows of DungeonEntityAttrTable through the native table
 * handle held by the base class. Each row has an integer ID in column 0, followed by float and
 * integer columns that are read on first use and cached in nullable fields. The singleton builds
 * row wrappers lazily by position. GetByID finds a row by its integer key through the native
 * table, and OnClear drops the cached wrappers.
 */
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel;

namespace ZalnoRel
{
    public class DungeonEntityAttrTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One row. Columns 1, 2, 3 and 5 are read as floats, and columns 0, 4 and 6 as integers.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get{ 
                    if (!IDPointer.HasValue) 
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u); 
                    }
                    return IDPointer.Value;
                }
            }

            public float ETime
            {
                get{ 
                    // Float columns use nullable floats, so a stored 0 is still cached after the
                    // first read.
                    if (!ETimePointer.HasValue) 
                    {
                        ETimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 1u); 
                    }
                    return ETimePointer.Value;
                }
            }

            public float Edamage_Per
            {
                get{ 
                    if (!Edamage_PerPointer.HasValue) 
                    {
                        Edamage_PerPointer = RowDataProxy.GetValueFloat(RowDataPtr, 2u); 
                    }
                    return Edamage_PerPointer.Value;
                }
            }

            public float Etime_Normal
            {
                get{ 
                    if (!Etime_NormalPointer.HasValue) 
                    {
                        Etime_NormalPointer = RowDataProxy.GetValueFloat(RowDataPtr, 3u); 
                    }
                    return Etime_NormalPointer.Value;
                }
            }

            public int Edamage_Per_Normal
            {
                get{ 
                    // Column 4 is read as an integer even though the column before it is a float;
                    // the property type follows the read.
                    if (!Edamage_Per_NormalPointer.HasValue) 
                    {
                        Edamage_Per_NormalPointer = RowDataProxy.GetValueInt(RowDataPtr, 4u); 
                    }
                    return Edamage_Per_NormalPointer.Value;
                }
            }

            public float Etime_Hard
            {
                get{ 
                    if (!Etime_HardPointer.HasValue) 
                    {
                        Etime_HardPointer = RowDataProxy.GetValueFloat(RowDataPtr, 5u); 
                    }
                    return Etime_HardPointer.Value;
                }
            }

            public int Edamage_Per_Hard
            {
                get{ 
                    if (!Edamage_Per_HardPointer.HasValue) 
                    {
                        Edamage_Per_HardPointer = RowDataProxy.GetValueInt(RowDataPtr, 6u); 
                    }
                    return Edamage_Per_HardPointer.Value;
                }
            }

            /// <summary>
            /// Caches, one per column; null means the column has not been read yet.
            /// </summary>
            private int? IDPointer = null;
            private float? ETimePointer = null;
            private float? Edamage_PerPointer = null;
            private float? Etime_NormalPointer = null;
            private int? Edamage_Per_NormalPointer = null;
            private float? Etime_HardPointer = null;
            private int? Edamage_Per_HardPointer = null;

        }
        /// <summary>
        /// Wrapper slots by row number, sized from Size when first allocated.
        /// </summary>
        private DungeonEntityAttrTableEditor.RowData[] _rows;

        private static readonly DungeonEntityAttrTableEditor _singleton = new DungeonEntityAttrTableEditor();
        public static DungeonEntityAttrTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Keeps an existing array; a new one is made only before the first access or after
        /// OnClear.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null) 
            {
                return;
            }
            var rowCount = base.Size;
            _rows = new DungeonEntityAttrTableEditor.RowData[rowCount];
        }

        public DungeonEntityAttrTableEditor.RowData this[int idx]
        {
            get{ 
                // A negative index is logged and returns null; a valid one goes to the uint
                // indexer.
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public DungeonEntityAttrTableEditor.RowData this[uint idx]
        {
            get
            { 
                // An index from 0 up to Size minus 1 returns a cached or new wrapper; any other
                // index logs the index and size and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new DungeonEntityAttrTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "DungeonEntityAttrTable"; } }

        /// <summary>
        /// Drops the wrappers before the base clear.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public DungeonEntityAttrTableEditor.RowData GetByID(int key)
        {
            // An empty table returns null before the native lookup.
            if(Size == 0)return null;
			// A negative row position from the native table means no row has this ID.
			var rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(rowIdx >= 0)
			{
				return this[rowIdx];
			}
            return null;
        }
    }
}
