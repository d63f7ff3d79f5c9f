/*
 * Exposes the item table, loaded through the C++ table layer, as C# row objects that are built
 * only when first asked for. The singleton ItemTable hands out RowData instances through its
 * indexers. It creates each one on first request and keeps it in an array sized from the table's
 * Size. GetByItemID turns an item ID into a row position through TableDataProxy and then goes
 * through the same indexer. Each RowData holds a handle to its row and reads a column only when
 * that property is first read, caching the converted value in a matching field. OnClear drops the
 * cached rows, so the next access builds fresh objects from whatever data is loaded then.
 */
using MoonCommonLib;
using MoonSerializable;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
public class ItemTable : IMCppTable
{
	/// <summary>
	/// 道具
	/// </summary>
	public class RowData
	{
		/// <summary>
		/// Row handle fetched once in the constructor from the table data passed in; every property
		/// reads its column through it by a fixed column index.
		/// </summary>
		private TableDataRowValue  RowDataPtr {get;set;}
		/// <summary>
		/// Position of this row in the table, used only for the bounds check and the error messages
		/// in each getter.
		/// </summary>
		private uint _rowNum = 0;
		/// <summary>
		/// Cache for column 0. Each field below caches one column: a nullable value type with no
		/// value, or a null reference, means the column has not been read yet.
		/// </summary>
		private int? ItemIDPointer = null;
		private string ItemNamePointer = null;
		private string ItemAtlasPointer = null;
		private string ItemIconPointer = null;
		private int? TypeTabPointer = null;
		private int? SortIDPointer = null;
		private MSeq<int> LevelLimitPointer = null;
		private int? ItemQualityPointer = null;
		private string ItemDescriptionPointer = null;
		private int? SexLimitPointer = null;
		private MSeqList<int> ProfessionPointer = null;
		private int? OverlapPointer = null;
		private int? PromptFxPointer = null;
		private int? CanStorehousePointer = null;
		private int? CanQuickPointer = null;
		private MSeq<uint> RecycleValuePointer = null;
		private int? QuickUsePointer = null;
		private int? AccessPromptPointer = null;
		private bool? CanUsePointer = null;
		private int? StarPointer = null;
		private int? ShowRecycleButtonPointer = null;
		private float? WeightPointer = null;
		private bool? MerchantAdditionPointer = null;
		private int? CanCartPointer = null;
		private int? IsRarePointer = null;
		private string CountTimePointer = null;
		private int? SubclassPointer = null;
		private MSeq<uint> GuildUpsetPricePointer = null;
		private int? TimeTypePointer = null;
		private int? ParentIDPointer = null;


		/// <summary>
		/// Takes the row position and the table's native data and fetches the row handle at once;
		/// no column values are read here.
		/// </summary>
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
				// Size is read from the singleton on each call, so a RowData kept after a clear
				// and reload is checked against the new table size; the check only logs, and the
				// read below still runs.
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ItemID out of index, rowNum={0}", _rowNum);
				}

