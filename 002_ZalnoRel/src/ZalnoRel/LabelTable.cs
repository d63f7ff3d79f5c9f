/*
 * Reads the LabelTable data table through a single static instance. Rows are reached by position
 * or by LabelId, and each request creates at most one RowData per position and stores it in _rows.
 * A RowData pulls columns from its native row only when asked and keeps the converted value. Two
 * int sequences become MSeq<int> values, while two strings and two ints are read directly. OnClear
 * discards the cached rows before the base clear runs.
 */
namespace ZalnoRel
{
	/// <summary>
	/// LabelTable.tab
	/// </summary>
	public class LabelTable : IMCppTable
	{
		private static readonly LabelTable _singleton = new LabelTable();
		public static LabelTable singleton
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
			private int? LabelIdPointer = null;
			/// <summary>
			/// The two sequence caches hold the converted MSeq objects, and the same instances are
			/// returned on later reads.
			/// </summary>
			private MoonCommonLib.MSeq<int> ServeLevelLimitPointer = null;
			private MoonCommonLib.MSeq<int> BaseLevelLimitPointer = null;
			private string LabelAtlasPointer = null;
			private string LabelIconPointer = null;
			private int? SortIdPointer = null;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			/// <summary>
			/// 标签id
			/// </summary>
			public int LabelId
			{
				get
				{
					// Out-of-range rows are only logged; the getter still reads column 0.
					if (LabelTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","LabelId", _rowNum);
					}
					if (LabelIdPointer == null) LabelIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return LabelIdPointer.Value;
				}
			}
			/// <summary>
			/// 服务器等级限制
			/// </summary>
			public MoonCommonLib.MSeq<int> ServeLevelLimit
			{
				get
				{
					if (LabelTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","ServeLevelLimit", _rowNum);
					}
					// Columns 1 and 2 are both int sequences converted the same way; only the
					// column number differs.
					if (ServeLevelLimitPointer == null)
					ServeLevelLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
					return ServeLevelLimitPointer;
				}
			}
			/// <summary>
			/// 角色等级限制
			/// </summary>
			public MoonCommonLib.MSeq<int> BaseLevelLimit
			{
				get
				{
					if (LabelTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","BaseLevelLimit", _rowNum);
					}
					if (BaseLevelLimitPointer == null)
					BaseLevelLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
					return BaseLevelLimitPointer;
				}
			}
			/// <summary>
			/// 标签icon图集名字
			/// </summary>
			public string LabelAtlas
			{
				get
				{
					if (LabelTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","LabelAtlas", _rowNum);
					}
					// Strings use null as the unread marker, just like the nullable ints.
					if (LabelAtlasPointer == null) LabelAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
					return LabelAtlasPointer;
				}
			}
			/// <summary>
			/// 标签icon
			/// </summary>
			public string LabelIcon
			{
				get
				{
					if (LabelTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","LabelIcon", _rowNum);
					}
					if (LabelIconPointer == null) LabelIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
					return LabelIconPointer;
				}
			}
			/// <summary>
			/// 排序编号
			/// </summary>
			public int SortId
			{
				get
				{
					if (LabelTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","SortId", _rowNum);
					}
					// SortId sits in column 5, the last column read by this RowData.
					if (SortIdPointer == null) SortIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
					return SortIdPointer.Value;
				}
			}
		}
		private RowData[] _rows = null;
		private void InitRows()
		{
			if (_rows != null) return;
			// In game running mode no loading happens here; otherwise an unloaded table is read by
			// name before the row count is taken.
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
                // This guards the cast below, since (uint)-1 would be 4294967295.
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
			    // Out-of-range indexes log FileName, the index and Size, and return null before
			    // any row object is made.
			    if(idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
			    if(_rows == null)
				{
					InitRows();
				}

                // This lazily wraps row idx; the RowData fetches the native row in its
                // constructor.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
			}
		}
		public override string FileName
		{
			get 
			{
				return "LabelTable";
			}
		}
		public override void OnClear() 
		{
			// Resetting _rows before base.OnClear means the indexers hand out no RowData built
			// before the clear.
			_rows = null;
			base.OnClear();
		}
		/// <summary>
		/// 通过主键key寻找对应的RowData
		/// </summary>
        public RowData GetByLabelId(int key)
        {
            // An empty table returns null without asking the native side.
            if (Size == 0)
                return null;

            // For example, if LabelId 7 is found at row 0, GetRowIDByINT gives 0 and the result is
            // this[0]. A missing id gives a negative value and null.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx < 0)
                return null;
            else
                return this[idx];
        }
	}
}
