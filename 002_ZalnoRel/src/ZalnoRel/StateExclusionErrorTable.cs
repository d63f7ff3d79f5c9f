/*
 * Gives cached access to the rows of a native table keyed by string, through one shared instance.
 * GetById resolves a string key to a row position. The indexers check the position against Size
 * and build each RowData once, and OnClear drops the cache. Each RowData reads three text columns,
 * two directly as strings and one through the string pool, and caches each on first read.
 */
using System;
using UnityEngine;
using UnityEngine.Profiling;
using MoonCommonLib;

namespace ZalnoRel
{
	public class StateExclusionErrorTable :IMCppTable
	{
		private StateExclusionErrorTable.RowData[] _rows = null;
		public static StateExclusionErrorTable singleton
		{
			get
			{
				return StateExclusionErrorTable._singleton;
			}
		}
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint tableSize = Size;
            _rows = new StateExclusionErrorTable.RowData[tableSize];
        }

		public StateExclusionErrorTable.RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					// Negative positions are logged and return null instead of being cast to a
					// huge unsigned index.
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		public StateExclusionErrorTable.RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
					if (_rows == null){InitRows();}
                    if (_rows[(int)idx] == null)
                        _rows[(int)idx] = new StateExclusionErrorTable.RowData(idx, tableDataPtr);
                    return _rows[(int)idx];
				}
				else
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
			}
		}
		public override string FileName
		{
			get
			{
				return "StateExclusionErrorTable";
			}
		}
        public override void OnClear()
        {
            // Rows returned before this call keep their cached strings; later reads build fresh
            // RowData objects.
            _rows = null;
            base.OnClear();
        }
        
		public StateExclusionErrorTable.RowData GetById(string key)
		{
			if(Size == 0)
				return null;
			// Unlike the integer-keyed tables, the key goes through the string lookup; a negative
			// result means no row has it. E.g. a key found in the fifth row gives rowNum 4 and
			// this[4].
			int rowNum = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
			if(rowNum >= 0)
			{
				return this[rowNum];
			}
			return null;
		}
		public class RowData
		{
		    private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
		    public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
		    {
		        _rowNum = rowNum;
		        RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }
		    private UInt32 _rowNum = 0;
			private String IdPointer = null;
			public String Id
			{
				get
				{
				    if (!(StateExclusionErrorTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}"
                        , _rowNum);
				    }
				    // Id is column 0 read as text; a null result is not cached, so it is fetched
				    // again on the next read.
				    if (IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
				    return (String)IdPointer;
				}
			}
			private String NamePointer = null;
			public String Name
			{
				get
				{
				    if (!(StateExclusionErrorTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (NamePointer == null) NamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
				    return (String)NamePointer;
				}
			}
			private String ValuePointer = null;
			public String Value
			{
				get
				{
				    if (!(StateExclusionErrorTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("Value out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (ValuePointer == null)
				    {
				        // Column 2 stores a string pool number rather than text; the pool lookup
				        // turns it into the returned string, which is then cached.
				        var ValuePointerNum2 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
				        ValuePointer = MSingleton<StringPoolManager>.singleton.GetString(ValuePointerNum2);
				    }
				    return (String)ValuePointer;
				}
			}
		}
		
		// Singleton Declare
		private static readonly StateExclusionErrorTable _singleton = new StateExclusionErrorTable();
	}
}
