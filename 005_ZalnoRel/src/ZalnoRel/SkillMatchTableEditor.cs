/*
 * Gives typed, read-only access to the rows of the table named by FileName. The singleton's
 * indexers check a row number against the base class's Size. On first request they create a
 * RowData for that row and keep it in _rows. RowData reads each column from its native row handle
 * only the first time the property is read. OnClear drops the cached rows so that later lookups
 * start again from the table data.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class SkillMatchTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Wraps one table row. Each property keeps its column in a nullable field, so a stored 0
		/// is still cached. A column is read through RowDataProxy at most once per RowData.
		/// </summary>
		public class RowData
		{
			TableDataRowValue RowDataPtr { get; set; }

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				// Every getter below reads through this one row handle.
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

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

			private int? ProfessionPointer;
			public int Profession
			{
				get
				{
					if (!ProfessionPointer.HasValue)
					{
						ProfessionPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return ProfessionPointer.Value;
				}
			}

			private int? MaxLvPointer;
			public int MaxLv
			{
				get
				{
					if (!MaxLvPointer.HasValue)
					{
						MaxLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return MaxLvPointer.Value;
				}
			}

			private int? MinLvPointer;
			public int MinLv
			{
				get
				{
					if (!MinLvPointer.HasValue)
					{
						MinLvPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					}
					return MinLvPointer.Value;
				}
			}

			private int? Skill_Id_0Pointer;
			/// <summary>
			/// The skill columns come in Id/Lv pairs at consecutive indexes. Pair n sits at columns
			/// 4 + 2n and 5 + 2n, so Skill_Id_3 is column 10 and Skill_Lv_3 is column 11.
			/// </summary>
			public int Skill_Id_0
			{
				get
				{
					if (!Skill_Id_0Pointer.HasValue)
					{
						Skill_Id_0Pointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return Skill_Id_0Pointer.Value;
				}
			}

			private int? Skill_Lv_0Pointer;
			public int Skill_Lv_0
			{
				get
				{
					if (!Skill_Lv_0Pointer.HasValue)
					{
						Skill_Lv_0Pointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
					return Skill_Lv_0Pointer.Value;
				}
			}

			private int? Skill_Id_1Pointer;
			public int Skill_Id_1
			{
				get
				{
					if (!Skill_Id_1Pointer.HasValue)
					{
						Skill_Id_1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return Skill_Id_1Pointer.Value;
				}
			}

			private int? Skill_Lv_1Pointer;
			public int Skill_Lv_1
			{
				get
				{
					if (!Skill_Lv_1Pointer.HasValue)
					{
						Skill_Lv_1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
					return Skill_Lv_1Pointer.Value;
				}
			}

			private int? Skill_Id_2Pointer;
			public int Skill_Id_2
			{
				get
				{
					if (!Skill_Id_2Pointer.HasValue)
					{
						Skill_Id_2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					}
					return Skill_Id_2Pointer.Value;
				}
			}

			private int? Skill_Lv_2Pointer;
			public int Skill_Lv_2
			{
				get
				{
					if (!Skill_Lv_2Pointer.HasValue)
					{
						Skill_Lv_2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					}
					return Skill_Lv_2Pointer.Value;
				}
			}

			private int? Skill_Id_3Pointer;
			public int Skill_Id_3
			{
				get
				{
					if (!Skill_Id_3Pointer.HasValue)
					{
						Skill_Id_3Pointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					}
					return Skill_Id_3Pointer.Value;
				}
			}

			private int? Skill_Lv_3Pointer;
			public int Skill_Lv_3
			{
				get
				{
					if (!Skill_Lv_3Pointer.HasValue)
					{
						Skill_Lv_3Pointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
					}
					return Skill_Lv_3Pointer.Value;
				}
			}

			private int? Skill_Id_4Pointer;
			public int Skill_Id_4
			{
				get
				{
					if (!Skill_Id_4Pointer.HasValue)
					{
						Skill_Id_4Pointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					}
					return Skill_Id_4Pointer.Value;
				}
			}

			private int? Skill_Lv_4Pointer;
			public int Skill_Lv_4
			{
				get
				{
					if (!Skill_Lv_4Pointer.HasValue)
					{
						Skill_Lv_4Pointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
					}
					return Skill_Lv_4Pointer.Value;
				}
			}
		}

		private RowData[] _rows;
		private static readonly SkillMatchTableEditor _singleton = new SkillMatchTableEditor();

		public static SkillMatchTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		/// <summary>
		/// Sizes the cache from Size; its slots stay null until the uint indexer fills them.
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
				// Negatives are rejected here so the log names the real problem. Cast to uint, -1
				// would become 4294967295 and be reported as out of range instead.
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
				// An out-of-range row is logged and returns null, so callers must check for null.
				// With Size 10, index 9 is the last valid row and index 10 fails.
				if (idx < Size)
				{
					if(_rows == null)
					{
						InitRows();
					}

					// Each row object is built once and reused, so repeated lookups of an index
					// return the same RowData with its cached values.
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
				return "SkillMatchTable";
			}
		}
		
		public override void OnClear()
		{
			// Dropping the array means the next indexer call rebuilds it from the Size current at
			// that time. It then creates new RowData objects, so rows fetched before the clear are
			// not handed out again.
			_rows = null;
			base.OnClear();
		}

	}
}
