/*
 * Wraps the table whose file name is NpcFunctionTable as a singleton with lazily built, cached row
 * objects. The indexers check the index, create the row cache on first use and build each RowData
 * once, and GetById resolves an int key to a row number through the native proxy before using the
 * same indexer. Each RowData reads its four columns on first access and keeps the results, with
 * the button name looked up in the string pool from a stored uint. OnClear discards the cache so
 * later reads rebuild it.
 */
using System;
using MoonCommonLib;
using ROTableData;
using ROGameLibs;

namespace ZalnoRel
{
    public class NpcFunctionTable : IMCppTable
    {
        public static NpcFunctionTable singleton { get { return _singleton; } }
        private static readonly NpcFunctionTable _singleton = new NpcFunctionTable();

        
        /// <summary>
        /// Cache of row objects indexed by row number; null until first use and after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game running mode, an unloaded file is read first so that Size is correct
            // when the array is allocated.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            var size = Size;
            _rows = new RowData[size]; 
        }

        public RowData this[int idx]
        { 
            get
            {
                // Rejected here because a cast of a negative int to uint would wrap to a value
                // near 4294967295.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // For a table of 3 rows, index 3 logs an error and returns null instead of
                // reaching the array.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Rows are built on first request only, so repeated indexing returns the same
                // RowData.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName {
			get { return "NpcFunctionTable"; }
        }

        public override void OnClear()
        {
            // Clearing the cache before the base clear means the next access allocates a fresh
            // array through InitRows.
            _rows = null;
            base.OnClear();
        }

		public NpcFunctionTable.RowData GetById(int key)
		{
			if (Size == 0)
				return null;

			var findKeyRowID = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			// A negative row ID is the proxy's not-found result, turned into null here.
			if (findKeyRowID < 0)
				return null;

			return this[findKeyRowID];
		}
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0U;
            
            /// <summary>
            /// Lazily filled caches for columns 0 to 3; null means the column has not been read
            /// yet.
            /// </summary>
            private System.Nullable<int> IdPointer = null;
            private string ButtonNamePointer = null;
            private string FunctionOrderNamePointer = null;
            private System.Nullable<int> FunctionParameterPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Id
            {
                get
                {
                    // An out-of-range row number is only logged; the read below still runs.
                    if (NpcFunctionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if (IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            public string ButtonName
            {
                get
                {
                    if (NpcFunctionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ButtonName out of index, rowNum={0}", _rowNum);
                    }
                    if (ButtonNamePointer == null)
                    {
                        // Column 1 stores a uint that is passed to StringPoolManager to get the
                        // text, unlike column 2, which is read as a string directly.
                        var ptr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ButtonNamePointer = MSingleton<StringPoolManager>.singleton.GetString(ptr);
                    }
                    return ButtonNamePointer;
                }
            }
            public string FunctionOrderName
            {
                get
                {
                    if (NpcFunctionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FunctionOrderName out of index, rowNum={0}", _rowNum);
                    }
                    // A null string from the row leaves the cache empty, so it is read again on
                    // each access.
                    if (FunctionOrderNamePointer == null)
                        FunctionOrderNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return FunctionOrderNamePointer;
                }
            }
            public int FunctionParameter
            {
                get
                {
                    if (NpcFunctionTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FunctionParameter out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 is read as an int once and then served from the cache.
                    if (FunctionParameterPointer == null)
                        FunctionParameterPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return FunctionParameterPointer.Value;
                }
            }
        }
	}
}
