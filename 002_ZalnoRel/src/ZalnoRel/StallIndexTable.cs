/*
 * Gives cached, lazily built access to the rows of one native data table through a single shared
 * instance. Callers reach a row by position via the indexers, or by integer key via GetByID, which
 * first turns the key into a position. The row array is sized from Size on first access and filled
 * one slot per requested position. OnClear drops the array. Each RowData reads a column from its
 * native row handle only on first access and keeps the value.
 */
using System;
using UnityEngine;
using UnityEngine.Profiling;
using MoonCommonLib;

namespace ZalnoRel
{
	public class StallIndexTable : IMCppTable
	{
		private StallIndexTable.RowData[] _rows = null;
		public static StallIndexTable singleton
		{
			get
			{
				return StallIndexTable._singleton;
			}
		}
        /// <summary>
        /// Allocates the cache once; later calls return at once while the array exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game running mode, the table file is read here if it is not yet loaded, so
            // Size reflects real data before the array is sized.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint tableSize = Size;
            _rows = new StallIndexTable.RowData[tableSize];
        }

		public StallIndexTable.RowData this[int idx]
		{
			get
			{
				// Negative positions are logged and give null; without this check, -1 cast to uint
				// would become 4294967295.
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		public StallIndexTable.RowData this[uint idx]
		{
			get
			{
				// Positions at or past Size are logged and give null. A valid position builds its
				// RowData once and returns that same instance until OnClear.
				if (idx < Size)
				{
					if (_rows == null){InitRows();}
                    if (_rows[(int)idx] == null)
                        _rows[(int)idx] = new StallIndexTable.RowData(idx, tableDataPtr);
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
				return "StallIndexTable";
			}
		}
        public override void OnClear()
        {
            // The next indexer read reallocates the cache from the current Size; RowData objects
            // already handed out keep their cached values.
            _rows = null;
            base.OnClear();
        }
        
		public StallIndexTable.RowData GetByID(int key)
		{
			if(Size == 0)
				return null;
			// The native lookup maps the key to a row position and returns a negative value when
			// no row has it. E.g. if key 1005 is in the fourth row, rowNum is 3 and this[3]
			// returns that row's RowData.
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
			private Nullable<int> IDPointer = null;
			public int ID
			{
				get
				{
				    // Each property logs an out-of-range row position but still reads the column;
				    // the value is then cached, so the native call runs once per column.
				    if (!(StallIndexTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
				    return (int)IDPointer;
				}
			}
			private String NamePointer = null;
			public String Name
			{
				get
				{
				    if (!(StallIndexTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (NamePointer == null)
				    {
				        // Column 1 holds a string pool number, which is resolved to text here.
				        var NamePointerNum1 = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
				        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(NamePointerNum1);
				    }
				    return (String)NamePointer;
				}
			}
			private Nullable<int> QueryTypePointer = null;
			public int QueryType
			{
				get
				{
				    if (!(StallIndexTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("QueryType out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (QueryTypePointer == null) QueryTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
				    return (int)QueryTypePointer;
				}
			}
			private int[] IndexListPointer = null;
			public int[] IndexList
			{
				get
				{
				    if (!(StallIndexTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("IndexList out of index, rowNum={0}"
                        , _rowNum);
				    }
				    // The int vector is copied to a managed array once; every later read returns
				    // that same array, so changes one caller makes are seen by all.
				    if (IndexListPointer == null) IndexListPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
				    return (int[])IndexListPointer;
				}
			}
			private String AtlasPointer = null;
			public String Atlas
			{
				get
				{
				    if (!(StallIndexTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}"
                        , _rowNum);
				    }
				    // Null marks "not yet read", so a column whose fetched string is null is
				    // fetched again on each read.
				    if (AtlasPointer == null) AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
				    return (String)AtlasPointer;
				}
			}
			private String IconPointer = null;
			public String Icon
			{
				get
				{
				    if (!(StallIndexTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
				    return (String)IconPointer;
				}
			}
			private Nullable<int> TabPointer = null;
			public int Tab
			{
				get
				{
				    if (!(StallIndexTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("Tab out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (TabPointer == null) TabPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
				    return (int)TabPointer;
				}
			}
			private Nullable<int> ServerLevelLimitPointer = null;
			public int ServerLevelLimit
			{
				get
				{
				    if (!(StallIndexTable.singleton.Size > _rowNum))
				    {
				        MSingleton<MDebug>.singleton.AddErrorLogF("ServerLevelLimit out of index, rowNum={0}"
                        , _rowNum);
				    }
				    if (ServerLevelLimitPointer == null) ServerLevelLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
				    return (int)ServerLevelLimitPointer;
				}
			}
		}
		
		// Singleton Declare
		private static readonly StallIndexTable _singleton = new StallIndexTable();
	}
}
