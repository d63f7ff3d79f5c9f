/*
 * Provides the item ordering table as RowData objects created on demand, each reading its item ID
 * (column 0) and sort ID (column 1) on first access and caching them. A lookup by item ID goes
 * through a dictionary built once from column 0 of every row, then through the same cached-row
 * indexer used for positional access. OnClear resets both the row cache and the dictionary.
 */
using MoonCommonLib;
using MoonSerializable;
using ROGameLibs;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
public class ItemTopTable : IMCppTable
{
	/// <summary>
	/// 道具排序表，商店跳转
	/// </summary>
	public class RowData
	{
		private TableDataRowValue  RowDataPtr {get;set;}
		private uint _rowNum = 0;
		private int? ItemIDPointer = null;
		private int? SortIDPointer = null;


		public RowData(uint rowNum, TableData tableDataPtr)
		{
			_rowNum = rowNum;
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}
			

		/// <summary>
		/// 唯一标识
		/// </summary>
		public int ItemID
		{
			get
			{
				if (ItemTopTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ItemID out of index, rowNum={0}", _rowNum);
				}

				if (!ItemIDPointer.HasValue)
					ItemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
				return ItemIDPointer.Value;
			}
		}

		/// <summary>
		/// 道具排序ID
		/// </summary>
		public int SortID
		{
			get
			{
				if (ItemTopTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
				}

				if (!SortIDPointer.HasValue)
					SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
				return SortIDPointer.Value;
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
    /// <summary>
    /// Built by DictSearchByItemID on first use; OnClear resets it, so after a reload it
    /// is rebuilt from the new data.
    /// </summary>
    Dictionary<int,uint> _dictItemID2Pos = null;

    public ItemTopTable() {}

	private static readonly ItemTopTable _singleton = new ItemTopTable();

	public static ItemTopTable singleton
	{
		get { return _singleton; }
	}

	public override string FileName
	{
		get { return "ItemTopTable"; }
	}

	public override void OnClear()
	{
		_rows = null;
		_dictItemID2Pos = null;
		base.OnClear();
	}

///<summary>
///使用道具ItemID查找ItemTopTable索引
///</summary>
///<param name="key">道具ID唯一索引</param>
///<returns>索引成功返回具体RowData，失败返回null</returns>
	public RowData GetByItemID(int key)
	{
		// An empty table returns null before the dictionary is ever built.
		if (Size == 0)
		{
			return null;
		}

		return DictSearchByItemID(key);
	}

	/// <summary>
	/// Builds the item-ID-to-position map on the first call by reading column 0 of each row
	/// straight from the native table, without creating RowData objects; later calls only look up
	/// the key.
	/// </summary>
	private RowData DictSearchByItemID(int key)
	{
		if (null == _dictItemID2Pos)
		{
			_dictItemID2Pos = new Dictionary<int, uint>();
			for (uint idx = 0; idx < Size; ++idx)
			{
			    var rowDataPtr = TableDataProxy.GetRow(tableDataPtr, idx);
				int itemid = RowDataProxy.GetValueInt(rowDataPtr, 0u);
				// Dictionary.Add throws on a key already present, so two rows sharing an item ID
				// make the build throw.
				_dictItemID2Pos.Add (itemid,idx);
			}
		}
        uint pos;
		if(_dictItemID2Pos.TryGetValue(key, out pos))
		{
		    // The stored position comes from the build loop, which ran while idx was below Size;
		    // the uint indexer then creates or reuses that row.
		    var row = this[pos];
		    return row;
		}
		else
		{
			return null;
		}
	}
}
}
