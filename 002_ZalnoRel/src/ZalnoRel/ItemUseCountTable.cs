/*
 * Provides the item use count table as RowData objects created on demand and cached per row
 * position. Each column is read through the row handle on first access and then stored.
 * GetByItemID asks the native table for a row position by integer key and returns that row through
 * the indexer. It returns null when the table is empty or the key is absent. OnClear drops the
 * cached rows.
 */
using System;
using MoonCommonLib;
using MoonSerializable;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
public class ItemUseCountTable : IMCppTable
{
	/// <summary>
	/// 物品使用次数计算
	/// </summary>
	public class RowData
	{
		private TableDataRowValue  RowDataPtr {get;set;}
		private uint _rowNum = 0;
		private int? TypePointer = null;
		private int? ItemIDPointer = null;
		private int? CountPointer = null;
		private int? AwardIDPointer = null;
		/// <summary>
		/// Cache for Conditions, which reads column 0; the other properties read columns 1 to 5 in
		/// an order different from their declaration, for example MaxCount is column 4 and AwardID
		/// is column 5.
		/// </summary>
		private int[] ConditionsPointer = null;
		private int? MaxCountPointer = null;


		public RowData(uint rowNum, TableData tableDataPtr)
		{
			_rowNum = rowNum;
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}
			

		///<summary>
		///道具/玩法/完成任务
		///</summary>
		public int Type
		{
			get
			{
				if (ItemUseCountTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
				}

				if (!TypePointer.HasValue)
					TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
				return TypePointer.Value;
			}
		}

		///<summary>
		///道具ID/玩法ID/任务
		///</summary>
		public int ItemID
		{
			get
			{
				if (ItemUseCountTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ItemID out of index, rowNum={0}", _rowNum);
				}

				if (!ItemIDPointer.HasValue)
					ItemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2u);
				return ItemIDPointer.Value;
			}
		}

		///<summary>
		///排序
		///</summary>
		public int Count
		{
			get
			{
				if (ItemUseCountTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Count out of index, rowNum={0}", _rowNum);
				}

				if (!CountPointer.HasValue)
					CountPointer = RowDataProxy.GetValueInt(RowDataPtr, 3u);
				return CountPointer.Value;
			}
		}

		///<summary>
		///所需奖励ID
		///</summary>
		public int AwardID
		{
			get
			{
				if (ItemUseCountTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("AwardID out of index, rowNum={0}", _rowNum);
				}

				if (!AwardIDPointer.HasValue)
					AwardIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5u);
				return AwardIDPointer.Value;
			}
		}

		///<summary>
		///类型1：活动进行目标跳转，数组1、活动ID，用于最短路径显示，数组2、跳化id
		///类型2：条件限制的第二个字段
		///</summary>
		public int[] Conditions
		{
			get
			{
				if (ItemUseCountTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Conditions out of index, rowNum={0}", _rowNum);
				}

				if (ConditionsPointer == null)
					ConditionsPointer = Ptr2Value.VectorToArray(new IntVector((RowDataProxy.GetValueIntVector(RowDataPtr, 0u)))); 
				return ConditionsPointer;
			}
		}

		///<summary>
		///各级点券今日限制次数
		///</summary>
		public int MaxCount
		{
			get
			{
				if (ItemUseCountTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("MaxCount out of index, rowNum={0}", _rowNum);
				}

				if (!MaxCountPointer.HasValue)
					MaxCountPointer = RowDataProxy.GetValueInt(RowDataPtr, 4u);
				return MaxCountPointer.Value;
			}
		}
	}

	private RowData[] _rows = null;

	private void InitRows()
	{
		if (null != _rows)
		{
			return;
		}

		if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
		{
			MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
		}
		var size = base.Size;
		_rows = new RowData[size];
	}

	public RowData this[int idx]
	{
		get
		{
			if (idx < 0)
			{
				MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
			return this[(uint)idx];
		}
	}

	public RowData this[uint idx]
	{
		get
		{
			if (idx < Size)
			{
				if (null == _rows)
				{
					// The row array is allocated on the first in-range request; outside game
					// running mode, InitRows may load the file first.
					InitRows();
				}

				if (null == _rows[idx])
				{
					_rows[idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
			else
			{
				MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				return null;
			}
		}
	}
    public ItemUseCountTable() {}

	private static readonly ItemUseCountTable _singleton = new ItemUseCountTable();

	public static ItemUseCountTable singleton
	{
		get { return _singleton; }
	}

	public override string FileName
	{
		get { return "ItemUseCountTable"; }
	}

	public override void OnClear()
	{
		// Clears the row cache before the base clear so later lookups create fresh RowData
		// objects.
		_rows = null;
		base.OnClear();
	}

///<summary>
///使用道具ItemID查找ItemUseCountTable索引
///</summary>
///<param name="key">使用道具唯一ID</param>
///<returns>索引成功返回具体RowData，失败返回null</returns>
	public RowData GetByItemID(int key)
	{
		if (Size == 0)
		{
			return null;
		}

		// The lookup passes only the key and no column index; a negative row position means the
		// key was not found.
		var idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		if (idx < 0)
		{
			return null;
		}
		var rowData = this[idx];
		return rowData;
	}
}
}
