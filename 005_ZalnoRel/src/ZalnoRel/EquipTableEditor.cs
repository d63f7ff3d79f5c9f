/*
 * Gives read-only, lazily filled access to the rows of a table held in native memory, with each
 * row wrapped in a RowData whose properties each read one column. Rows are reached through the two
 * indexers, or by key through GetById, which asks TableDataProxy for the row position and then
 * goes through the int indexer. The editor keeps one RowData per row index in _rows, sized from
 * Size on first use. Repeated lookups therefore return the same object, and each column is read
 * from the native row at most once per object. OnClear drops that cache before the base clear, so
 * the next lookup rebuilds it against whatever table is loaded then.
 */
using ROGameLibs;
using MoonCommonLib;
namespace ZalnoRel
{
	public  class EquipTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Wraps one native row. Each property reads its column once and keeps it in a backing
		/// field: a nullable for numbers, and a null check for references.
		/// </summary>
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			/// <summary>
			/// The row handle is resolved once, here, and every later column read goes through it.
			/// A RowData therefore stays bound to the table that was loaded when it was made.
			/// </summary>
			public RowData(uint rowNum,TableData tableDataPtr)
			{
				this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
			}
			
			/// <summary>
			/// Numeric columns are tested with HasValue rather than against a default, so a stored
			/// 0 is cached like any other value and not read again.
			/// </summary>
			private uint? IdPointer = null;
			public uint Id
			{
				get
				{
					if (!IdPointer.HasValue)
					{
						IdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
					}
		   			return IdPointer.Value;
				}
			}



