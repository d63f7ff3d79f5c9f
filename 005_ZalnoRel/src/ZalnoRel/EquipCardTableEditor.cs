/*
 * Reads a table keyed by the integer ID in column 0. Its nine columns hold the ID, a pooled name,
 * a jagged int array, an int array, a texture string, two lists of ints, a plain int and an
 * unsigned amount. A column is fetched only when its property is first read and is then held on
 * the RowData. RowData objects are themselves created on first request and held in _rows. GetByID
 * turns a key into a row position through TableDataProxy and returns null for an empty table or a
 * missing key, and OnClear drops every cached row.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class EquipCardTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			} 

			TableDataRowValue RowDataPtr { get; set; }

			int? IDPointer;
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

			string CardNamePointer;
			public string CardName 
			{ 
				get
				{
					if (CardNamePointer == null)
					{
						// Column 1 stores a pool reference; the name text comes from
						// StringPoolManager and is cached after the first lookup.
						uint cardNameREF = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						CardNamePointer = MSingleton<StringPoolManager>.singleton.GetString(cardNameREF);
					}
					return CardNamePointer;
				}
			}

			int[][] CardAttributesPointer = null;
			public int[][] CardAttributes 
			{ 
				get
				{
					if (CardAttributesPointer == null)
					{
						// Column 2 is a vector of vectors, converted once into a jagged array; the
						// cached array is returned by reference, so editing it alters every later
						// read.
						CardAttributesPointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 2)));
					}
					return CardAttributesPointer;
				}
			}

			int[] CanUsePositionPointer = null;
			public int[] CanUsePosition 
			{ 
				get
				{
					if (CanUsePositionPointer == null)
					{
						// Column 3 is a flat vector, turned into a plain int array.
						CanUsePositionPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
					}
					return CanUsePositionPointer;
				}
			}

			string CardTexturePointer = null;
			public string CardTexture 
			{ 
				get
				{
					if (CardTexturePointer == null)
					{
						CardTexturePointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					}
					return CardTexturePointer;
				}
			}

			MSeqList<int> RecommendSchoolPointer = null;
			public MSeqList<int> RecommendSchool 
			{ 
				get
				{
					if (RecommendSchoolPointer == null)
					{
						RecommendSchoolPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
					}
					return RecommendSchoolPointer;
				}
			}

			int? IsShowInHandBookPointer;
			public int IsShowInHandBook 
			{ 
				get
				{
					if (!IsShowInHandBookPointer.HasValue)
					{
						// Stored and returned as an int, not a bool; the nullable cache still
						// remembers a 0 read from the table.
						IsShowInHandBookPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return IsShowInHandBookPointer.Value;
				}
			}

			MSeqList<int> ResolveAmountPointer = null;
			public MSeqList<int> ResolveAmount 
			{ 
				get
				{
					if (ResolveAmountPointer == null)
					{
						ResolveAmountPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7)));
					}
					return ResolveAmountPointer;
				}
			}

			uint? ExpendZenyPointer;
			public uint ExpendZeny 
			{ 
				get
				{
					if (!ExpendZenyPointer.HasValue)
					{
						// Column 8 is read unsigned, so this amount can never be negative.
						ExpendZenyPointer = RowDataProxy.GetValueUInt(RowDataPtr, 8);
					}
					return ExpendZenyPointer.Value;
				}
			}
		}

		private RowData[] _rows;

		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}

			uint size = Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				else
				{
				    return this[(uint)idx];
				}
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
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
				else
				{
				    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				    return null;
				}
			}
		}

		public override string FileName
		{
			get
			{
				return "EquipCardTable";
			}
		}

		public override void OnClear()
		{
			// Clearing the rows first means the next indexer call runs InitRows again and sizes
			// the array from the current Size.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			// Size 0 short-circuits to null before any key lookup.
			if (Size == 0)
			{
				return null;
			}
			else
			{
			    int Idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			    if (Idx >= 0)
			    {
			        return this[Idx];
			    }
			    else
			    {
			        return null;
			    }
			}
		}

		private static EquipCardTableEditor _singleton = new EquipCardTableEditor();
		public static EquipCardTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
	}
}
