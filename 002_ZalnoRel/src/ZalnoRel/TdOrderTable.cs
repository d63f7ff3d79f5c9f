/*
 * Exposes the order table's native rows as C# objects through one shared instance, with each row
 * built and cached only when it is first used. The indexers check the row number, create the cache
 * array on first use through InitRows, and wrap each row in a RowData the first time it is
 * requested. GetByID turns a key into a row number through the native table and then uses the same
 * indexer. OnClear drops the cache, so the next access rebuilds it. Each RowData reads a column on
 * its first access and keeps that value for later calls.
 */
using System;
using MoonCommonLib;
namespace ZalnoRel
{
	public class TdOrderTable :IMCppTable
	{
		public static TdOrderTable singleton
		{
			get { return _singleton; }
		}

		/// <summary>
		/// Returns at once if the cache already exists. Outside game-running mode, it reads the
		/// table file first when the file is not loaded yet. The array is then sized to Size.
		/// </summary>
		void InitRows()
		{
			if (_rows != null) 
            	return;

			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}
				
			var nums = Size;
			_rows = new RowData[nums];
		}

		/// <summary>
		/// A negative index is logged and gives null; any other index is cast to uint and handled
		/// by the uint indexer. For example, -1 gives null and 3 returns this[3u].
		/// </summary>
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
                }

				return this[(uint)idx];
			}
		}
		/// <summary>
		/// Any index at or past Size is logged and gives null. Otherwise the RowData for that slot
		/// is created once, and the same object is returned on later calls until OnClear.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
        		if (idx >= Size)
				{
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (_rows == null)
				{
					InitRows();
				}
				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get { return "TdOrderTable"; }
		}

		/// <summary>
		/// The row cache is emptied before the base clear, so RowData objects holding earlier row
		/// handles are not handed out again.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		/// <summary>
		/// An empty table returns null without querying the native side. A negative row number from
		/// the lookup also gives null. For example, if key 1001 maps to row 4, the result is
		/// this[4u].
		/// </summary>
		public RowData GetByID(int key)
		{
			if(Size == 0)
				return null;
				
			var rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (rowNum >= 0)
			{
				return this[(uint)rowNum];
			}
			return null;
		}

		private RowData[] _rows = null;

		public TdOrderTable()
        {
        }

		static readonly TdOrderTable _singleton = new TdOrderTable();

		/// <summary>
		/// Holds one native row handle taken at construction. Every property logs when its row
		/// number is no longer below the shared table's Size, but still reads the column. Each
		/// property caches its value in a nullable field.
		/// </summary>
		public class RowData
		{
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;

			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			int? IDPointer = null;

			public int ID
			{
				get
				{
			        if (TdOrderTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
			        }
					if (IDPointer == null)
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IDPointer;
				}
			}

			string NamePointer = null;

			public string Name
			{
				get
				{
			        if (TdOrderTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
			        }
					if (NamePointer == null)
					{
						// Name is stored as a uint string-pool id and resolved by the pool. A null
						// result is not cached and is looked up again on the next call.
						var pointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(pointer);
					}
					return NamePointer;
				}
			}

			string IconAtlasPointer = null;

			public string IconAtlas
			{
				get
				{
			        if (TdOrderTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("IconAtlas out of index, rowNum={0}", _rowNum);
			        }
					if (IconAtlasPointer == null)
						IconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
					return IconAtlasPointer;
				}
			}

			string IconNamePointer = null;

			public string IconName
			{
				get
				{
			        if (TdOrderTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("IconName out of index, rowNum={0}", _rowNum);
			        }
					if (IconNamePointer == null)
						IconNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
					return IconNamePointer;
				}
			}

			int[] BuffIdPointer = null;

			public int[] BuffId
			{
				get
				{
			        if (TdOrderTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("BuffId out of index, rowNum={0}", _rowNum);
			        }
					if (BuffIdPointer == null)
						BuffIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
					return BuffIdPointer;
				}
			}

			int? CoolDownPointer = null;

			public int CoolDown
			{
				get
				{
			        if (TdOrderTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("CoolDown out of index, rowNum={0}", _rowNum);
			        }
					if (CoolDownPointer == null)
						CoolDownPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
					return (int)CoolDownPointer;
				}
			}

			string DescPointer = null;

			public string Desc
			{
				get
				{
			        if (TdOrderTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("Desc out of index, rowNum={0}", _rowNum);
			        }
					if (DescPointer == null)
					{
						var pointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7);
						DescPointer = MSingleton<StringPoolManager>.singleton.GetString(pointer);
					}
					return DescPointer;
				}
			}

			int? TypePointer = null;

			public int Type
			{
				get
				{
			        if (TdOrderTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
			        }
					if (TypePointer == null)
						TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
					return (int)TypePointer;
				}
			}

			int? CostPointer = null;

			public int Cost
			{
				get
				{
			        if (TdOrderTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("Cost out of index, rowNum={0}", _rowNum);
			        }
					if (CostPointer == null)
						CostPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
					return (int)CostPointer;
				}
			}

		}
    }
}
