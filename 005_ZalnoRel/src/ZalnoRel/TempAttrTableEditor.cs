/*
 * Provides lookup into TempAttrTable by row number or by the string in column 0. On its first
 * call, the string lookup builds a dictionary from every row's key to its row number. After that
 * it answers each request from the dictionary and returns the cached RowData through the uint
 * indexer. RowData reads its five columns lazily and caches each value after the first read.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    ///  
    ///  代码自动生成，修改无效
    /// </summary>
    public class TempAttrTableEditor : IMCppEditorTable
	{
        private static readonly TempAttrTableEditor _singleton = new TempAttrTableEditor();
        public static TempAttrTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        #region Table_base

        /// <summary>
        /// Row wrappers cached by row number; the array is allocated to Size slots on the first
        /// in-range access.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Guards against negative input before the uint cast, so the error reports the caller's
        /// own value.
        /// </summary>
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
        /// Out-of-range indices log and return null. A valid index creates its RowData once and
        /// returns the cached instance afterwards.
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
            get { return "TempAttrTable";}
        }

        public override void OnClear()
        {
            // Clears the row cache and the key dictionary below, so both are rebuilt after a reload.
            _rows = null;
            _dictKeyString2Pos = null;
            base.OnClear();
        }

        #endregion Table_base

        /// <summary>
        /// 通过KeyString筛选出的数据
        /// </summary>
        private System.Collections.Generic.Dictionary<string, uint> _dictKeyString2Pos;

        /// <summary>
        /// 通过KeyString检索这个表(需要自行检索是否存在该行数据)
        /// </summary>
        public RowData GetByKeyString(string key)
        {
            // An empty table returns null before the dictionary is built, so the dictionary stays
            // null.
            if (this.Size == 0) return null;
            return DictSearchByKeyString(key);
        }

        /// <summary>
        /// Builds the key map lazily in one pass over rows 0 to Size-1, reading column 0 straight
        /// from each native row without creating RowData objects. Dictionary.Add throws
        /// ArgumentException if two rows share a key string, and a null key makes TryGetValue throw
        /// ArgumentNullException. With keys "a" and "b" in rows 0 and 1, a lookup of "b" finds 1
        /// and returns this[1]; an unknown key returns null.
        /// </summary>
        private RowData DictSearchByKeyString(string key)
        {
            if (_dictKeyString2Pos == null)
            {
                _dictKeyString2Pos = new System.Collections.Generic.Dictionary<string, uint>();
                for(uint index =0, count = Size; index < count; ++index)
                {
                    var curKeyString = RowDataProxy.GetValueString(TableDataProxy.GetRow(this.tableDataPtr, index), 0);
                    _dictKeyString2Pos.Add(curKeyString, index);
                }
            }
            uint rowNum;
            if(_dictKeyString2Pos.TryGetValue(key, out rowNum))
                return this[rowNum];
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


	        /// <summary>
	        /// Reads the same column used for the dictionary keys, so a row found by GetByKeyString
	        /// reports the key it was found by.
	        /// </summary>
	        private string KeyStringPointer = null;
            public string KeyString
            {
                get
                {
                    if (KeyStringPointer == null)
                    {
                        KeyStringPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    }
                    return KeyStringPointer;
                }
            }
	        private int? DefaultKeyValuePointer = null;
            public int DefaultKeyValue
            {
                get
                {
                    if (DefaultKeyValuePointer == null)
                    {
                        DefaultKeyValuePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return DefaultKeyValuePointer.Value;
                }
            }
	        private string NamePointer = null;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        NamePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return NamePointer;
                }
            }
	        /// <summary>
	        /// Columns 3 and 4 are plain ints read independently, and each is cached on its own
	        /// first read.
	        /// </summary>
	        private int? MinValuePointer = null;
            public int MinValue
            {
                get
                {
                    if (MinValuePointer == null)
                    {
                        MinValuePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return MinValuePointer.Value;
                }
            }
	        private int? MaxValuePointer = null;
            public int MaxValue
            {
                get
                {
                    if (MaxValuePointer == null)
                    {
                        MaxValuePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return MaxValuePointer.Value;
                }
            }
        }
	}
}
