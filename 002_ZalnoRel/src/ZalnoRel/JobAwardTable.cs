/*
 * Gives read access to the JobAwardTable data table through a single static instance. A RowData
 * wraps one native row and turns each of its six columns into a managed value on first read. The
 * ints, the AwardIconAtlas string, the AwardAttribute MSeqList of ints and the AwardIconSprite
 * MSeq of strings are each cached after conversion. The table hands out RowData objects by row
 * index or by the ID key, creating each one lazily and storing it in _rows until OnClear discards
 * them.
 */
namespace ZalnoRel
{
	/// <summary>
	/// JobAwardTable.tab
	/// </summary>
	public class JobAwardTable : IMCppTable
	{
		private static readonly JobAwardTable _singleton = new JobAwardTable();
		public static JobAwardTable singleton
		{
			get
			{
				return _singleton;
			}
		}
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;
			private int? IDPointer = null;
			private int? ProfessionIDPointer = null;
			private int? NeedJobLvlPointer = null;
			private MoonCommonLib.MSeqList<int> AwardAttributePointer = null;
			private string AwardIconAtlasPointer = null;
			private MoonCommonLib.MSeq<string> AwardIconSpritePointer = null;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			/// <summary>
			/// 主键
			/// </summary>
			public int ID
			{
				get
				{
					// The bounds check here only writes an error log; the column read below still
					// goes ahead.
					if (JobAwardTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","ID", _rowNum);
					}
					if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}
			/// <summary>
			/// 职业ID
			/// </summary>
			public int ProfessionID
			{
				get
				{
					if (JobAwardTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","ProfessionID", _rowNum);
					}
					if (ProfessionIDPointer == null) ProfessionIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return ProfessionIDPointer.Value;
				}
			}
			/// <summary>
			/// 需要的职业阶数
			/// </summary>
			public int NeedJobLvl
			{
				get
				{
					if (JobAwardTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","NeedJobLvl", _rowNum);
					}
					if (NeedJobLvlPointer == null) NeedJobLvlPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					return NeedJobLvlPointer.Value;
				}
			}
			/// <summary>
			/// 职业奖励列表
			/// </summary>
			public MoonCommonLib.MSeqList<int> AwardAttribute
			{
				get
				{
					if (JobAwardTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","AwardAttribute", _rowNum);
					}
					// Built once from the native int sequence vector in column 3, after which the
					// same MSeqList object is handed back on each call.
					if (AwardAttributePointer == null)
					AwardAttributePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
					return AwardAttributePointer;
				}
			}
			/// <summary>
			/// 奖励图标分组名
			/// </summary>
			public string AwardIconAtlas
			{
				get
				{
					if (JobAwardTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","AwardIconAtlas", _rowNum);
					}
					if (AwardIconAtlasPointer == null) AwardIconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
					return AwardIconAtlasPointer;
				}
			}
			/// <summary>
			/// 奖励图标列表
			/// </summary>
			public MoonCommonLib.MSeq<string> AwardIconSprite
			{
				get
				{
					if (JobAwardTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","AwardIconSprite", _rowNum);
					}
					// Column 5 arrives as a native string sequence and is converted to an MSeq of
					// strings on the first call only.
					if (AwardIconSpritePointer == null)
					AwardIconSpritePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 5)));
					return AwardIconSpritePointer;
				}
			}
		}
		private RowData[] _rows = null;
		private void InitRows()
		{
			if (_rows != null) return;
			// When not in game running mode and the table isn't loaded yet, the loader is asked to
			// read FileName before Size is read for the array length.
			if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
			{
				MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}

			uint size = Size;
			_rows = new RowData[size];
		}	
		public RowData this[int idx]
        {
            get 
            {
                // A negative index is logged and answered with null instead of being cast to uint.
                if(idx < 0) 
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
			    // The range check runs before InitRows, so it uses Size as it stands at the time
			    // of the call.
			    if(idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
			    if(_rows == null)
				{
					InitRows();
				}

                // Each slot gets its RowData on first request, and later calls for the same index
                // return that same object.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
			}
		}
		public override string FileName
		{
			get 
			{
				return "JobAwardTable";
			}
		}
		public override void OnClear() 
		{
			// Dropping _rows first means the next index lookup allocates a fresh array and new
			// RowData objects.
			_rows = null;
			base.OnClear();
		}
		/// <summary>
		/// 通过主键key寻找对应的RowData
		/// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;

            // The ID key is mapped to a row index on the native side. A negative index means the
            // key is absent and null is returned; otherwise the int indexer does the range check.
            // For example, ID 12 found at row 4 gives this[4].
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx < 0)
                return null;
            else
                return this[idx];
        }
	}
}
