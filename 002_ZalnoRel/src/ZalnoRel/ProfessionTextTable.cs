/*
 * Serves the rows of the table named by FileName through one shared instance, and builds each
 * RowData object only when it is first asked for. A caller gets a row from either indexer or from
 * GetByNAME. The uint indexer creates the row cache array through InitRows on first use and
 * creates each RowData on its first request, so asking again for a row returns the same object.
 * Each RowData reads a column only the first time its property is read, then keeps the value.
 * OnClear drops the cache: rows handed out earlier keep their cached values, and later requests
 * build new RowData objects.
 */
using System;
using System.Text;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class ProfessionTextTable : IMCppTable
	{
		/// <summary>
		/// Built during static initialization. Every row lookup goes through this one instance, and
		/// so does each RowData range check, so its Size is what every row number is compared
		/// against.
		/// </summary>
		private static readonly ProfessionTextTable _singleton = new ProfessionTextTable();
		public static ProfessionTextTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		/// <summary>
		/// Holds the handle of one row, fetched in the constructor. Each property reads its own
		/// fixed column index once, stores the result in a private field, and returns the stored
		/// value on later reads.
		/// </summary>
		public class RowData
		{
			private uint _rowNum = 0;
			private TableDataRowValue RowDataPtr { get; set; }
			/// <summary>
			/// A null field means the column has not been read yet. For the string and array
			/// columns, a read that gives back null leaves the field null, so the next access reads
			/// the column again.
			/// </summary>
			private int? NAMEPointer = null;
			private string SchoolNamePointer = null;
			private string ICONPointer = null;
			private string TEXT1Pointer = null;
			private string TEXT2Pointer = null;
			private string TEXT3Pointer = null;
			private int? DifficultyStarPointer = null;
			private int[] RecommendPointPointer = null;
			private int[] FeatureTextPointer = null;
			private UInt32? RecommendClassPointer = null;
			private string RecommendClassIconAtlasPointer = null;
			private string RecommendClassIconSpritePointer = null;

			public RowData (uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow (tableDataPtr, rowNum);
			}

			public int NAME
			{
				get 
				{
					// The check only logs, and the column is still read through RowDataPtr
					// afterwards. Size is read from the singleton at the time of access, not at
					// the time this row was built.
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("NAME out of index, rowNum={0}", _rowNum);
					}
					if(!NAMEPointer.HasValue) NAMEPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return NAMEPointer.Value;
				}
			}
			public string SchoolName
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("SchoolName out of index, rowNum={0}", _rowNum);
					}
					if(null == SchoolNamePointer)
					{
						// SchoolName is stored in column 1 as a uint string-pool ID and is turned
						// into text through StringPoolManager. ICON, in column 2, reads its text
						// directly instead.
						uint stringIDSchoolName = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						SchoolNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringIDSchoolName);
					}
					return SchoolNamePointer;
				}
			}
			public string ICON
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ICON out of index, rowNum={0}", _rowNum);
					}
					if(null == ICONPointer) ICONPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					return ICONPointer;
				}
			}
			public string TEXT1
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("TEXT1 out of index, rowNum={0}", _rowNum);
					}
					if(null == TEXT1Pointer)
					{
						uint stringIDTEXT1 = RowDataProxy.GetValueUInt(RowDataPtr, 3);
						TEXT1Pointer = MSingleton<StringPoolManager>.singleton.GetString(stringIDTEXT1);
					}
					return TEXT1Pointer;
				}
			}
			public string TEXT2
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("TEXT2 out of index, rowNum={0}", _rowNum);
					}
					if(null == TEXT2Pointer) TEXT2Pointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					return TEXT2Pointer;
				}
			}
			public string TEXT3
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("TEXT3 out of index, rowNum={0}", _rowNum);
					}
					if(null == TEXT3Pointer)
					{
						uint stringIDTEXT3 = RowDataProxy.GetValueUInt(RowDataPtr, 5);
						TEXT3Pointer = MSingleton<StringPoolManager>.singleton.GetString(stringIDTEXT3);
					}
					return TEXT3Pointer;
				}
			}
			public int DifficultyStar
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("DifficultyStar out of index, rowNum={0}", _rowNum);
					}
					if(!DifficultyStarPointer.HasValue) DifficultyStarPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					return DifficultyStarPointer.Value;
				}
			}
			public int[] RecommendPoint
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("RecommendPoint out of index, rowNum={0}", _rowNum);
					}
					// The array built from column 7 is stored and returned as is on every read.
					// All callers therefore share one array, and a write to its elements shows up
					// in later reads of RecommendPoint.
					if (null == RecommendPointPointer) RecommendPointPointer = new IntVector((RowDataProxy.GetValueIntVector(RowDataPtr, 7))).VectorToArray();
					return RecommendPointPointer;
				}
			}
			public int[] FeatureText
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("FeatureText out of index, rowNum={0}", _rowNum);
					}
					if (null == FeatureTextPointer) FeatureTextPointer = new IntVector((RowDataProxy.GetValueIntVector(RowDataPtr, 8))).VectorToArray();
					return FeatureTextPointer;
				}
			}
			public UInt32 RecommendClass
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("RecommendClass out of index, rowNum={0}", _rowNum);
					}
					// Column 9 is read as unsigned to match the UInt32 property, while the other
					// scalar number columns use GetValueInt.
					if(!RecommendClassPointer.HasValue) RecommendClassPointer = RowDataProxy.GetValueUInt(RowDataPtr, 9);
					return RecommendClassPointer.Value;
				}
			}
			public string RecommendClassIconAtlas
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("RecommendClassIconAtlas out of index, rowNum={0}", _rowNum);
					}
					if(null == RecommendClassIconAtlasPointer) RecommendClassIconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 10);
					return RecommendClassIconAtlasPointer;
				}
			}
			public string RecommendClassIconSprite
			{
				get 
				{
					if (ProfessionTextTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("RecommendClassIconSprite out of index, rowNum={0}", _rowNum);
					}
					if(null == RecommendClassIconSpritePointer) RecommendClassIconSpritePointer = RowDataProxy.GetValueString(RowDataPtr, 11);
					return RecommendClassIconSpritePointer;
				}
			}
		}

		private ProfessionTextTable.RowData[] _rows = null;

		/// <summary>
		/// Creates the row cache with one empty slot for each row counted by Size. Outside
		/// game-running mode, the table file is read first when IsLoaded is false, so rows can be
		/// served without an earlier load. In game-running mode, no load is attempted here.
		/// </summary>
		private void InitRows()
		{
			// The early return means an existing cache, and the rows already in it, is never
			// replaced.
			if (null != _rows) return;
			if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
			{
				if (false == IsLoaded)
				{
					MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
				}
			}
			uint size = Size;
			_rows = new ProfessionTextTable.RowData[size];
		}

		public ProfessionTextTable.RowData this[int idx]
		{
			get
			{
				// Negative indexes stop here because casting -1 to uint gives 4294967295. The uint
				// indexer would also reject that value, but its log would show the cast number
				// instead of -1.
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}

		public ProfessionTextTable.RowData this[uint idx]
		{
			get
			{
				// The range check runs before the cache is touched. With Size 5, idx 5 logs and
				// returns null, while idx 4 creates slot 4 or reuses it.
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (null == _rows)
				{
					InitRows();
				}
				// A slot is filled on its first request, so each row has exactly one RowData until
				// OnClear.
				if (null == _rows[idx])
				{
					_rows[idx] = new ProfessionTextTable.RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "ProfessionTextTable";
			}
		}

		public override void OnClear()
		{
			// Setting the cache to null before calling base.OnClear makes the next indexer call
			// rebuild it through InitRows.
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Returns null when the table is empty or when the key lookup gives a negative row index.
		/// Otherwise the index goes through the int indexer and its range checks; for example, a
		/// lookup result of 3 returns this[3].
		/// </summary>
		public ProfessionTextTable.RowData GetByNAME(int key)
		{
			if (0 == Size) return null;
			int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (0 > idx) return null;
			return this[idx];
		}

	}
}
