/*
 * Exposes the skill table's rows as RowData objects whose columns are typed and cached on first
 * read. Callers reach a row either by position through the two indexers or by its integer key
 * through GetById. A RowData takes its native row handle in its constructor, and each property
 * reads one fixed column on first access and keeps the result. Columns come in several shapes:
 * ints, bools and a float; strings stored in the row; strings looked up in StringPoolManager by a
 * stored index; and int vectors or sequences converted by Ptr2Value. OnClear discards every cached
 * row so that later lookups reread the table.
 */
using ROGameLibs;
using MoonCommonLib;
using System.Text;

namespace ZalnoRel
{
	public class SkillTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			TableDataRowValue RowDataPtr { get; set; }

			/// <summary>
			/// Each instance holds one row. The column numbers used below are positional, so
			/// inserting or reordering a column in the table shifts every later index.
			/// </summary>
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			/// <summary>
			/// Value-type columns use a nullable backing field, so a stored 0 or false is still
			/// cached. HasValue, not the value itself, marks a column as loaded.
			/// </summary>
			private int? IdPointer;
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

			private string NamePointer;
			public string Name
			{
				get
				{
					// Name is not stored as text: column 1 holds an unsigned index into
					// StringPoolManager, and the resolved string is cached. Because null is the
					// "not loaded" marker, a lookup that yields null is repeated on every read.
					if (NamePointer == null)
					{
						var index = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = StringPoolManager.singleton.GetString(index);
					}
					return NamePointer;
				}
			}

			private string AtlasPointer;
			public string Atlas
			{
				get
				{
					if (AtlasPointer == null)
					{
						// Atlas, Icon, IconEx, ChangeColor, SkillDataPath, EnergyTips and
						// AITreeName all read their text straight from the row with
						// GetValueString. None of them goes through the string pool.
						AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					}
					return AtlasPointer;
				}
			}

			private string IconPointer;
			public string Icon
			{
				get
				{
					if (IconPointer == null)
					{
						IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					}
					return IconPointer;
				}
			}

			private string IconExPointer;
			public string IconEx
			{
				get
				{
					if (IconExPointer == null)
					{
						IconExPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					}
					return IconExPointer;
				}
			}

			private int? TargetTypePointer;
			public int TargetType
			{
				get
				{
					if (!TargetTypePointer.HasValue)
					{
						TargetTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
					return TargetTypePointer.Value;
				}
			}

			private int? SkillHatedTypePointer;
			public int SkillHatedType
			{
				get
				{
					if (!SkillHatedTypePointer.HasValue)
					{
						SkillHatedTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return SkillHatedTypePointer.Value;
				}
			}

			private int? SkillTypePointer;
			public int SkillType
			{
				get
				{
					if (!SkillTypePointer.HasValue)
					{
						SkillTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
					return SkillTypePointer.Value;
				}
			}

			private int? SkillDamTypePointer;
			public int SkillDamType
			{
				get
				{
					if (!SkillDamTypePointer.HasValue)
					{
						SkillDamTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					}
					return SkillDamTypePointer.Value;
				}
			}

			private int? AnimationTypePointer;
			public int AnimationType
			{
				get
				{
					if (!AnimationTypePointer.HasValue)
					{
						AnimationTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					}
					return AnimationTypePointer.Value;
				}
			}

			private int? SingingAnimationPointer;
			public int SingingAnimation
			{
				get
				{
					if (!SingingAnimationPointer.HasValue)
					{
						SingingAnimationPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					}
					return SingingAnimationPointer.Value;
				}
			}

			private MSeqList<int> PreSkillRequiredPointer;
			public MSeqList<int> PreSkillRequired
			{
				get
				{
					if (PreSkillRequiredPointer == null)
					{
						// The native sequence vector is wrapped in IntSequenceVector and converted
						// by Ptr2Value into an MSeqList. That list is built once and the same
						// reference is returned to every caller; SpePreSkillRequired at column 28
						// works the same way.
						PreSkillRequiredPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11)));
					}
					return PreSkillRequiredPointer;
				}
			}

			private int? IsAffectedASPDPointer;
			public int IsAffectedASPD
			{
				get
				{
					if (!IsAffectedASPDPointer.HasValue)
					{
						IsAffectedASPDPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					}
					return IsAffectedASPDPointer.Value;
				}
			}

			private int? SkillAttrPointer;
			public int SkillAttr
			{
				get
				{
					if (!SkillAttrPointer.HasValue)
					{
						SkillAttrPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
					}
					return SkillAttrPointer.Value;
				}
			}

