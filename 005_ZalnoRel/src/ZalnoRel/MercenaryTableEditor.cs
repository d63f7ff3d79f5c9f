/*
 * Exposes the rows of the native table whose FileName is "MercenaryTable" as cached C# objects,
 * reached through one shared instance. A caller either indexes by row position or calls GetById
 * with a key, which the native proxy turns into a row position before the same indexer runs. The
 * indexer allocates a row cache sized by Size on first use and builds a RowData for a position
 * only when it is first asked for, so repeated lookups of a row return the same object. Each
 * RowData holds the native row handle and reads a column the first time its property is used.
 * OnClear drops the cache so rows are rebuilt against whatever table data is current next.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
	/// <summary>
	/// Size, tableDataPtr and the base OnClear come from IMCppEditorTable; the members here add
	/// typed, cached access on top of them.
	/// </summary>
	public class MercenaryTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Created once when the type is first used; every caller of singleton shares this instance
		/// and therefore its row cache.
		/// </summary>
		static readonly MercenaryTableEditor _singleton = new MercenaryTableEditor();
		public static MercenaryTableEditor singleton
		{
			get {return _singleton;}
		}

		/// <summary>
		/// Row cache indexed by row position; null until the first indexed read and again after
		/// OnClear, and each slot stays null until that row is requested.
		/// </summary>
		private RowData[] _rows = null;
		/// <summary>
		/// Sizes the cache from Size at the moment of the call, so a table with 5 rows gets a
		/// 5-slot array; a second call does nothing while the cache exists.
		/// </summary>
		private void InitRows()
		{
			if (_rows != null)
				return;

			uint size = Size;
			_rows = new RowData[size];
		}

		/// <summary>
		/// Signed entry point used by GetById. Negatives are caught here because casting -1 to uint
		/// gives 4294967295, which the unsigned indexer would reject only with a misleading size
		/// message.
		/// </summary>
		public RowData this[int idx]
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

		/// <summary>
		/// Returns null with a logged error for positions outside 0..Size-1. For Size 5, this[5u]
		/// logs and yields null, while this[2u] builds RowData(2, tableDataPtr) on the first call
		/// and returns that same object on later calls.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				// The bound check runs before the cache is touched, so an out-of-range index never
				// allocates the array, and with Size 0 every index is rejected here.
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx,tableDataPtr);
				}

				return _rows[idx];
			}
		}

		/// <summary>
		/// One table row. The native row handle is fetched in the constructor; each property reads
		/// a fixed column index from it on first access and keeps the result in its backing field.
		/// </summary>
		public class RowData
		{
			TableDataRowValue RowDataPtr
			{
				get;
				set;
			}

			/// <summary>
			/// rowNum has to be within 0..Size-1; the indexer checks this before constructing a
			/// row.
			/// </summary>
			public RowData(uint rowNum,TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// Value-type columns use a Nullable backing field so that a stored 0 still counts as
			/// read and is not fetched again.
			/// </summary>
			System.Nullable<int> IdPointer;
			public int Id
			{
				get
				{
					if (!IdPointer.HasValue)
					{
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IdPointer.Value;
				}
			}
			
			/// <summary>
			/// This column holds a uint string-pool id rather than text; the id is resolved through
			/// StringPoolManager and the string is cached. A null result leaves the field null, so
			/// the lookup would repeat on the next access.
			/// </summary>
			string NamePointer = null;
			public string Name
			{
				get
				{
					if (NamePointer == null)
					{
						uint uintValue = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(uintValue);
					}
					return NamePointer;
				}
			}
			
			string DescPointer = null;
			public string Desc
			{
				get
				{
					if (DescPointer == null)
					{
						uint uintValue = RowDataProxy.GetValueUInt(RowDataPtr, 2);
						DescPointer = MSingleton<StringPoolManager>.singleton.GetString(uintValue);
					}
					return DescPointer;
				}
			}
			
			/// <summary>
			/// Column 3 is a vector of string-pool ids resolved in order, so ids [a, b] give a
			/// two-element array and a zero-length id array gives a zero-length string array.
			/// </summary>
			string[] informationPointer = null;
			/// <summary>
			/// 1.客户端显示信息；2.信息用|分割
			/// </summary>
			public string[] information
			{
				get
				{
					if (informationPointer == null)
					{
						uint[] uintvector = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 3)));
						informationPointer = new string[uintvector.Length];
						for (int i = 0; i < uintvector.Length; i++)
						{
							string strValue = MSingleton<StringPoolManager>.singleton.GetString(uintvector[i]);
							informationPointer[i] = strValue;
						}
					}
					// The cached array itself is returned, so changes a caller makes to its
					// elements are seen by every later reader of this row.
					return informationPointer;
				}
			}
			
			System.Nullable<int> DefaultEquipIDPointer;
			/// <summary>
			/// 从EquipTable中同职业默认装备
			/// </summary>
			public int DefaultEquipID
			{
				get
				{
					if (!DefaultEquipIDPointer.HasValue)
					{
						DefaultEquipIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return DefaultEquipIDPointer.Value;
				}
			}
			
			System.Nullable<int> PresentIDPointer;
			/// <summary>
			/// 干员星级
			/// </summary>
			public int PresentID
			{
				get
				{
					if (!PresentIDPointer.HasValue)
					{
						PresentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
					return PresentIDPointer.Value;
				}
			}
			
			System.Nullable<int> ScalePointer;
			/// <summary>
			/// 模型大小缩放倍率 不同单位可以重新覆盖
			/// </summary>
			public int Scale
			{
				get
				{
					if (!ScalePointer.HasValue)
					{
						ScalePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return ScalePointer.Value;
				}
			}
			
			System.Nullable<int> SexPointer;
			/// <summary>
			/// 性别（1、男 2、女）
			/// </summary>
			public int Sex
			{
				get
				{
					if (!SexPointer.HasValue)
					{
						SexPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
					return SexPointer.Value;
				}
			}
			
			/// <summary>
			/// Unlike Name and Desc, this column is read as a string directly from the row, with no
			/// string-pool lookup.
			/// </summary>
			string PicturePointer = null;
			/// <summary>
			/// 图集图片名
			/// </summary>
			public string Picture
			{
				get
				{
					if (PicturePointer == null)
					{
						PicturePointer = RowDataProxy.GetValueString(RowDataPtr, 8);
					}
					return PicturePointer;
				}
			}
			
			string PrefabPointer = null;
			/// <summary>
			/// 预制体名
			/// </summary>
			public string Prefab
			{
				get
				{
					if (PrefabPointer == null)
					{
						PrefabPointer = RowDataProxy.GetValueString(RowDataPtr, 9);
					}
					return PrefabPointer;
				}
			}
			
			string MercenaryAtlasPointer = null;
			/// <summary>
			/// 干员图集名
			/// </summary>
			public string MercenaryAtlas
			{
				get
				{
					if (MercenaryAtlasPointer == null)
					{
						MercenaryAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 10);
					}
					return MercenaryAtlasPointer;
				}
			}
			
			string MercenaryIconPointer = null;
			/// <summary>
			/// 干员头像名
			/// </summary>
			public string MercenaryIcon
			{
				get
				{
					if (MercenaryIconPointer == null)
					{
						MercenaryIconPointer = RowDataProxy.GetValueString(RowDataPtr, 11);
					}
					return MercenaryIconPointer;
				}
			}
			
			System.Nullable<int> EntityIDPointer;
			/// <summary>
			/// 唤醒后的干员资源ID
			/// </summary>
			public int EntityID
			{
				get
				{
					if (!EntityIDPointer.HasValue)
					{
						EntityIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					}
					return EntityIDPointer.Value;
				}
			}
			
			System.Nullable<int> ProfessionPointer;
			/// <summary>
			/// 兵</br>1、制卡师</br>2、摔跤手</br>3、战士</br>4、探险者</br>5、制炸师</br>6、赏金猎人</br>
			/// </summary>
			public int Profession
			{
				get
				{
					if (!ProfessionPointer.HasValue)
					{
						ProfessionPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
					}
					return ProfessionPointer.Value;
				}
			}
			
			System.Nullable<int> SortIDPointer;
			/// <summary>
			/// 排序ID
			/// </summary>
			public int SortID
			{
				get
				{
					if (!SortIDPointer.HasValue)
					{
						SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
					}
					return SortIDPointer.Value;
				}
			}
			
			/// <summary>
			/// Column 15 is converted from an IntSequenceVector into an MSeqList; Skill, Talent and
			/// BaseAttribute use the same conversion.
			/// </summary>
			MSeqList<int> UnlockPointer = null;
			/// <summary>
			/// 解锁干员方式
			/// </summary>
			public MSeqList<int> Unlock
			{
				get
				{
					if (UnlockPointer == null)
					{
						UnlockPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 15)));
					}
					return UnlockPointer;
				}
			}
			
			MSeqList<int> SkillPointer = null;
			public MSeqList<int> Skill
			{
				get
				{
					if (SkillPointer == null)
					{
						SkillPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 16)));
					}
					return SkillPointer;
				}
			}
			
			System.Nullable<int> PointPointer;
			/// <summary>
			/// 初始战斗力
			/// </summary>
			public int Point
			{
				get
				{
					if (!PointPointer.HasValue)
					{
						PointPointer = RowDataProxy.GetValueInt(RowDataPtr, 17);
					}
					return PointPointer.Value;
				}
			}
			
			/// <summary>
			/// Read as a plain int vector and cached as one array shared by all callers, as
			/// AttributeGrowth is.
			/// </summary>
			int[] EquipPointer = null;
			/// <summary>
			/// 部署装备
			/// </summary>
			public int[] Equip
			{
				get
				{
					if (EquipPointer == null)
					{
						EquipPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 18)));
					}
					return EquipPointer;
				}
			}
			
			/// <summary>
			/// Single-sequence columns go through SequenceToMSeq instead of the list form used by
			/// Unlock.
			/// </summary>
			MSeq<int> AdvancedConditionPointer = null;
			/// <summary>
			/// 进阶条件
			/// </summary>
			public MSeq<int> AdvancedCondition
			{
				get
				{
					if (AdvancedConditionPointer == null)
					{
						AdvancedConditionPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 19)));
					}
					return AdvancedConditionPointer;
				}
			}
			
			MSeq<int> RecruitTaskPointer = null;
			/// <summary>
			/// 招募任务
			/// </summary>
			public MSeq<int> RecruitTask
			{
				get
				{
					if (RecruitTaskPointer == null)
					{
						RecruitTaskPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 20)));
					}
					return RecruitTaskPointer;
				}
			}
			
			MSeqList<int> TalentPointer = null;
			/// <summary>
			/// 默认天赋
			/// </summary>
			public MSeqList<int> Talent
			{
				get
				{
					if (TalentPointer == null)
					{
						TalentPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 21)));
					}
					return TalentPointer;
				}
			}
			
			string ConstellationAtlasPointer = null;
			/// <summary>
			/// 干员星格图集名
			/// </summary>
			public string ConstellationAtlas
			{
				get
				{
					if (ConstellationAtlasPointer == null)
					{
						ConstellationAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 22);
					}
					return ConstellationAtlasPointer;
				}
			}
			
			string ConstellationIconPointer = null;
			/// <summary>
			/// 干员星格头像名
			/// </summary>
			public string ConstellationIcon
			{
				get
				{
					if (ConstellationIconPointer == null)
					{
						ConstellationIconPointer = RowDataProxy.GetValueString(RowDataPtr, 23);
					}
					return ConstellationIconPointer;
				}
			}
			
			string SchoolsPointer = null;
			/// <summary>
			/// 出身学派
			/// </summary>
			public string Schools
			{
				get
				{
					if (SchoolsPointer == null)
					{
						uint uintValue = RowDataProxy.GetValueUInt(RowDataPtr, 24);
						SchoolsPointer = MSingleton<StringPoolManager>.singleton.GetString(uintValue);
					}
					return SchoolsPointer;
				}
			}
			
			MSeqList<int> BaseAttributePointer = null;
			/// <summary>
			/// 基础属性
			/// </summary>
			public MSeqList<int> BaseAttribute
			{
				get
				{
					if (BaseAttributePointer == null)
					{
						BaseAttributePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 25)));
					}
					return BaseAttributePointer;
				}
			}
			
			int[] AttributeGrowthPointer = null;
			/// <summary>
			/// 属性成长100;200;500;700
			/// </summary>
			public int[] AttributeGrowth
			{
				get
				{
					if (AttributeGrowthPointer == null)
					{
						AttributeGrowthPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 26)));
					}
					return AttributeGrowthPointer;
				}
			}
			
			string ConstellationPointer = null;
			/// <summary>
			/// 干员星格
			/// </summary>
			public string Constellation
			{
				get
				{
					if (ConstellationPointer == null)
					{
						uint uintValue = RowDataProxy.GetValueUInt(RowDataPtr, 27);
						ConstellationPointer = MSingleton<StringPoolManager>.singleton.GetString(uintValue);
					}
					return ConstellationPointer;
				}
			}
			
			string SchoolsTextPointer = null;
			/// <summary>
			/// 学派文本
			/// </summary>
			public string SchoolsText
			{
				get
				{
					if (SchoolsTextPointer == null)
					{
						uint uintValue = RowDataProxy.GetValueUInt(RowDataPtr, 28);
						SchoolsTextPointer = MSingleton<StringPoolManager>.singleton.GetString(uintValue);
					}
					return SchoolsTextPointer;
				}
			}
			
			string AdvancedIconAtlasPointer = null;
			/// <summary>
			/// 等级框
			/// </summary>
			public string AdvancedIconAtlas
			{
				get
				{
					if (AdvancedIconAtlasPointer == null)
					{
						AdvancedIconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 29);
					}
					return AdvancedIconAtlasPointer;
				}
			}
			
			string AdvancedIconPointer = null;
			/// <summary>
			/// 等级图标
			/// </summary>
			public string AdvancedIcon
			{
				get
				{
					if (AdvancedIconPointer == null)
					{
						AdvancedIconPointer = RowDataProxy.GetValueString(RowDataPtr, 30);
					}
					return AdvancedIconPointer;
				}
			}
			
			/// <summary>
			/// Column 31 is the last one read; the properties use columns 0 to 31 in declaration
			/// order, so adding or moving a property means its index has to match the column it is
			/// meant to read.
			/// </summary>
			string DutyPointer = null;
			/// <summary>
			/// 1.客户端显示信息；2.信息用|分割
			/// </summary>
			public string Duty
			{
				get
				{
					if (DutyPointer == null)
					{
						uint uintValue = RowDataProxy.GetValueUInt(RowDataPtr, 31);
						DutyPointer = MSingleton<StringPoolManager>.singleton.GetString(uintValue);
					}
					return DutyPointer;
				}
			}
			
		}

		/// <summary>
		/// Name of the table this instance stands for; it also appears in the indexers' error
		/// messages.
		/// </summary>
		public override string FileName
		{
			get
			{
				return "MercenaryTable";
			}
		}

		/// <summary>
		/// The cache is dropped before the base clear runs; cached RowData objects keep row handles
		/// taken from the earlier tableDataPtr, and clearing them makes the next indexed read size
		/// a new array from the current Size.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Looks a row up by its key. An empty table returns null without asking the native proxy.
		/// </summary>
		public RowData GetById (int key)
		{
			if (this.Size == 0u)
			{
				return null;
			}

			// The proxy returns a row position; a negative value is treated as not found and gives
			// null, while any other value goes through the int indexer and its bounds check.
			int rowIdx = TableDataProxy.GetRowIDByINT (this.tableDataPtr, key);

			if(rowIdx >= 0) {
				return this [rowIdx];
			} else {
				return null;
			}
		}
	}
}
