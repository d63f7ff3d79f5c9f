/*
 * Exposes the rows of the CraftingSkillTable data as RowData objects that are built on first
 * request, cached, and reached through one shared singleton. Callers either index a row by
 * position or pass a key to GetBySkillLv. GetBySkillLv asks TableDataProxy for a row position and
 * then goes through the same bounds-checked indexer. Each RowData holds one native row handle and
 * reads a column only the first time its property is accessed, keeping the converted value for
 * later reads. OnClear drops the cached rows, so the next access rebuilds them against whatever
 * table data is loaded at that time.
 */
using ZalnoRel;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class CraftingSkillTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Row cache with one slot per table row. It is null until the first indexer call and again
		/// after OnClear, and each slot stays null until that row is first read.
		/// </summary>
		private RowData[] _rows;
		/// <summary>
		/// Created once when the class is first used, so every caller shares the same row cache
		/// through singleton.
		/// </summary>
		private static readonly CraftingSkillTableEditor _singleton = new CraftingSkillTableEditor();
		public static CraftingSkillTableEditor singleton { get { return _singleton; } }
		
		/// <summary>
		/// Allocates the row cache sized to the current Size, and the early return keeps rows
		/// already built when it is called again. The array length stays as first set until OnClear
		/// discards the array.
		/// </summary>
		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			
			uint size = Size;
			_rows = new RowData[size];
		}

		/// <summary>
		/// Signed entry point used by GetBySkillLv. A negative index such as -1 is logged with the
		/// table name and yields null. Any other value is cast to uint and handled by the unsigned
		/// indexer.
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
		/// Returns the cached wrapper for row idx and builds it on first request. With Size 3,
		/// index 3 is logged and returns null. Index 2 creates a RowData for row 2 on the first
		/// call and returns that same object on later calls.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				// The bounds check runs before the cache is allocated, so a request that is out of
				// range, or any request on an empty table, never allocates the array.
				if (idx >= Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				
				if (_rows == null)
				{
					InitRows();
				}
				
				// Each row wrapper is built at most once per cache lifetime, so the column values
				// cached inside it are shared by all callers of this row.
				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, tableDataPtr);
				}

				return _rows[idx];
			}
		}

		public override string FileName { get { return "CraftingSkillTable"; } }

		/// <summary>
		/// Discards every row wrapper and its cached column values before the base class clears. A
		/// RowData a caller still holds keeps the values it already read.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Wraps one native row handle and converts columns on demand. Columns are addressed by
		/// fixed position: 0 is the single int SkillLv, 1 to 6 and 23 to 24 are int lists, and 7 to
		/// 22 are int sequence lists.
		/// </summary>
		public class RowData
		{
			private TableDataRowValue RowDataPtr { get; set; }

			/// <summary>
			/// Takes the row handle once at construction, and every property later reads from this
			/// handle, so the object is tied to the table data it was built from.
			/// </summary>
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			#region RowData Property
			/// <summary>
			/// Nullable so that null means not yet read, while a stored value of 0 is cached like
			/// any other.
			/// </summary>
			private int? SkillLvPointer;
			public int SkillLv
			{
				get
				{
					if (SkillLvPointer == null)
					{
						SkillLvPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
					}
					
					return SkillLvPointer.Value;
				}
			}

			/// <summary>
			/// Array properties cache the converted array itself and return the same instance each
			/// time, so changing its elements changes what every later reader of this row sees.
			/// </summary>
			private int[] FoodRecipeIdPointer;
			public int[] FoodRecipeId
			{
				get
				{
					if (FoodRecipeIdPointer == null)
					{
						FoodRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)1)));
					}
					
					return FoodRecipeIdPointer;
				}
			}

			private int[] MedicineRecipeIdPointer;
			public int[] MedicineRecipeId
			{
				get
				{
					if (MedicineRecipeIdPointer == null)
					{
						MedicineRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)2)));
					}
					
					return MedicineRecipeIdPointer;
				}
			}

			private int[] DessertRecipeIdPointer;
			public int[] DessertRecipeId
			{
				get
				{
					if (DessertRecipeIdPointer == null)
					{
						DessertRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)3)));
					}
					
					return DessertRecipeIdPointer;
				}
			}

			private int[] SmeltWepRecipeIdPointer;
			public int[] SmeltWepRecipeId
			{
				get
				{
					if (SmeltWepRecipeIdPointer == null)
					{
						SmeltWepRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)4)));
					}
					
					return SmeltWepRecipeIdPointer;
				}
			}

			private int[] SmeltArmorRecipeIdPointer;
			public int[] SmeltArmorRecipeId
			{
				get
				{
					if (SmeltArmorRecipeIdPointer == null)
					{
						SmeltArmorRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)5)));
					}
					
					return SmeltArmorRecipeIdPointer;
				}
			}

			private int[] SmeltAccsRecipeIdPointer;
			public int[] SmeltAccsRecipeId
			{
				get
				{
					if (SmeltAccsRecipeIdPointer == null)
					{
						SmeltAccsRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)6)));
					}
					
					return SmeltAccsRecipeIdPointer;
				}
			}

			/// <summary>
			/// Sequence columns are converted by Ptr2Value.SequenceVectorToMSeqList into an
			/// MSeqList&lt;int&gt; and cached like the arrays, starting at column 7 and taking one
			/// column per property through 22.
			/// </summary>
			private MSeqList<int> FoodLvUpCondPointer;
			public MSeqList<int> FoodLvUpCond
			{
				get
				{
					if (FoodLvUpCondPointer == null)
					{
						FoodLvUpCondPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)7)));
					}
					
					return FoodLvUpCondPointer;
				}
			}

			private MSeqList<int> MedicineLvUpCondPointer;
			public MSeqList<int> MedicineLvUpCond
			{
				get
				{
					if (MedicineLvUpCondPointer == null)
					{
						MedicineLvUpCondPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)8)));
					}
					
					return MedicineLvUpCondPointer;
				}
			}

			private MSeqList<int> DessertLvUpCondPointer;
			public MSeqList<int> DessertLvUpCond
			{
				get
				{
					if (DessertLvUpCondPointer == null)
					{
						DessertLvUpCondPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)9)));
					}
					
					return DessertLvUpCondPointer;
				}
			}

			private MSeqList<int> SmeltWepLvUpCondPointer;
			public MSeqList<int> SmeltWepLvUpCond
			{
				get
				{
					if (SmeltWepLvUpCondPointer == null)
					{
						SmeltWepLvUpCondPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)10)));
					}
					
					return SmeltWepLvUpCondPointer;
				}
			}

			private MSeqList<int> SmeltArmorLvUpCondPointer;
			public MSeqList<int> SmeltArmorLvUpCond
			{
				get
				{
					if (SmeltArmorLvUpCondPointer == null)
					{
						SmeltArmorLvUpCondPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)11)));
					}
					
					return SmeltArmorLvUpCondPointer;
				}
			}

			private MSeqList<int> SmeltAccsLvUpCondPointer;
			public MSeqList<int> SmeltAccsLvUpCond
			{
				get
				{
					if (SmeltAccsLvUpCondPointer == null)
					{
						SmeltAccsLvUpCondPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)12)));
					}
					
					return SmeltAccsLvUpCondPointer;
				}
			}

			/// <summary>
			/// The two fusion level-up columns, 13 and 14, sit between the SmeltAccs level-up
			/// column and the rate columns.
			/// </summary>
			private MSeqList<int> FoodFusionLvUpCondPointer;
			public MSeqList<int> FoodFusionLvUpCond
			{
				get
				{
					if (FoodFusionLvUpCondPointer == null)
					{
						FoodFusionLvUpCondPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)13)));
					}
					
					return FoodFusionLvUpCondPointer;
				}
			}

			private MSeqList<int> MedicineFusionLvUpCondPointer;
			public MSeqList<int> MedicineFusionLvUpCond
			{
				get
				{
					if (MedicineFusionLvUpCondPointer == null)
					{
						MedicineFusionLvUpCondPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)14)));
					}
					
					return MedicineFusionLvUpCondPointer;
				}
			}

			/// <summary>
			/// Rate columns run from 15 to 22 in the same order as the level-up conditions: Food,
			/// Medicine, Dessert, SmeltWep, SmeltArmor, SmeltAccs, FoodFusion, MedicineFusion.
			/// </summary>
			private MSeqList<int> FoodRatesPointer;
			public MSeqList<int> FoodRates
			{
				get
				{
					if (FoodRatesPointer == null)
					{
						FoodRatesPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)15)));
					}
					
					return FoodRatesPointer;
				}
			}

			private MSeqList<int> MedicineRatesPointer;
			public MSeqList<int> MedicineRates
			{
				get
				{
					if (MedicineRatesPointer == null)
					{
						MedicineRatesPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)16)));
					}
					
					return MedicineRatesPointer;
				}
			}

			private MSeqList<int> DessertRatesPointer;
			public MSeqList<int> DessertRates
			{
				get
				{
					if (DessertRatesPointer == null)
					{
						DessertRatesPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)17)));
					}
					
					return DessertRatesPointer;
				}
			}

			private MSeqList<int> SmeltWepRatesPointer;
			public MSeqList<int> SmeltWepRates
			{
				get
				{
					if (SmeltWepRatesPointer == null)
					{
						SmeltWepRatesPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)18)));
					}
					
					return SmeltWepRatesPointer;
				}
			}

			private MSeqList<int> SmeltArmorRatesPointer;
			public MSeqList<int> SmeltArmorRates
			{
				get
				{
					if (SmeltArmorRatesPointer == null)
					{
						SmeltArmorRatesPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)19)));
					}
					
					return SmeltArmorRatesPointer;
				}
			}

			private MSeqList<int> SmeltAccsRatesPointer;
			public MSeqList<int> SmeltAccsRates
			{
				get
				{
					if (SmeltAccsRatesPointer == null)
					{
						SmeltAccsRatesPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)20)));
					}
					
					return SmeltAccsRatesPointer;
				}
			}

			private MSeqList<int> FoodFusionRatesPointer;
			public MSeqList<int> FoodFusionRates
			{
				get
				{
					if (FoodFusionRatesPointer == null)
					{
						FoodFusionRatesPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)21)));
					}
					
					return FoodFusionRatesPointer;
				}
			}

			private MSeqList<int> MedicineFusionRatesPointer;
			public MSeqList<int> MedicineFusionRates
			{
				get
				{
					if (MedicineFusionRatesPointer == null)
					{
						MedicineFusionRatesPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)22)));
					}
					
					return MedicineFusionRatesPointer;
				}
			}

			/// <summary>
			/// The fusion recipe lists come last, at columns 23 and 24, after all sequence columns,
			/// while the other recipe lists occupy columns 1 to 6.
			/// </summary>
			private int[] FoodFusionRecipeIdPointer;
			public int[] FoodFusionRecipeId
			{
				get
				{
					if (FoodFusionRecipeIdPointer == null)
					{
						FoodFusionRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)23)));
					}
					
					return FoodFusionRecipeIdPointer;
				}
			}

			private int[] MedicineFusionRecipeIdPointer;
			public int[] MedicineFusionRecipeId
			{
				get
				{
					if (MedicineFusionRecipeIdPointer == null)
					{
						MedicineFusionRecipeIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)24)));
					}
					
					return MedicineFusionRecipeIdPointer;
				}
			}
			#endregion
		}

		#region Find
		/// <summary>
		/// Returns the row for key, or null when the table is empty or the lookup gives a negative
		/// position. The empty check avoids calling TableDataProxy at all. A position that is found
		/// still passes through the int indexer, so a position at or beyond Size is logged there
		/// and yields null.
		/// </summary>
		public RowData GetBySkillLv(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (index >= 0)
				return this[index];
			return null;
		}
		#endregion

	}
}