			private bool? NeedEffectRangePointer;
			public bool NeedEffectRange
			{
				get
				{
					if (!NeedEffectRangePointer.HasValue)
					{
						// Bool columns such as this one at index 14 are read with GetValueBool.
						// They are cached in a bool?, so a false value is not mistaken for "not
						// yet read".
						NeedEffectRangePointer = RowDataProxy.GetValueBool(RowDataPtr, 14);
					}
					return NeedEffectRangePointer.Value;
				}
			}

			private bool? IsEffectExStandalonePointer;
			public bool IsEffectExStandalone
			{
				get
				{
					if (!IsEffectExStandalonePointer.HasValue)
					{
						IsEffectExStandalonePointer = RowDataProxy.GetValueBool(RowDataPtr, 15);
					}
					return IsEffectExStandalonePointer.Value;
				}
			}

			private bool? IsPassivePointer;
			public bool IsPassive
			{
				get
				{
					if (!IsPassivePointer.HasValue)
					{
						IsPassivePointer = RowDataProxy.GetValueBool(RowDataPtr, 16);
					}
					return IsPassivePointer.Value;
				}
			}

			private bool? IsKnockBackPointer;
			public bool IsKnockBack
			{
				get
				{
					if (!IsKnockBackPointer.HasValue)
					{
						IsKnockBackPointer = RowDataProxy.GetValueBool(RowDataPtr, 17);
					}
					return IsKnockBackPointer.Value;
				}
			}

