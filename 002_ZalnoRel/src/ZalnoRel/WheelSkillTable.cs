/*
 * Exposes the rows of the WheelSkillTable data file through a process-wide singleton indexer. A
 * row object is created only when it is first indexed and is kept in an array sized by Size. Each
 * RowData property reads its column from the row handle once and caches the value in a private
 * field. GetById turns a key into a row index through TableDataProxy and then goes through the
 * same indexer. OnClear drops the row array, so rows built afterwards read the table afresh.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class WheelSkillTable:IMCppTable
	{
		private static readonly WheelSkillTable _singleton = new WheelSkillTable();

		/*
		 * 轮盘技能
		 */
		public class RowData
		{
			/// <summary>
			/// Handle to this row, fetched once in the constructor and used by every column read.
			/// </summary>
			private TableDataRowValue RowDataPtr{get;set;}
			private uint _rowNum = 0;

			 /// <summary>
			 /// Each nullable or reference field caches one column; null means the column has not
			 /// been read yet.
			 /// </summary>
			 private Nullable<int> IdPointer = null;
			 private Nullable<int> ProfessionIdPointer = null;
			 private Nullable<int> SkillLibIdPointer = null;
			 private String SkillNamePointer = null;
			 private Nullable<int> SkillQualityPointer = null;
			 private Nullable<int> ClassIdPointer = null;
			 private Nullable<int> ClassLevelPointer = null;
			 private Nullable<int> WeightPointer = null;
			 private Nullable<int> TimesLimitPointer = null;
			 private Nullable<int> BuffIdPointer = null;
			 private Nullable<int> TypePointer = null;
			 private Int32[] professionPointer = null;
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
				/// <summary>
				///技能轮盘id
				/// </summary>
				public Int32 Id
			{
				get
				{
					// The range check only logs; the column read below runs either way.
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					}
					// Column 0; later calls return the cached value without reading the row again.
					if(!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IdPointer.Value;
				}
				}
				/// <summary>
				///职业id
				/// </summary>
				public Int32 ProfessionId
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ProfessionId out of index, rowNum={0}", _rowNum);
					}
					if(!ProfessionIdPointer.HasValue) ProfessionIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return ProfessionIdPointer.Value;
				}
				}
				/// <summary>
				///技能库id
				/// </summary>
				public Int32 SkillLibId
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("SkillLibId out of index, rowNum={0}", _rowNum);
					}
					if(!SkillLibIdPointer.HasValue) SkillLibIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return SkillLibIdPointer.Value;
				}
				}
				/// <summary>
				///技能名
				/// </summary>
				public String SkillName
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("SkillName out of index, rowNum={0}", _rowNum);
					}
					// Column 3 holds a uint string id, not the text, and the name comes from
					// StringPoolManager. A null result is not cached, so the lookup repeats on the
					// next call.
					if(SkillNamePointer == null)
					{
						UInt32 stringId = RowDataProxy.GetValueUInt(RowDataPtr, 3);
						SkillNamePointer = StringPoolManager.singleton.GetString(stringId);
					}
					return SkillNamePointer;
				}
				}
				/// <summary>
				///技能品质
				/// </summary>
				public Int32 SkillQuality
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("SkillQuality out of index, rowNum={0}", _rowNum);
					}
					if(!SkillQualityPointer.HasValue) SkillQualityPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return SkillQualityPointer.Value;
				}
				}
				/// <summary>
				///技能类别
				/// </summary>
				public Int32 ClassId
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ClassId out of index, rowNum={0}", _rowNum);
					}
					if(!ClassIdPointer.HasValue) ClassIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					return ClassIdPointer.Value;
				}
				}
				/// <summary>
				///技能类别等级
				/// </summary>
				public Int32 ClassLevel
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ClassLevel out of index, rowNum={0}", _rowNum);
					}
					if(!ClassLevelPointer.HasValue) ClassLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					return ClassLevelPointer.Value;
				}
				}
				/// <summary>
				///出现概率
				/// </summary>
				public Int32 Weight
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
					}
					if(!WeightPointer.HasValue) WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					return WeightPointer.Value;
				}
				}
				/// <summary>
				///轮数限制
				/// </summary>
				public Int32 TimesLimit
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("TimesLimit out of index, rowNum={0}", _rowNum);
					}
					if(!TimesLimitPointer.HasValue) TimesLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
					return TimesLimitPointer.Value;
				}
				}
				/// <summary>
				///槽满后替换成的buffid
				/// </summary>
				public Int32 BuffId
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("BuffId out of index, rowNum={0}", _rowNum);
					}
					if(!BuffIdPointer.HasValue) BuffIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					return BuffIdPointer.Value;
				}
				}
				/// <summary>
				///1-蓝色,2-紫色,3-橙色
				/// </summary>
				public Int32 Type
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
					}
					if(!TypePointer.HasValue) TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					return TypePointer.Value;
				}
				}
				/// <summary>
				///限制该职业抽取到
				/// </summary>
				public Int32[] profession
			{
				get
				{
					if(WheelSkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("profession out of index, rowNum={0}", _rowNum);
					}
					// Column 11 is an int vector, converted by Ptr2Value.VectorToArray on first
					// read and then reused.
					if(professionPointer == null) professionPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
					return professionPointer;
				}
				}
			}
		/// <summary>
		/// 轮盘技能
		/// </summary>
		public WheelSkillTable()
		{
		}
		public static WheelSkillTable singleton
		{
			get
			{
				return _singleton;
			}
		}
		/// <summary>
		/// Builds the row cache once. Outside game-running mode, if the table is not yet loaded, it
		/// reads the file first, then allocates an array of Size empty slots.
		/// </summary>
		private void InitRows()
		{
			if (null != _rows)
				return;
			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}


			//init all rows
			var size = Size;
			// Slots stay null until indexed; with Size 5, reading this[2] creates only row 2.
			_rows = new RowData[size];
		}
		private RowData[] _rows = null;
		public RowData this[int idx]
		{
			get
			{
				// Negative indexes log and return null instead of wrapping to a large uint.
				if (idx < 0)
				{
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
				// Out-of-range indexes log and return null; callers must handle null.
				if (idx >= Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				// InitRows runs on first access and again after OnClear.
				if (null == _rows)
				{
					InitRows();
				}
				if (null == _rows[idx])
				{
					// The row is built here and reused for later lookups of the same index.
					_rows[idx] = new RowData(idx,tableDataPtr);
				}

				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "WheelSkillTable";
			}
		}
	
		public override void OnClear()
		{
			// Dropping the array discards every cached RowData and its column values.
			_rows = null;
			base.OnClear();
		}
		
		public RowData GetById(Int32 key)
		{
			// An empty table returns null without querying the key.
			if (Size == 0)
			{
				return null;
			}
			int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			// A negative row index from the key lookup yields null. Otherwise the row comes from
			// the int indexer, including its lazy creation.
			return idx >= 0 ? this[idx] : null;
		}
	
 }			
}
