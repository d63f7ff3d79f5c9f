/*
 * Gives cached access to the rows of a two-column native table of int values, through one shared
 * instance. Rows are found by position through the indexers, or by count through GetBycount, which
 * maps the count to a position. The row array is allocated on the first in-range access, and each
 * slot is filled when it is first requested. OnClear clears the array.
 */
using System;
using UnityEngine;
using UnityEngine.Profiling;
using MoonCommonLib;

namespace ZalnoRel
{
	public class StallRefreshTable :IMCppTable
	{
		private StallRefreshTable.RowData[] _rows = null;
		public static StallRefreshTable singleton
		{
			get
			{
				return StallRefreshTable._singleton;
			}
		}
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // The file is read here only when not in game running mode and not yet loaded;
            // otherwise the table is used as it stands.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint tableSize = Size;
            _rows = new StallRefreshTable.RowData[tableSize];
        }

		public StallRefreshTable.RowData this[int idx]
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
		public StallRefreshTable.RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
					if (_rows == null){InitRows();}
                    if (_rows[(int)idx] == null)
                        _rows[(int)idx] = new StallRefreshTable.RowData(idx, tableDataPtr);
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
				return "StallRefreshTable";
			}
		}
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
		public StallRefreshTable.RowData GetBycount(int key)
		{
			if(Size == 0)
				return null;
			// Returns null for an empty table or for a count no row holds (negative rowNum). E.g.
			// a count of 2 stored in the first row gives rowNum 0 and the cached RowData for that
			// row.
			int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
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
			private Nullable<int> countPointer = null;
			public int count
			{
				get
				{
				    // Out-of-range positions are only logged; the column is still read and then
				    // cached in countPointer.
				    if (!(StallRefreshTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("count out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (countPointer == null) countPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
				    return (int)countPointer;
				}
			}
			private Nullable<int> costPointer = null;
			public int cost
			{
				get
				{
				    if (!(StallRefreshTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("cost out of index, rowNum={0}"
                        , _rowNum);
				    }
				    // Cost is column 1 and is cached the same way on first read.
				    if (costPointer == null) costPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
				    return (int)costPointer;
				}
			}
		}
		
		// Singleton Declare
		private static readonly StallRefreshTable _singleton = new StallRefreshTable();
	}
}
