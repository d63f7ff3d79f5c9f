/*
 * Exposes the "TutorialIndexTable" native table as a singleton whose rows are keyed by a string ID
 * in column 0. GetByID asks the native table for the row position of a key and then goes through
 * the int indexer, which creates and caches one RowData per position on demand. Each RowData reads
 * its columns on first access and keeps the values; OnClear drops the cached wrappers.
 */
namespace ZalnoRel
{
	public class TutorialIndexTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// 引导索引ID
			/// </summary>
			string IDPointer;
			public string ID
			{
				get
				{
					if (IDPointer == null)
						IDPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0);
					return IDPointer;
				}
			}
			
			/// <summary>
			/// 执行引导的条件,{type,target},当type为1时,填buffId,当type为2时,填npcId
			/// </summary>
			MoonCommonLib.MSeqList<int> ConditionPointer;
			public MoonCommonLib.MSeqList<int> Condition
			{
				get
				{
					// Column 1 is a vector of int sequences, converted once into an MSeqList with
					// one inner sequence per vector element, and that same list is returned on
					// later calls.
					if (ConditionPointer == null)
						ConditionPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					return ConditionPointer;
				}
			}
			
			/// <summary>
			/// 从TutorialStepID开始
			/// </summary>
			int? StepIDPointer;
			public int StepID
			{
				get
				{
					if (StepIDPointer == null)
						StepIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					return StepIDPointer.Value;
				}
			}
			
			/// <summary>
			/// 是否生效
			/// </summary>
			bool? EnablePointer;
			public bool Enable
			{
				get
				{
					// The nullable bool lets a stored false be cached as well; a plain bool could
					// not tell false apart from "not read yet".
					if (EnablePointer == null)
						EnablePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 3);
					return EnablePointer.Value;
				}
			}
			
			/// <summary>
			/// 职业限制
			/// </summary>
			int[] ProfessionLimitPointer;
			public int[] ProfessionLimit
			{
				get
				{
					if (ProfessionLimitPointer == null)
						ProfessionLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
					return ProfessionLimitPointer;
				}
			}
		}
		
		private static readonly TutorialIndexTableEditor _singleton = new TutorialIndexTableEditor();
		public static TutorialIndexTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private RowData[] _rows;
		
		private void InitRows()
		{
			if (_rows != null) return;
			
			uint size = this.Size;
			_rows = new RowData[size];
		}
		
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		
		public RowData this[uint idx]
		{
			get
			{
				if (idx < Size)
				{
					if (_rows == null) InitRows();
					
					
					if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
						return _rows[idx];
				}
				
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				return null;
			}
		}
		
		public override string FileName
		{
			get
			{
				return "TutorialIndexTable";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;

			base.OnClear();
		}
		
		
		/// <summary>
		/// A negative row position from GetRowIDBySTRING is treated as no match and yields null,
		/// while a non-negative one still passes the bounds check in the int indexer. No managed
		/// dictionary is kept here, so OnClear has nothing extra to reset.
		/// </summary>
		public RowData GetByID(string key)
		{
			if (Size == 0) return null;
			int rowid = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
			if (rowid >= 0)
				return this[rowid];
			return null;
		}
	}
}
