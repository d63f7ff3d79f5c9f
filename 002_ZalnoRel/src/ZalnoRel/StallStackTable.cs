/*
 * Gives cached access to the rows of a native table pairing a CountRange key with a StackLimit,
 * through one shared instance. GetByCountRange maps a key to a row position. The indexers check
 * the position and build each row's RowData once. OnClear drops the cache, so the next use
 * rebuilds it from the current Size.
 */
using System;
using UnityEngine;
using UnityEngine.Profiling;
using MoonCommonLib;

namespace ZalnoRel
{
	public class StallStackTable :IMCppTable
	{
		private StallStackTable.RowData[] _rows = null;
		public static StallStackTable singleton
		{
			get
			{
				return StallStackTable._singleton;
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
            // Slots start null and are filled one at a time by the uint indexer as positions are
            // read.
            _rows = new StallStackTable.RowData[tableSize];
        }

		public StallStackTable.RowData this[int idx]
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
		public StallStackTable.RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
					if (_rows == null){InitRows();}
                    if (_rows[(int)idx] == null)
                        _rows[(int)idx] = new StallStackTable.RowData(idx, tableDataPtr);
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
				return "StallStackTable";
			}
		}
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
		public StallStackTable.RowData GetByCountRange(int key)
		{
			if(Size == 0)
				return null;
			// The native table returns a position for the key, or a negative value when no row
			// matches. E.g. key 10 in the third row gives rowNum 2 and this[2]; a key matching no
			// row gives null.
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
			private Nullable<int> CountRangePointer = null;
			public int CountRange
			{
				get
				{
				    // Range failures are logged but do not stop the read; the value from column 0
				    // is cached for later calls.
				    if (!(StallStackTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("CountRange out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (CountRangePointer == null) CountRangePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
				    return (int)CountRangePointer;
				}
			}
			private Nullable<int> StackLimitPointer = null;
			public int StackLimit
			{
				get
				{
				    if (!(StallStackTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("StackLimit out of index, rowNum={0}"
                        , _rowNum);
				    }
				    // StackLimit comes from column 1 and is cached after the first read.
				    if (StackLimitPointer == null) StackLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
				    return (int)StackLimitPointer;
				}
			}
		}
		
		// Singleton Declare
		private static readonly StallStackTable _singleton = new StallStackTable();
	}
}