			private int? SecondIdPointer = null;
			public int SecondId
			{
				get
				{
					if (!SecondIdPointer.HasValue)
					{
						SecondIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
		   			return SecondIdPointer.Value;
				}
			}



			private string NamePointer = null;
			public string Name
			{
				get
				{
					// For reference columns, null means not yet read. If a read itself yields
					// null, the next access reads the column again.
					if (NamePointer == null){
						// Column 2 holds a uint handle rather than text, and the string comes from
						// StringPoolManager. Model and ModelMaps, by contrast, read column text
						// directly with GetValueString.
						uint namePtrPtr = RowDataProxy.GetValueUInt(RowDataPtr,2);
						NamePointer = StringPoolManager.singleton.GetString(namePtrPtr);
					}
					return NamePointer;
				}
			}



			private string TipsPointer = null;
			public string Tips
			{
				get
				{
					if (TipsPointer == null){
						// Tips is column 10 and is resolved through the string pool the same way
						// as Name.
						uint tipsPtrPtr = RowDataProxy.GetValueUInt(RowDataPtr,10);
						TipsPointer = StringPoolManager.singleton.GetString(tipsPtrPtr);
					}
					return TipsPointer;
				}
			}



			private string ModelPointer = null;
			public string Model
			{
				get
				{
					if (ModelPointer == null){
						ModelPointer = RowDataProxy.GetValueString(RowDataPtr,3);
					}
					return ModelPointer;
				}
			}



			private string ModelMapsPointer = null;
			public string ModelMaps
			{
				get
				{
					if (ModelMapsPointer == null){
						ModelMapsPointer = RowDataProxy.GetValueString(RowDataPtr,4);
					}
					return ModelMapsPointer;
				}
			}



			private int? EquipIdPointer = null;
			public int EquipId
			{
				get
				{
					if (!EquipIdPointer.HasValue)
					{
						EquipIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
		   			return EquipIdPointer.Value;
				}
			}



			private int? WeaponIdPointer = null;
			public int WeaponId
			{
				get
				{
					if (!WeaponIdPointer.HasValue)
					{
						WeaponIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
		   			return WeaponIdPointer.Value;
				}
			}



			private int? RefineMaxLvPointer = null;
			public int RefineMaxLv
			{
				get
				{
					if (!RefineMaxLvPointer.HasValue)
					{
						RefineMaxLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
		   			return RefineMaxLvPointer.Value;
				}
			}



			private int[][] BaseAttributesPointer = null;
			public int[][] BaseAttributes
			{
				get
				{
					if (BaseAttributesPointer == null){
						// Column 8 is a nested int vector, copied into a jagged array. The array
						// is cached and returned as is, so a caller that writes into it changes
						// what later reads of this property see.
						BaseAttributesPointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr,8)));
					}
					return BaseAttributesPointer;
				}
			}



			private int? HoleNumPointer = null;
			public int HoleNum
			{
				get
				{
					if (!HoleNumPointer.HasValue)
					{
						HoleNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					}
		   			return HoleNumPointer.Value;
				}
			}



			private int[] RecommendSchoolPointer = null;
			public int[] RecommendSchool
			{
				get
				{
					if (RecommendSchoolPointer == null){
						// Column 11 is a flat int vector copied into an array, which is cached and
						// returned directly.
						RecommendSchoolPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr,11)));
					}
					return RecommendSchoolPointer;
				}
			}



			private int? RefineBaseAttributesPointer = null;
			public int RefineBaseAttributes
			{
				get
				{
					if (!RefineBaseAttributesPointer.HasValue)
					{
						RefineBaseAttributesPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					}
		   			return RefineBaseAttributesPointer.Value;
				}
			}



			private int? EnchantingIdPointer = null;
			public int EnchantingId
			{
				get
				{
					if (!EnchantingIdPointer.HasValue)
					{
						EnchantingIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
					}
		   			return EnchantingIdPointer.Value;
				}
			}



			private MSeqList<int>  AttrLibPointer = null;
			public MSeqList<int>  AttrLib
			{
				get
				{
					if (AttrLibPointer == null){
						// Column 14 is a vector of int sequences turned into an MSeqList<int>.
						// Column 25, for EnchantingSkill, uses the same conversion.
						AttrLibPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr,14)));
					}
					return AttrLibPointer;
				}
			}



			private int? SkillLibPointer = null;
			public int SkillLib
			{
				get
				{
					if (!SkillLibPointer.HasValue)
					{
						SkillLibPointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
					}
		   			return SkillLibPointer.Value;
				}
			}



			private MSeq<int>  levelPointer = null;
			public MSeq<int>  level
			{
				get
				{
					if (levelPointer == null){
						// Column 16 is a single int sequence converted to MSeq<int>.
						levelPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr,16)));
					}
					return levelPointer;
				}
			}



			private string EntryAttributeOnePointer = null;
			public string EntryAttributeOne
			{
				get
				{
					if (EntryAttributeOnePointer == null){
						EntryAttributeOnePointer = RowDataProxy.GetValueString(RowDataPtr,17);
					}
					return EntryAttributeOnePointer;
				}
			}



			private int? EquipTextPointer = null;
			public int EquipText
			{
				get
				{
					if (!EquipTextPointer.HasValue)
					{
						// Columns jump from 17 to 22 here. AttrType (18) and EntryAttributeTwo
						// (19) are declared at the end of the class, so property order does not
						// follow column order.
						EquipTextPointer = RowDataProxy.GetValueInt(RowDataPtr, 22);
					}
		   			return EquipTextPointer.Value;
				}
			}



			private int? IsShowInHandBookPointer = null;
			public int IsShowInHandBook
			{
				get
				{
					if (!IsShowInHandBookPointer.HasValue)
					{
						IsShowInHandBookPointer = RowDataProxy.GetValueInt(RowDataPtr, 23);
					}
		   			return IsShowInHandBookPointer.Value;
				}
			}



			private int? WeaponRangeAttrPointer = null;
			public int WeaponRangeAttr
			{
				get
				{
					if (!WeaponRangeAttrPointer.HasValue)
					{
						WeaponRangeAttrPointer = RowDataProxy.GetValueInt(RowDataPtr, 24);
					}
		   			return WeaponRangeAttrPointer.Value;
				}
			}



			private MSeqList<int>  EnchantingSkillPointer = null;
			public MSeqList<int>  EnchantingSkill
			{
				get
				{
					if (EnchantingSkillPointer == null){
						EnchantingSkillPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr,25)));
					}
					return EnchantingSkillPointer;
				}
			}



			private uint? RefinePointer = null;
			public uint Refine
			{
				get
				{
					if (!RefinePointer.HasValue)
					{
						RefinePointer = RowDataProxy.GetValueUInt(RowDataPtr, 26);
					}
		   			return RefinePointer.Value;
				}
			}



			private uint? IsBindPointer = null;
			public uint IsBind
			{
				get
				{
					if (!IsBindPointer.HasValue)
					{
						IsBindPointer = RowDataProxy.GetValueUInt(RowDataPtr, 27);
					}
		   			return IsBindPointer.Value;
				}
			}



			private uint? RefineInitPointer = null;
			public uint RefineInit
			{
				get
				{
					if (!RefineInitPointer.HasValue)
					{
						RefineInitPointer = RowDataProxy.GetValueUInt(RowDataPtr, 28);
					}
		   			return RefineInitPointer.Value;
				}
			}



			private int? HoleIdPointer = null;
			public int HoleId
			{
				get
				{
					if (!HoleIdPointer.HasValue)
					{
						HoleIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 29);
					}
		   			return HoleIdPointer.Value;
				}
			}



			private int? EquipSecondIdPointer = null;
			public int EquipSecondId
			{
				get
				{
					if (!EquipSecondIdPointer.HasValue)
					{
						EquipSecondIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 30);
					}
		   			return EquipSecondIdPointer.Value;
				}
			}



			private int? TypeIdPointer = null;
			public int TypeId
			{
				get
				{
					if (!TypeIdPointer.HasValue)
					{
						TypeIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 31);
					}
		   			return TypeIdPointer.Value;
				}
			}



			private int? AttrTypePointer = null;
			public int AttrType
			{
				get
				{
					if (!AttrTypePointer.HasValue)
					{
						AttrTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 18);
					}
		   			return AttrTypePointer.Value;
				}
			}



			private string EntryAttributeTwoPointer = null;
			public string EntryAttributeTwo
			{
				get
				{
					if (EntryAttributeTwoPointer == null){
						EntryAttributeTwoPointer = RowDataProxy.GetValueString(RowDataPtr,19);
					}
					return EntryAttributeTwoPointer;
				}
			}



		}
		/// <summary>
		/// Per-index cache of RowData. It stays null until the first indexer call that passes the
		/// bounds check, and OnClear resets it.
		/// </summary>
		RowData[] _rows;
		/// <summary>
		/// Created once when the type initializes, so every caller shares this instance and its row
		/// cache.
		/// </summary>
		private static readonly EquipTableEditor _singleton = new EquipTableEditor();
		public static EquipTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}

		private void InitRows()
		{
			// Returns early when a cache exists, so rows already built are not discarded.
			if(_rows != null)
			{
				return;
			}
			// The length is fixed from Size at this moment. A later change to Size is picked up
			// only after OnClear has set _rows back to null.
			uint listSize = this.Size;
			_rows = new RowData[listSize];	
		}

		public RowData this[int idx]
		{
			get
			{
				// Negative indexes are rejected before the cast. Casting to uint would turn -1
				// into 4294967295, and the log would report that value instead of the index the
				// caller passed.
				if(idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
					return null;
				}
				return this[(uint)idx];
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				// Bounds check against the current Size. With Size 10, index 9 is the last valid
				// row, and index 10 is logged and yields null.
				if(idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,Size);
					return null;
				}
				// The bounds check runs first, so an out-of-range index never allocates the cache.
				if(_rows == null) { InitRows(); }
				// Each slot is built on first request and then reused, so two lookups of the same
				// index return the same RowData.
				if(_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx,tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName { get { return "EquipTable";} }

		public override void OnClear()
		{
			// The cache is dropped before the base clear. RowData objects already handed out still
			// hold their old row handle and cached values.
			_rows = null;
			base.OnClear();
		}

		public RowData GetById(uint key)
		{
			// An empty table returns null without calling the native lookup.
			if (Size == 0)
			{
				return null;
			}

			// The native lookup maps the unsigned key to a row position, and the code treats a
			// negative result as not found.
			int rowd = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);

			if (rowd >= 0)
			{
				// The position goes through the int indexer, so it still gets the negative and
				// Size checks.
				return this[rowd];
			}
			else
			{
				return null;
			}
		}

	}
}