				// The first read converts column 0 and stores it; later reads return the stored
				// value without touching the row handle again.
				if (!ItemIDPointer.HasValue)
					ItemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
				return ItemIDPointer.Value;
			}
		}

		/// <summary>
		/// 道具名称
		/// </summary>
		public string ItemName
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ItemName out of index, rowNum={0}", _rowNum);
				}

				// Column 1 holds a uint string ID rather than text, and it is resolved through
				// StringPoolManager. Because null marks the value as not cached, a null result
				// from the pool is looked up again on the next read.
				if (ItemNamePointer == null)
				{
					var stringValue = MSingleton<StringPoolManager>.singleton.GetString((RowDataProxy.GetValueUInt(RowDataPtr, 1u)));
					ItemNamePointer = stringValue;
				}
				return ItemNamePointer;
			}
		}

		/// <summary>
		/// 道具图集
		/// </summary>
		public string ItemAtlas
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ItemAtlas out of index, rowNum={0}", _rowNum);
				}

				// Unlike ItemName, column 2 is read as a string directly from the row, not through
				// the string pool.
				if (ItemAtlasPointer == null)
					ItemAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2u);
				return ItemAtlasPointer;
			}
		}

		/// <summary>
		/// 道具图标
		/// </summary>
		public string ItemIcon
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ItemIcon out of index, rowNum={0}", _rowNum);
				}

				if (ItemIconPointer == null)
					ItemIconPointer = RowDataProxy.GetValueString(RowDataPtr, 3u);
				return ItemIconPointer;
			}
		}

		/// <summary>
		/// 标签
		/// </summary>
		public int TypeTab
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("TypeTab out of index, rowNum={0}", _rowNum);
				}

				if (!TypeTabPointer.HasValue)
					TypeTabPointer = RowDataProxy.GetValueInt(RowDataPtr, 4u);
				return TypeTabPointer.Value;
			}
		}

		/// <summary>
		/// 道具排序ID
		/// </summary>
		public int SortID
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
				}

				if (!SortIDPointer.HasValue)
					SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5u);
				return SortIDPointer.Value;
			}
		}

		/// <summary>
		/// 使用等级限制
		/// </summary>
		public MSeq<int> LevelLimit
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("LevelLimit out of index, rowNum={0}", _rowNum);
				}

				// Column 6 is an int sequence; it is wrapped in IntSequence and converted to an
				// MSeq<int> once, and the same MSeq instance is returned on every later read.
				if (LevelLimitPointer == null)
					LevelLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence((RowDataProxy.GetValueIntSequence(RowDataPtr, 6u))));
				return LevelLimitPointer;
			}
		}

		/// <summary>
		/// 道具品质
		/// </summary>
		public int ItemQuality
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ItemQuality out of index, rowNum={0}", _rowNum);
				}

				if (!ItemQualityPointer.HasValue)
					ItemQualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 7u);
				return ItemQualityPointer.Value;
			}
		}

		/// <summary>
		/// 道具描述
		/// </summary>
		public string ItemDescription
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ItemDescription out of index, rowNum={0}", _rowNum);
				}

				if (ItemDescriptionPointer == null)
				{
					// Like ItemName, column 8 stores a string-pool ID that is resolved to text on
					// first read.
					var stringValue = MSingleton<StringPoolManager>.singleton.GetString((RowDataProxy.GetValueUInt(RowDataPtr, 8u)));
					ItemDescriptionPointer = stringValue;
				}
				return ItemDescriptionPointer;
			}
		}

		/// <summary>
		/// 性别限制
		/// </summary>
		public int SexLimit
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("SexLimit out of index, rowNum={0}", _rowNum);
				}

				if (!SexLimitPointer.HasValue)
					SexLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 9u);
				return SexLimitPointer.Value;
			}
		}

		/// <summary>
		/// 职业限制
		/// </summary>
		public MSeqList<int> Profession
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Profession out of index, rowNum={0}", _rowNum);
				}

				// Column 10 is a vector of int sequences, converted once into an MSeqList<int>.
				if (ProfessionPointer == null)
					ProfessionPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector((RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10u))));
				return ProfessionPointer;
			}
		}

		/// <summary>
		/// 可否叠加
		/// </summary>
		public int Overlap
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Overlap out of index, rowNum={0}", _rowNum);
				}

				if (!OverlapPointer.HasValue)
					OverlapPointer = RowDataProxy.GetValueInt(RowDataPtr, 11u);
				return OverlapPointer.Value;
			}
		}

		/// <summary>
		/// 出现提示特效
		/// </summary>
		public int PromptFx
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("PromptFx out of index, rowNum={0}", _rowNum);
				}

				if (!PromptFxPointer.HasValue)
					PromptFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 12u);
				return PromptFxPointer.Value;
			}
		}

		/// <summary>
		///  进入仓库
		/// </summary>
		public int CanStorehouse
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("CanStorehouse out of index, rowNum={0}", _rowNum);
				}

				if (!CanStorehousePointer.HasValue)
					CanStorehousePointer = RowDataProxy.GetValueInt(RowDataPtr, 13u);
				return CanStorehousePointer.Value;
			}
		}

		/// <summary>
		/// 储存进快捷栏
		/// </summary>
		public int CanQuick
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("CanQuick out of index, rowNum={0}", _rowNum);
				}

				if (!CanQuickPointer.HasValue)
					CanQuickPointer = RowDataProxy.GetValueInt(RowDataPtr, 14u);
				return CanQuickPointer.Value;
			}
		}

		/// <summary>
		/// 回收获得
		/// </summary>
		public MSeq<uint> RecycleValue
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("RecycleValue out of index, rowNum={0}", _rowNum);
				}

				// Column 15 is read as a uint sequence; GuildUpsetPrice uses the same conversion
				// on column 27.
				if (RecycleValuePointer == null)
					RecycleValuePointer = Ptr2Value.SequenceToMSeq(new UIntSequence((RowDataProxy.GetValueUIntSequence(RowDataPtr, 15u))));
				return RecycleValuePointer;
			}
		}

		/// <summary>
		/// 快捷使用
		/// </summary>
		public int QuickUse
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("QuickUse out of index, rowNum={0}", _rowNum);
				}

				if (!QuickUsePointer.HasValue)
					QuickUsePointer = RowDataProxy.GetValueInt(RowDataPtr, 16u);
				return QuickUsePointer.Value;
			}
		}

		/// <summary>
		/// 直接获取提示
		/// </summary>
		public int AccessPrompt
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("AccessPrompt out of index, rowNum={0}", _rowNum);
				}

				if (!AccessPromptPointer.HasValue)
					AccessPromptPointer = RowDataProxy.GetValueInt(RowDataPtr, 17u);
				return AccessPromptPointer.Value;
			}
		}

		/// <summary>
		/// 可否使用
		/// </summary>
		public bool CanUse
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("CanUse out of index, rowNum={0}", _rowNum);
				}

				// Bool columns (18 and 22) use GetValueBool; the nullable bool caches false as
				// well as true, so either value is read only once.
				if (!CanUsePointer.HasValue)
					CanUsePointer = RowDataProxy.GetValueBool(RowDataPtr, 18u);
				return CanUsePointer.Value;
			}
		}

		/// <summary>
		/// 道具星级
		/// </summary>
		public int Star
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Star out of index, rowNum={0}", _rowNum);
				}

				if (!StarPointer.HasValue)
					StarPointer = RowDataProxy.GetValueInt(RowDataPtr, 19u);
				return StarPointer.Value;
			}
		}

		/// <summary>
		/// 显示回收
		/// </summary>
		public int ShowRecycleButton
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ShowRecycleButton out of index, rowNum={0}", _rowNum);
				}

				if (!ShowRecycleButtonPointer.HasValue)
					ShowRecycleButtonPointer = RowDataProxy.GetValueInt(RowDataPtr, 20u);
				return ShowRecycleButtonPointer.Value;
			}
		}

		/// <summary>
		/// 道具重量
		/// </summary>
		public float Weight
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
				}

				// Column 21 is the only float column and is read with GetValueFloat.
				if (!WeightPointer.HasValue)
					WeightPointer = RowDataProxy.GetValueFloat(RowDataPtr, 21u);
				return WeightPointer.Value;
			}
		}

		/// <summary>
		/// 能否上架商人
		/// </summary>
		public bool MerchantAddition
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("MerchantAddition out of index, rowNum={0}", _rowNum);
				}

				if (!MerchantAdditionPointer.HasValue)
					MerchantAdditionPointer = RowDataProxy.GetValueBool(RowDataPtr, 22u);
				return MerchantAdditionPointer.Value;
			}
		}
        
		/// <summary>
		/// 是否使用物品自定义价格界面
		/// </summary>
		public int CanCart
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("CanCart out of index, rowNum={0}", _rowNum);
				}

				if (!CanCartPointer.HasValue)
					CanCartPointer = RowDataProxy.GetValueInt(RowDataPtr, 23u);
				return CanCartPointer.Value;
			}
		}

		/// <summary>
		/// 稀有提示
		/// </summary>
		public int IsRare
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("IsRare out of index, rowNum={0}", _rowNum);
				}

				if (!IsRarePointer.HasValue)
					IsRarePointer = RowDataProxy.GetValueInt(RowDataPtr, 24u);
				return IsRarePointer.Value;
			}
		}

		/// <summary>
		/// 使用物品计时（单位：小时）
		/// </summary>
		public string CountTime
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("CountTime out of index, rowNum={0}", _rowNum);
				}

				// Column 25 is kept as the raw string from the row; nothing here parses it into a
				// number.
				if (CountTimePointer == null)
					CountTimePointer = RowDataProxy.GetValueString(RowDataPtr, 25u);
				return CountTimePointer;
			}
		}

		/// <summary>
		/// 6礼包分类额外分类
		/// </summary>
		public int Subclass
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Subclass out of index, rowNum={0}", _rowNum);
				}

				if (!SubclassPointer.HasValue)
					SubclassPointer = RowDataProxy.GetValueInt(RowDataPtr, 26u);
				return SubclassPointer.Value;
			}
		}

		/// <summary>
		/// 公会上架槽价格
		/// </summary>
		public MSeq<uint> GuildUpsetPrice
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("GuildUpsetPrice out of index, rowNum={0}", _rowNum);
				}

				if (GuildUpsetPricePointer == null)
					GuildUpsetPricePointer = Ptr2Value.SequenceToMSeq(new UIntSequence((RowDataProxy.GetValueUIntSequence(RowDataPtr, 27u))));
				return GuildUpsetPricePointer;
			}
		}

		/// <summary>
		/// 替换剩余时间格式类型 分钟：’minute’,      秒：‘second’, 
		/// </summary>
		public int TimeType
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("TimeType out of index, rowNum={0}", _rowNum);
				}

				if (!TimeTypePointer.HasValue)
					TimeTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 28u);
				return TimeTypePointer.Value;
			}
		}

		/// <summary>
		/// 礼包对应父类id
		/// </summary>
		public int ParentID
		{
			get
			{
				if (ItemTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ParentID out of index, rowNum={0}", _rowNum);
				}

				// Column 29 is the last column this class reads; the column indices run from 0 to
				// 29 in the order the properties are declared.
				if (!ParentIDPointer.HasValue)
					ParentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 29u);
				return ParentIDPointer.Value;
			}
		}
	}

	/// <summary>
	/// One slot per table row, filled on demand by the uint indexer; null until the first indexed
	/// access after construction or after OnClear.
	/// </summary>
	private RowData[] _rows = null;

	/// <summary>
	/// Allocates the row cache; returns at once if it already exists.
	/// </summary>
	private void InitRows()
	{
		if (null != _rows)
		{
			return;
		}

		// Outside game running mode, when the table is not yet loaded, the file named by FileName
		// is read through MCppTableLoader before the size is taken.
		if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
		{
			MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
		}
		// The array length is fixed at the Size seen now; the array is never resized, only
		// replaced after OnClear sets it to null.
		var size = base.Size;
		_rows = new RowData[size];
	}

	/// <summary>
	/// Signed entry point: a negative index logs and returns null, and any other value goes to the
	/// uint indexer, so this[5] returns the same object as this[5u].
	/// </summary>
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

	/// <summary>
	/// Returns the cached RowData for a row position, or logs and returns null when idx is not
	/// below Size; in a table of 10 rows, idx 9 is served and idx 10 returns null.
	/// </summary>
	public RowData this[uint idx]
	{
		get
		{
			if (idx < Size)
			{
				// The row array is built on the first in-range request rather than when the table
				// loads.
				if (null == _rows)
				{
					InitRows();
				}

				// Each slot gets its RowData once, so repeated calls for the same index return the
				// same instance along with its cached column values.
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
    public ItemTable() {}

	/// <summary>
	/// Created during static initialization; every RowData getter checks its bounds against this
	/// instance.
	/// </summary>
	private static readonly ItemTable _singleton = new ItemTable();

	public static ItemTable singleton
	{
		get { return _singleton; }
	}

	/// <summary>
	/// Name passed to MCppTableLoader in InitRows and used in the indexers' error messages.
	/// </summary>
	public override string FileName
	{
		get { return "ItemTable"; }
	}

	public override void OnClear()
	{
		// Dropping the array before the base clear means RowData objects handed out earlier are no
		// longer reused; later indexer calls create new ones.
		_rows = null;
		base.OnClear();
	}

///<summary>
///使用道具ItemID查找ItemTable索引
///</summary>
///<param name="key">道具ID唯一索引</param>
///<returns>索引成功返回具体RowData，失败返回null</returns>
	public RowData GetByItemID(int key)
	{
		// An empty table returns null without querying the native index.
		if (Size == 0)
		{
			return null;
		}

		// The native layer maps the item ID to a row position; a negative result means no row has
		// that key.
		var idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		if (idx < 0)
		{
			return null;
		}
		// The position then goes through the indexer, so the result passes its range check and
		// comes from the same row cache as positional access.
		var rowData = this[idx];
		return rowData;
	}
}
}
