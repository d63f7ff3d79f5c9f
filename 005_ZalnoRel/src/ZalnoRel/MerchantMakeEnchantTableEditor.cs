/*
 * Offers cached, typed access to the rows of the table whose FileName is
 * "MerchantMakeEnchantTable" through a single shared instance. Positions from a caller or from
 * GetByID's key lookup go through the bounds-checked indexer, which allocates a cache sized by
 * Size on first use and constructs each RowData once. Each RowData reads columns 0 to 11 from its
 * native row handle the first time a property is used, converting int, double and sequence columns
 * into managed arrays or MSeq types. OnClear empties the cache so rows are rebuilt against later
 * table data.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
	public class MerchantMakeEnchantTableEditor : IMCppEditorTable
	{
		static readonly MerchantMakeEnchantTableEditor _singleton = new MerchantMakeEnchantTableEditor();
		public static MerchantMakeEnchantTableEditor singleton
		{
			get {return _singleton;}
		}

		/// <summary>
		/// Null until the first indexed read; one slot per row position, each filled only when that
		/// row is requested.
		/// </summary>
		private RowData[] _rows = null;
		private void InitRows()
		{
			if (_rows != null)
				return;

			uint size = Size;
			_rows = new RowData[size];
		}

		/// <summary>
		/// Rejects negative positions with a logged error before the cast, since -1 as uint would
		/// become 4294967295.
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
		/// For Size 3, this[3u] logs and returns null, while this[0u] creates RowData(0,
		/// tableDataPtr) once and returns the cached object on later calls.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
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

		public class RowData
		{
			TableDataRowValue RowDataPtr
			{
				get;
				set;
			}

			public RowData(uint rowNum,TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// The Nullable field records that the column was read, so a stored 0 is not fetched
			/// again.
			/// </summary>
			System.Nullable<int> IDPointer;
			/// <summary>
			/// ID
			/// </summary>
			public int ID
			{
				get
				{
					if (!IDPointer.HasValue)
					{
						IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}
			
			/// <summary>
			/// Column 1 becomes an MSeq through SequenceToMSeq and is cached after the first read.
			/// </summary>
			MSeq<int> UnlockSkillIDPointer = null;
			/// <summary>
			///  解锁技能ID
			/// </summary>
			public MSeq<int> UnlockSkillID
			{
				get
				{
					if (UnlockSkillIDPointer == null)
					{
						UnlockSkillIDPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
					}
					return UnlockSkillIDPointer;
				}
			}
			
			/// <summary>
			/// This column and Durability, BuffGroup1, BuffGroup2 and ItemGroup2 are converted to
			/// int arrays once, and the same array is handed to every caller, so in-place changes
			/// by one caller are seen by all later readers.
			/// </summary>
			int[] ItemGroupPointer = null;
			/// <summary>
			///  道具库组ID：权重
			/// </summary>
			public int[] ItemGroup
			{
				get
				{
					if (ItemGroupPointer == null)
					{
						ItemGroupPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
					}
					return ItemGroupPointer;
				}
			}
			
			int[] DurabilityPointer = null;
			/// <summary>
			///  附魔后装备耐久度
			/// </summary>
			public int[] Durability
			{
				get
				{
					if (DurabilityPointer == null)
					{
						DurabilityPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
					}
					return DurabilityPointer;
				}
			}
			
			/// <summary>
			/// BaseCost, ChoosableType1 and ChoosableType2 share the IntSequenceVector-to-MSeqList
			/// conversion, each from its own column.
			/// </summary>
			MSeqList<int> BaseCostPointer = null;
			/// <summary>
			///  附魔消耗
			/// </summary>
			public MSeqList<int> BaseCost
			{
				get
				{
					if (BaseCostPointer == null)
					{
						BaseCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
					}
					return BaseCostPointer;
				}
			}
			
			MSeqList<int> ChoosableType1Pointer = null;
			/// <summary>
			///  属性附魔可选类型
			/// </summary>
			public MSeqList<int> ChoosableType1
			{
				get
				{
					if (ChoosableType1Pointer == null)
					{
						ChoosableType1Pointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
					}
					return ChoosableType1Pointer;
				}
			}
			
			MSeqList<int> ChoosableType2Pointer = null;
			/// <summary>
			///  技能附魔可选类型
			/// </summary>
			public MSeqList<int> ChoosableType2
			{
				get
				{
					if (ChoosableType2Pointer == null)
					{
						ChoosableType2Pointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
					}
					return ChoosableType2Pointer;
				}
			}
			
			int[] BuffGroup1Pointer = null;
			/// <summary>
			///  属性附魔库组ID：权重
			/// </summary>
			public int[] BuffGroup1
			{
				get
				{
					if (BuffGroup1Pointer == null)
					{
						BuffGroup1Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
					}
					return BuffGroup1Pointer;
				}
			}
			
			int[] BuffGroup2Pointer = null;
			/// <summary>
			///  特殊被动技能库组ID：权重
			/// </summary>
			public int[] BuffGroup2
			{
				get
				{
					if (BuffGroup2Pointer == null)
					{
						BuffGroup2Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 8)));
					}
					return BuffGroup2Pointer;
				}
			}
			
			/// <summary>
			/// Read through DoubleVector, giving a double array rather than the int arrays of the
			/// neighbouring columns.
			/// </summary>
			double[] ExpandProbability1Pointer = null;
			/// <summary>
			///  扩建获得属性附魔卡概率
			/// </summary>
			public double[] ExpandProbability1
			{
				get
				{
					if (ExpandProbability1Pointer == null)
					{
						ExpandProbability1Pointer = Ptr2Value.VectorToArray(new DoubleVector(RowDataProxy.GetValueDoubleVector(RowDataPtr, 9)));
					}
					return ExpandProbability1Pointer;
				}
			}
			
			/// <summary>
			/// A single double column, unlike ExpandProbability1; Nullable keeps a stored 0.0 from
			/// being read again.
			/// </summary>
			System.Nullable<double> ExpandProbability2Pointer;
			/// <summary>
			///  扩建获得技能附魔卡概率
			/// </summary>
			public double ExpandProbability2
			{
				get
				{
					if (!ExpandProbability2Pointer.HasValue)
					{
						ExpandProbability2Pointer = RowDataProxy.GetValueDouble(RowDataPtr, 10);
					}
					return ExpandProbability2Pointer.Value;
				}
			}
			
			int[] ItemGroup2Pointer = null;
			/// <summary>
			///  扩建概率后道具
			/// </summary>
			public int[] ItemGroup2
			{
				get
				{
					if (ItemGroup2Pointer == null)
					{
						ItemGroup2Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
					}
					return ItemGroup2Pointer;
				}
			}
			
		}

		public override string FileName
		{
			get
			{
				return "MerchantMakeEnchantTable";
			}
		}

		/// <summary>
		/// The cache is cleared before the base clear, so rows holding handles from the earlier
		/// table data are not returned afterwards.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// An empty table returns null at once; otherwise a negative row position from
		/// GetRowIDByINT means the key is absent and also gives null.
		/// </summary>
		public RowData GetByID (int key)
		{
			if (this.Size == 0u)
			{
				return null;
			}

			int rowIdx = TableDataProxy.GetRowIDByINT (this.tableDataPtr, key);

			if(rowIdx >= 0) {
				return this [rowIdx];
			} else {
				return null;
			}
		}
	}
}
