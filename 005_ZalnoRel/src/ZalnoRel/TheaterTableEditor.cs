/*
 * Wraps the TheaterTable rows with a shared instance, row-number indexers and lookup by integer id
 * through GetById. Each row's RowData is created once on demand and cached until OnClear. It reads
 * its Id and its ResourceList string vector from the native row on first use.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    ///  
    ///  代码自动生成，修改无效
    /// </summary>
    public class TheaterTableEditor : IMCppEditorTable
	{
        private static readonly TheaterTableEditor _singleton = new TheaterTableEditor();
        public static TheaterTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        #region Table_base

        /// <summary>
        /// Row wrapper cache, null until the first valid index read and again after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Bounds are checked against Size before any allocation, so an invalid index never creates
        /// the cache.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }
        
        public override string FileName
        {
            get { return "TheaterTable";}
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion Table_base

        /// <summary>
        /// Returns null when the table is empty or when the native key lookup gives a negative row
        /// id.
        /// </summary>
        public RowData GetById(int key)
        {
            if (this.Size == 0) return null;
            int rowId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId >= 0)
            {
                return this[rowId];
            }
            return null;
        }

        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            public RowData(uint rowNum,TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
            }


	        private int? IdPointer = null;
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
	        /// <summary>
	        /// Column 1 is a native string vector, wrapped in StringVector and converted into a
	        /// string array by Ptr2Value.VectorToArray. The array is cached, so every read returns
	        /// the same array object, and element changes made by one caller are visible to the
	        /// next.
	        /// </summary>
	        private string[] ResourceListPointer = null;
            public string[] ResourceList
            {
                get
                {
                    if (ResourceListPointer == null)
                    {
                        var stringVector = new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 1));
                        ResourceListPointer = Ptr2Value.VectorToArray(stringVector);
                    }
                    return ResourceListPointer;
                }
            }
        }
	}
}
