/*
 * Gives typed, lazily cached access to the rows of a native table whose columns are a string key,
 * an int default, a name, and an int min and max. Callers go through the shared singleton. They
 * fetch rows by position with the indexers or by key with GetByKeyString. Each row reads a column
 * from its native row handle on first access and keeps it. Row wrappers and the key map are built
 * on demand, and OnClear drops them so the next access rebuilds both.
 */
namespace ZalnoRel
{
    using ROGameLibs;
    using System.Collections.Generic;
    using MoonCommonLib;
    
    public class TempAttrTable : IMCppTable
    {
        /// <summary>
        /// Wraps one native row. Each property reads its column once and keeps the result in the
        /// matching nullable or reference field.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            private string KeyStringPointer = null;
            private int? DefaultKeyValuePointer;
            private string NamePointer = null;
            private int? MinValuePointer;
            private int? MaxValuePointer;
     
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public string KeyString
            {
                get
                {
                // The index check only logs an error. The getter still goes on to read the column.
                if(TempAttrTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("KeyString out of index, rowNum={0}", _rowNum);
                }
                    // Column 0 holds the key string. A null result is not kept, so such a column
                    // is read again on every access.
                    if (KeyStringPointer == null)KeyStringPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
                    return KeyStringPointer;
                }
            }
            public int DefaultKeyValue
            {
                get
                {
                if(TempAttrTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("DefaultKeyValue out of index, rowNum={0}", _rowNum);
                }
                    // Column 1 is read as an int. HasValue marks whether the native read has
                    // happened, so a stored 0 is cached like any other value.
                    if (!DefaultKeyValuePointer.HasValue)DefaultKeyValuePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return DefaultKeyValuePointer.Value;
                }
            }
            public string Name
            {
                get
                {
                if(TempAttrTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                }
                    if (NamePointer == null)NamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return NamePointer;
                }
            }
            public int MinValue
            {
                get
                {
                if(TempAttrTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MinValue out of index, rowNum={0}", _rowNum);
                }
                    // Columns 3 and 4 are ints cached the same way as column 1.
                    if (!MinValuePointer.HasValue)MinValuePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return MinValuePointer.Value;
                }
            }
            public int MaxValue
            {
                get
                {
                if(TempAttrTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("MaxValue out of index, rowNum={0}", _rowNum);
                }
                    if (!MaxValuePointer.HasValue)MaxValuePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return MaxValuePointer.Value;
                }
            }
        }
        
        
        public static TempAttrTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private RowData[] _rows = null;

        /// <summary>
        /// Allocates one empty slot per row. Outside game running mode, a table that is not yet
        /// loaded is first read from the file named by FileName. The array length is Size after
        /// that step.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
                return;
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint rowNum = this.Size;
            _rows = new RowData[rowNum];
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }

                // After the negative check the cast keeps the value unchanged, e.g. 7 becomes 7u,
                // and the uint indexer does the bounds check.
                return this[(uint)idx];
            }
        }
        
        public RowData this[uint idx]
        {
            get
            {
                // Valid indexes run from 0 to Size - 1. With Size 3, index 3 logs and returns null
                // instead of throwing.
                if(idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }
                
                if(_rows == null)
                {
                    InitRows();
                }
                
                // A row wrapper is made on first request and reused after that, so repeated
                // lookups of one index return the same object until OnClear.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "TempAttrTable";
            }
        }
        
        /// <summary>
        /// Drops the cached rows and the key map before the base clear, so the next lookup rebuilds
        /// both.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            _dictKeyString2Pos = null;
            base.OnClear();
        }
        
        private static readonly TempAttrTable _singleton = new TempAttrTable();
        
        /// <summary>
        /// Key-to-row map built on the first lookup and reset by OnClear.
        /// </summary>
        private Dictionary<string, uint> _dictKeyString2Pos;
        
        public RowData GetByKeyString(string key)
        {
            // An empty table returns null without building the key map.
            if(this.Size == 0)return default(RowData);
            return DictSearchByKeyString(key);
        }

        private RowData DictSearchByKeyString(string key)
        {
            // The map is built once from column 0 of every row, reading native rows directly so no
            // RowData is created. Keys must be unique, because Dictionary.Add throws
            // ArgumentException on a repeated key, and a null key throws as well.
            if(_dictKeyString2Pos == null)
            {
                _dictKeyString2Pos = new Dictionary<string, uint>();
                for(uint i = 0, max = this.Size; i < max; ++i)
                {
                    ROGameLibs.TableDataRowValue row_value = ROGameLibs.TableDataProxy.GetRow(this.tableDataPtr, i);
                string col0 = ROGameLibs.RowDataProxy.GetValueString(row_value, 0);
                    _dictKeyString2Pos.Add(col0, i);
                }
            }
            
            uint idx;
            // A key with no row returns null, and a null key makes TryGetValue throw
            // ArgumentNullException. On a hit the row goes through the uint indexer, which caches
            // its wrapper.
            if(_dictKeyString2Pos.TryGetValue(key, out idx))
            {
                return this[idx];
            }
            
            return default(RowData);
        }
        
    }
}