			private int? SkillTargetRangeTypePointer;
			public int SkillTargetRangeType
			{
				get
				{
					if (!SkillTargetRangeTypePointer.HasValue)
					{
						SkillTargetRangeTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 18);
					}
					return SkillTargetRangeTypePointer.Value;
				}
			}

			private int? SkillRangeTypePointer;
			public int SkillRangeType
			{
				get
				{
					if (!SkillRangeTypePointer.HasValue)
					{
						SkillRangeTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 19);
					}
					return SkillRangeTypePointer.Value;
				}
			}

			private bool? IsRangeAttrImpactPointer;
			public bool IsRangeAttrImpact
			{
				get
				{
					if (!IsRangeAttrImpactPointer.HasValue)
					{
						IsRangeAttrImpactPointer = RowDataProxy.GetValueBool(RowDataPtr, 20);
					}
					return IsRangeAttrImpactPointer.Value;
				}
			}

			private int? LengthPointer;
			public int Length
			{
				get
				{
					if (!LengthPointer.HasValue)
					{
						LengthPointer = RowDataProxy.GetValueInt(RowDataPtr, 21);
					}
					return LengthPointer.Value;
				}
			}

			private bool? IsAoePointer;
			public bool IsAoe
			{
				get
				{
					if (!IsAoePointer.HasValue)
					{
						IsAoePointer = RowDataProxy.GetValueBool(RowDataPtr, 22);
					}
					return IsAoePointer.Value;
				}
			}

			private int[] WeaponTypeLimitPointer;
			public int[] WeaponTypeLimit
			{
				get
				{
					if (WeaponTypeLimitPointer == null)
					{
						// The int vector at column 23 is turned into a managed array on first
						// read. The same array instance is returned afterwards, so a caller that
						// writes into it changes what every later reader sees.
						WeaponTypeLimitPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 23)));
					}
					return WeaponTypeLimitPointer;
				}
			}

			private int[] EffectIDsPointer;
			public int[] EffectIDs
			{
				get
				{
					if (EffectIDsPointer == null)
					{
						EffectIDsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 24)));
					}
					return EffectIDsPointer;
				}
			}

			private bool? IsDisableCDPointer;
			public bool IsDisableCD
			{
				get
				{
					if (!IsDisableCDPointer.HasValue)
					{
						IsDisableCDPointer = RowDataProxy.GetValueBool(RowDataPtr, 25);
					}
					return IsDisableCDPointer.Value;
				}
			}

			private int[] EffectExIDsPointer;
			public int[] EffectExIDs
			{
				get
				{
					if (EffectExIDsPointer == null)
					{
						EffectExIDsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 26)));
					}
					return EffectExIDsPointer;
				}
			}

			private MSeq<int> SkillPanelPosPointer;
			public MSeq<int> SkillPanelPos
			{
				get
				{
					if (SkillPanelPosPointer == null)
					{
						// Column 27 is read as an int sequence and converted to MSeq rather than
						// to an array or an MSeqList. IsUseArrow at column 45 uses the same
						// conversion.
						SkillPanelPosPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 27)));
					}
					return SkillPanelPosPointer;
				}
			}

			private MSeqList<int> SpePreSkillRequiredPointer;
			public MSeqList<int> SpePreSkillRequired
			{
				get
				{
					if (SpePreSkillRequiredPointer == null)
					{
						SpePreSkillRequiredPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 28)));
					}
					return SpePreSkillRequiredPointer;
				}
			}

			private int? SkillTypeIconPointer;
			public int SkillTypeIcon
			{
				get
				{
					if (!SkillTypeIconPointer.HasValue)
					{
						SkillTypeIconPointer = RowDataProxy.GetValueInt(RowDataPtr, 29);
					}
					return SkillTypeIconPointer.Value;
				}
			}

			private bool? LinkAutoAtackPointer;
			public bool LinkAutoAtack
			{
				get
				{
					if (!LinkAutoAtackPointer.HasValue)
					{
						LinkAutoAtackPointer = RowDataProxy.GetValueBool(RowDataPtr, 30);
					}
					return LinkAutoAtackPointer.Value;
				}
			}

			private bool? IsChangeColorPointer;
			public bool IsChangeColor
			{
				get
				{
					if (!IsChangeColorPointer.HasValue)
					{
						IsChangeColorPointer = RowDataProxy.GetValueBool(RowDataPtr, 31);
					}
					return IsChangeColorPointer.Value;
				}
			}

			private string ChangeColorPointer;
			public string ChangeColor
			{
				get
				{
					if (ChangeColorPointer == null)
					{
						ChangeColorPointer = RowDataProxy.GetValueString(RowDataPtr, 32);
					}
					return ChangeColorPointer;
				}
			}

			private int[] InteruptSkillPointer;
			public int[] InteruptSkill
			{
				get
				{
					if (InteruptSkillPointer == null)
					{
						InteruptSkillPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 33)));
					}
					return InteruptSkillPointer;
				}
			}

			private int? PushInteruptPointer;
			public int PushInterupt
			{
				get
				{
					if (!PushInteruptPointer.HasValue)
					{
						PushInteruptPointer = RowDataProxy.GetValueInt(RowDataPtr, 34);
					}
					return PushInteruptPointer.Value;
				}
			}

			private string SkillDescPointer;
			public string SkillDesc
			{
				get
				{
					if (SkillDescPointer == null)
					{
						// SkillDesc, SimpleSkillDesc and SkillDescAdd follow the same
						// pooled-string pattern as Name, at columns 35, 38 and 48.
						var index = RowDataProxy.GetValueUInt(RowDataPtr, 35);
						SkillDescPointer = StringPoolManager.singleton.GetString(index);
					}
					return SkillDescPointer;
				}
			}

			private string SkillDataPathPointer;
			public string SkillDataPath
			{
				get
				{
					if (SkillDataPathPointer == null)
					{
						SkillDataPathPointer = RowDataProxy.GetValueString(RowDataPtr, 36);
					}
					return SkillDataPathPointer;
				}
			}

			private bool? IsAffectedASPDExtraPointer;
			public bool IsAffectedASPDExtra
			{
				get
				{
					if (!IsAffectedASPDExtraPointer.HasValue)
					{
						IsAffectedASPDExtraPointer = RowDataProxy.GetValueBool(RowDataPtr, 37);
					}
					return IsAffectedASPDExtraPointer.Value;
				}
			}

			private string SimpleSkillDescPointer;
			public string SimpleSkillDesc
			{
				get
				{
					if (SimpleSkillDescPointer == null)
					{
						var index = RowDataProxy.GetValueUInt(RowDataPtr, 38);
						SimpleSkillDescPointer = StringPoolManager.singleton.GetString(index);
					}
					return SimpleSkillDescPointer;
				}
			}

			private int[] SecondWeaponTypeLimitPointer;
			public int[] SecondWeaponTypeLimit
			{
				get
				{
					if (SecondWeaponTypeLimitPointer == null)
					{
						SecondWeaponTypeLimitPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 39)));
					}
					return SecondWeaponTypeLimitPointer;
				}
			}

			private bool? IsRangeWeaponAttrImpactPointer;
			public bool IsRangeWeaponAttrImpact
			{
				get
				{
					if (!IsRangeWeaponAttrImpactPointer.HasValue)
					{
						IsRangeWeaponAttrImpactPointer = RowDataProxy.GetValueBool(RowDataPtr, 40);
					}
					return IsRangeWeaponAttrImpactPointer.Value;
				}
			}

			private int[] LimitScenePointer;
			public int[] LimitScene
			{
				get
				{
					if (LimitScenePointer == null)
					{
						LimitScenePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 41)));
					}
					return LimitScenePointer;
				}
			}

			private int[] LimitSceneTypePointer;
			public int[] LimitSceneType
			{
				get
				{
					if (LimitSceneTypePointer == null)
					{
						LimitSceneTypePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 42)));
					}
					return LimitSceneTypePointer;
				}
			}

			private int? AutoBattlePRIPointer;
			public int AutoBattlePRI
			{
				get
				{
					if (!AutoBattlePRIPointer.HasValue)
					{
						AutoBattlePRIPointer = RowDataProxy.GetValueInt(RowDataPtr, 43);
					}
					return AutoBattlePRIPointer.Value;
				}
			}

			private int[] SkillElementEnergyPointer;
			public int[] SkillElementEnergy
			{
				get
				{
					if (SkillElementEnergyPointer == null)
					{
						SkillElementEnergyPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 44)));
					}
					return SkillElementEnergyPointer;
				}
			}

			MSeq<int> IsUseArrowPointer;
			public MSeq<int> IsUseArrow
			{
				get
				{
					if (IsUseArrowPointer == null)
					{
						IsUseArrowPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 45)));
					}
					return IsUseArrowPointer;
				}
			}

			float? ASPDPercentPointer;
			public float ASPDPercent
			{
				get
				{
					if (!ASPDPercentPointer.HasValue)
					{
						// ASPDPercent is the only float column. Like the other scalars, it is read
						// from column 46 once and then served from the cache.
						ASPDPercentPointer = RowDataProxy.GetValueFloat(RowDataPtr, 46);
					}
					return ASPDPercentPointer.Value;
				}
			}

			private string EnergyTipsPointer;
			public string EnergyTips
			{
				get
				{
					if (EnergyTipsPointer == null)
					{
						EnergyTipsPointer = RowDataProxy.GetValueString(RowDataPtr, 47);
					}
					return EnergyTipsPointer;
				}
			}

			private string SkillDescAddPointer;
			public string SkillDescAdd
			{
				get
				{
					if (SkillDescAddPointer == null)
					{
						var index = RowDataProxy.GetValueUInt(RowDataPtr, 48);
						SkillDescAddPointer = StringPoolManager.singleton.GetString(index);
					}
					return SkillDescAddPointer;
				}
			}

			private string AITreeNamePointer;
			public string AITreeName
			{
				get
				{
					if (AITreeNamePointer == null)
					{
						AITreeNamePointer = RowDataProxy.GetValueString(RowDataPtr, 49);
					}
					return AITreeNamePointer;
				}
			}

			private int? SkillUuidPointer;
			public int SkillUuid
			{
				get
				{
					if (!SkillUuidPointer.HasValue)
					{
						// Column 50 is the highest index this class reads, so the row must have at
						// least 51 columns for every property to resolve.
						SkillUuidPointer = RowDataProxy.GetValueInt(RowDataPtr, 50);
					}
					return SkillUuidPointer.Value;
				}
			}
		}

		/// <summary>
		/// One slot per table row, each null until that row is first requested through the uint
		/// indexer.
		/// </summary>
		private RowData[] _rows;
		/// <summary>
		/// The shared instance is created when the class is first initialised, and the row cache
		/// below belongs to it.
		/// </summary>
		private static readonly SkillTableEditor _singleton = new SkillTableEditor();

		public static SkillTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		/// <summary>
		/// Creates the cache only once. Later calls return early, so rows already built survive
		/// until OnClear sets _rows back to null.
		/// </summary>
		void InitRows()
		{
			if(_rows != null)
			{
				return;
			}
			var _size = Size;
			_rows = new RowData[(int)_size];
		}

		public RowData this[int idx]
		{
			get
			{
				// A negative index is logged with the table name and yields null. It is not cast
				// to uint, where -1 would become 4294967295.
				if (idx < 0) {
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				// The check against Size comes before any use of _rows, so an index at or past the
				// end never touches the array. It is logged and returns null instead.
				if (idx < Size)
				{
					if(_rows == null)
					{
						InitRows();
					}

					// The RowData for this index is made on first request and stored, so later
					// reads reuse its cached column values.
					if (_rows[idx] == null)
					{
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);	
				return null;
			}
		}

		public override string FileName
		{
			get
			{
				return "SkillTable";
			}
		}
		
		public override void OnClear()
		{
			// Clearing the array before the base clear means the next lookup sizes a new cache
			// from Size. Stale RowData objects and their row handles are not reused.
			_rows = null;
			base.OnClear();
		}
		/// <summary>
		/// Looks a row up by its Id key rather than by position. An empty table returns null at
		/// once without asking the native side. Otherwise GetRowIDByINT gives a row number, and any
		/// negative result is treated as no match. A found row goes through the indexer, so it is
		/// bounds-checked and cached like a positional lookup; if key 1001 maps to row 5, the
		/// RowData in _rows[5] is returned.
		/// </summary>
		public RowData GetById(int key)
		{
			if(Size == 0)
				return null;
			
			var row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(row >= 0)
				return this[row];
			
			return null ;
		}

	}
}
