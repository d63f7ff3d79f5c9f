/*
 * Exposes the rows of the OpenSystemTable data as typed objects that read their values lazily. One
 * shared editor instance hands out RowData objects by row position or by integer key. Each RowData
 * fetches its row handle from tableDataPtr once. It then reads a given column from that handle
 * only the first time the matching property is asked for, and keeps the result. Rows are built on
 * demand into an array sized to Size, and OnClear discards that array so the next access builds
 * fresh rows.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class OpenSystemTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Typed view of one table row. Each property maps to a fixed column index, from Id at
		/// column 0 and Title at 1 up to FunctionPreviewOpen at 37, so changing a number in a
		/// getter makes it read a different column.
		/// </summary>
		public class RowData
		{
			/// <summary>
			/// Value columns are cached in nullable fields. HasValue false means the column has not
			/// been read yet, so a stored 0 still counts as cached and is not read again.
			/// </summary>
			private int? IdPointer;
			public int Id
			{
				get
				{
					if (!IdPointer.HasValue) { IdPointer = RowDataPtr.GetValueInt(0); }
					return IdPointer.Value;
					
				}
			}
			
			private string TitlePointer;
			public string Title
			{
				get
				{
					// Title is stored in the row as an unsigned id rather than as text. The id is
					// resolved through the shared StringPoolManager on first access, and the
					// resulting string is kept.
					if (TitlePointer == null) { var TitlePointerData = RowDataPtr.GetValueUInt(1); TitlePointer = MSingleton<StringPoolManager>.singleton.GetString(TitlePointerData); }
					return TitlePointer;
					
				}
			}
			
			private int[] TypeTabPointer;
			public int[] TypeTab
			{
				get
				{
					// Vector columns are copied into a plain array on first read, and the same
					// array instance is returned on every later read, so changes a caller makes to
					// it are seen by later callers.
					if (TypeTabPointer == null) { TypeTabPointer = new IntVector(RowDataPtr.GetValueIntVector(2)).VectorToArray(); }
					return TypeTabPointer;
					
				}
			}
			
			private int? SystemPlacePointer;
			public int SystemPlace
			{
				get
				{
					if (!SystemPlacePointer.HasValue) { SystemPlacePointer = RowDataPtr.GetValueInt(3); }
					return SystemPlacePointer.Value;
					
				}
			}
			
			private int? SortIDPointer;
			public int SortID
			{
				get
				{
					if (!SortIDPointer.HasValue) { SortIDPointer = RowDataPtr.GetValueInt(4); }
					return SortIDPointer.Value;
					
				}
			}
			
			private int? ParentIDPointer;
			public int ParentID
			{
				get
				{
					if (!ParentIDPointer.HasValue) { ParentIDPointer = RowDataPtr.GetValueInt(5); }
					return ParentIDPointer.Value;
					
				}
			}
			
			private string SystemAtlasPointer;
			public string SystemAtlas
			{
				get
				{
					// String columns use null as the not-yet-read marker, so a null result from
					// the reader leads to the column being read again on the next access.
					if (SystemAtlasPointer == null) { SystemAtlasPointer = RowDataPtr.GetValueString(6); }
					return SystemAtlasPointer;
					
				}
			}
			
			private string SystemIconPointer;
			public string SystemIcon
			{
				get
				{
					if (SystemIconPointer == null) { SystemIconPointer = RowDataPtr.GetValueString(7); }
					return SystemIconPointer;
					
				}
			}
			
			private string SystembuttonPointer;
			public string Systembutton
			{
				get
				{
					if (SystembuttonPointer == null) { SystembuttonPointer = RowDataPtr.GetValueString(8); }
					return SystembuttonPointer;
					
				}
			}
			
			private string[] FunctionOrderPointer;
			public string[] FunctionOrder
			{
				get
				{
					if (FunctionOrderPointer == null) { FunctionOrderPointer = new StringVector(RowDataPtr.GetValueStringVector(9)).VectorToArray(); }
					return FunctionOrderPointer;
					
				}
			}
			
			private int? CanOpenFxPointer;
			public int CanOpenFx
			{
				get
				{
					if (!CanOpenFxPointer.HasValue) { CanOpenFxPointer = RowDataPtr.GetValueInt(10); }
					return CanOpenFxPointer.Value;
					
				}
			}
			
			private int? BaseLevelPointer;
			public int BaseLevel
			{
				get
				{
					if (!BaseLevelPointer.HasValue) { BaseLevelPointer = RowDataPtr.GetValueInt(11); }
					return BaseLevelPointer.Value;
					
				}
			}
			
			private int? JobLevelPointer;
			public int JobLevel
			{
				get
				{
					if (!JobLevelPointer.HasValue) { JobLevelPointer = RowDataPtr.GetValueInt(12); }
					return JobLevelPointer.Value;
					
				}
			}
			
			private int[] TaskIdPointer;
			public int[] TaskId
			{
				get
				{
					if (TaskIdPointer == null) { TaskIdPointer = new IntVector(RowDataPtr.GetValueIntVector(13)).VectorToArray(); }
					return TaskIdPointer;
					
				}
			}
			
			private MSeq<int> OpenCloseTimePointer;
			public MSeq<int> OpenCloseTime
			{
				get
				{
					// The integer sequence column is converted once to an MSeq<int>, and that same
					// object is returned on later reads.
					if (OpenCloseTimePointer == null) { OpenCloseTimePointer = new IntSequence(RowDataPtr.GetValueIntSequence(14)).SequenceToMSeq(); }
					return OpenCloseTimePointer;
					
				}
			}
			
			private int? ServerOpenTimePointer;
			public int ServerOpenTime
			{
				get
				{
					if (!ServerOpenTimePointer.HasValue) { ServerOpenTimePointer = RowDataPtr.GetValueInt(15); }
					return ServerOpenTimePointer.Value;
					
				}
			}
			
			private int? CanNoticePointer;
			public int CanNotice
			{
				get
				{
					if (!CanNoticePointer.HasValue) { CanNoticePointer = RowDataPtr.GetValueInt(16); }
					return CanNoticePointer.Value;
					
				}
			}
			
			private int? NoticeBaseLevelPointer;
			public int NoticeBaseLevel
			{
				get
				{
					if (!NoticeBaseLevelPointer.HasValue) { NoticeBaseLevelPointer = RowDataPtr.GetValueInt(17); }
					return NoticeBaseLevelPointer.Value;
					
				}
			}
			
			private string NoticeAtlasPointer;
			public string NoticeAtlas
			{
				get
				{
					if (NoticeAtlasPointer == null) { NoticeAtlasPointer = RowDataPtr.GetValueString(18); }
					return NoticeAtlasPointer;
					
				}
			}
			
			private string NoticePhotoPointer;
			public string NoticePhoto
			{
				get
				{
					if (NoticePhotoPointer == null) { NoticePhotoPointer = RowDataPtr.GetValueString(19); }
					return NoticePhotoPointer;
					
				}
			}
			
			private int? NoticeRewardPointer;
			public int NoticeReward
			{
				get
				{
					if (!NoticeRewardPointer.HasValue) { NoticeRewardPointer = RowDataPtr.GetValueInt(20); }
					return NoticeRewardPointer.Value;
					
				}
			}
			
			private int? IsOpenPointer;
			public int IsOpen
			{
				get
				{
					if (!IsOpenPointer.HasValue) { IsOpenPointer = RowDataPtr.GetValueInt(21); }
					return IsOpenPointer.Value;
					
				}
			}
			
			private uint[] ProfessionLimitPointer;
			public uint[] ProfessionLimit
			{
				get
				{
					if (ProfessionLimitPointer == null) { ProfessionLimitPointer = new UIntVector(RowDataPtr.GetValueUIntVector(22)).VectorToArray(); }
					return ProfessionLimitPointer;
					
				}
			}
			
			private uint? LoginDaysPointer;
			public uint LoginDays
			{
				get
				{
					if (!LoginDaysPointer.HasValue) { LoginDaysPointer = RowDataPtr.GetValueUInt(23); }
					return LoginDaysPointer.Value;
					
				}
			}
			
			private uint? AchievementLevelPointer;
			public uint AchievementLevel
			{
				get
				{
					if (!AchievementLevelPointer.HasValue) { AchievementLevelPointer = RowDataPtr.GetValueUInt(24); }
					return AchievementLevelPointer.Value;
					
				}
			}
			
			private string NoticeTitlePhotoPointer;
			public string NoticeTitlePhoto
			{
				get
				{
					if (NoticeTitlePhotoPointer == null) { NoticeTitlePhotoPointer = RowDataPtr.GetValueString(25); }
					return NoticeTitlePhotoPointer;
					
				}
			}
			
			private string NoticeTitleAtlasPointer;
			public string NoticeTitleAtlas
			{
				get
				{
					if (NoticeTitleAtlasPointer == null) { NoticeTitleAtlasPointer = RowDataPtr.GetValueString(26); }
					return NoticeTitleAtlasPointer;
					
				}
			}
			
			private string NoticeTitleImgPointer;
			public string NoticeTitleImg
			{
				get
				{
					if (NoticeTitleImgPointer == null) { NoticeTitleImgPointer = RowDataPtr.GetValueString(27); }
					return NoticeTitleImgPointer;
					
				}
			}
			
			private string[] NpcJudgeFunctionPointer;
			public string[] NpcJudgeFunction
			{
				get
				{
					if (NpcJudgeFunctionPointer == null) { NpcJudgeFunctionPointer = new StringVector(RowDataPtr.GetValueStringVector(28)).VectorToArray(); }
					return NpcJudgeFunctionPointer;
					
				}
			}
			
			private int? FatherIDPointer;
			public int FatherID
			{
				get
				{
					if (!FatherIDPointer.HasValue) { FatherIDPointer = RowDataPtr.GetValueInt(29); }
					return FatherIDPointer.Value;
					
				}
			}
			
			private int? HasSwitchPointer;
			public int HasSwitch
			{
				get
				{
					if (!HasSwitchPointer.HasValue) { HasSwitchPointer = RowDataPtr.GetValueInt(30); }
					return HasSwitchPointer.Value;
					
				}
			}
			
			private int? ServerDescLvPointer;
			public int ServerDescLv
			{
				get
				{
					if (!ServerDescLvPointer.HasValue) { ServerDescLvPointer = RowDataPtr.GetValueInt(31); }
					return ServerDescLvPointer.Value;
					
				}
			}
			
			private int? NoticeDescLvPointer;
			public int NoticeDescLv
			{
				get
				{
					if (!NoticeDescLvPointer.HasValue) { NoticeDescLvPointer = RowDataPtr.GetValueInt(32); }
					return NoticeDescLvPointer.Value;
					
				}
			}
			
			private string NoticeDescTaskPointer;
			public string NoticeDescTask
			{
				get
				{
					if (NoticeDescTaskPointer == null) { NoticeDescTaskPointer = RowDataPtr.GetValueString(33); }
					return NoticeDescTaskPointer;
					
				}
			}
			
			private string NoticeDescTask2Pointer;
			public string NoticeDescTask2
			{
				get
				{
					if (NoticeDescTask2Pointer == null) { NoticeDescTask2Pointer = RowDataPtr.GetValueString(34); }
					return NoticeDescTask2Pointer;
					
				}
			}
			
			private string NoticeTitleText1Pointer;
			public string NoticeTitleText1
			{
				get
				{
					if (NoticeTitleText1Pointer == null) { NoticeTitleText1Pointer = RowDataPtr.GetValueString(35); }
					return NoticeTitleText1Pointer;
					
				}
			}
			
			private string NoticeTitleText2Pointer;
			public string NoticeTitleText2
			{
				get
				{
					if (NoticeTitleText2Pointer == null) { NoticeTitleText2Pointer = RowDataPtr.GetValueString(36); }
					return NoticeTitleText2Pointer;
					
				}
			}
			
			private int? FunctionPreviewOpenPointer;
			public int FunctionPreviewOpen
			{
				get
				{
					if (!FunctionPreviewOpenPointer.HasValue) { FunctionPreviewOpenPointer = RowDataPtr.GetValueInt(37); }
					return FunctionPreviewOpenPointer.Value;
					
				}
			}
			
			/// <summary>
			/// Row handle fetched once in the constructor; every column getter reads through it.
			/// </summary>
			private TableDataRowValue RowDataPtr { get; set; }
			/// <summary>
			/// The indexer checks rowNum against Size before calling this constructor, so the row
			/// it asks tableDataPtr for is always within range.
			/// </summary>
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = tableDataPtr.GetRow(rowNum);
			}
		}
		
		/// <summary>
		/// Created when the type is initialized, so every caller of singleton shares one row cache.
		/// </summary>
		private static readonly OpenSystemTableEditor _singleton = new OpenSystemTableEditor();
		public static OpenSystemTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		/// <summary>
		/// Per-index cache of RowData. It stays null until the first lookup that passes the bounds
		/// check, and each entry stays null until its index is first read.
		/// </summary>
		private RowData[] _rows;
		
		/// <summary>
		/// Allocates the cache with the length Size has at the first valid lookup, and does nothing
		/// if the cache already exists.
		/// </summary>
		private void InitRows()
		{
			if(_rows != null) { return; }
			var tSize = Size;
			_rows = new RowData[tSize];
		}
		
		/// <summary>
		/// Signed entry point, also used by GetById. A negative index is logged and gives null; any
		/// other value goes to the unsigned indexer and its bounds check.
		/// </summary>
		public RowData this[int idx]
		{
			get
			{
				if(0 <= idx)
				{
					return this[(uint)idx];
				}
				else
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
			}
		}
		
		/// <summary>
		/// Returns the cached row for idx, building it on first access. With Size 5, idx 4 returns
		/// a row, while idx 5 logs "OpenSystemTable get idx[5] &gt;= size[5]" and returns null.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				if(idx < Size)
				{
					// The cache is created only after the bounds check passes, so an out-of-range
					// lookup never allocates it.
					if(_rows == null) { InitRows(); }
					if(_rows[idx] == null) { _rows[idx] = new RowData(idx, tableDataPtr); }
					return _rows[idx];
				}
				else
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
			}
		}
		
		/// <summary>
		/// Table name placed at the start of this class's error log messages.
		/// </summary>
		public override string FileName
		{
			get
			{ return "OpenSystemTable"; }
		}
		
		/// <summary>
		/// Dropping the cached rows before the base clear means no RowData built from the old data
		/// is handed out again; the next indexer call allocates a new cache sized to the current
		/// Size.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		/// <summary>
		/// Finds a row by its key value rather than its position. The key lookup yields a row
		/// index, and a negative index means no row has that key, so null is returned without
		/// logging. A found index still passes through the signed indexer and its checks.
		/// </summary>
		public RowData GetById(int key)
		{
			// An empty table returns null at once, without asking for the key lookup.
			if(Size == 0)
			{ return null; }
			int tIndex = tableDataPtr.GetRowIDByINT(key);
			if(0 <= tIndex)
			{ return this[tIndex]; }
			return null;
		}
		
	}
}
