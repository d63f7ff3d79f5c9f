/*
 * Serves CookLevelTable rows through one shared instance, either by position or by int ID.
 * Positions go through a bounds-checked uint indexer that keeps one RowData per row in an array
 * allocated on first use. ID lookups ask TableDataProxy for the row index first. OnClear empties
 * that array before the base clear runs. RowData reads twelve columns, 0 through 11, covering
 * ints, floats and int sequence vectors. Each column is read on first access and cached in a
 * field.
 */
using ROGameLibs;
namespace ZalnoRel
{
    public class CookLevelTableEditor : IMCppEditorTable
	{
		public static CookLevelTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private readonly static CookLevelTableEditor _singleton = new CookLevelTableEditor();

		private RowData[] _rows;
		private void InitRows()
		{
			if(_rows != null) return;
			uint size = this.Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
        {
			get 
			{
				if(idx >= 0)
                {
					return this[(uint)idx];
				}
                else
                {
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
            }
		}

		public RowData this[uint idx]
		{
			get
			{
				// With Size 4, index 3 is the last valid row. Index 4 logs "CookLevelTable get
				// idx[4] >= size[4]" and returns null, so callers must check for null.
				if(idx < Size)
				{
					// The cache is allocated only on the first in-range request, so its length
					// matches Size at that moment.
					if(_rows == null) InitRows();

					// Each slot is filled once, so repeated requests for the same index return the
					// same RowData instance.
					if(_rows[idx] == null)
					{
						_rows[idx] = new RowData(idx, tableDataPtr);
					}

					return _rows[idx];
				}
				else
				{
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}

			}
		}

		public override string FileName
		{
			get
			{
				return "CookLevelTable";
			}
		}

		public override void OnClear()
		{
            // Dropping the cache before the base clear means the next access allocates a new array
            // sized by the Size at that time. It also builds each RowData from the tableDataPtr
            // current at that time.
            _rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			// An empty table skips the proxy lookup entirely and returns null.
			if(Size == 0)
                return null;
	
			var rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			// Only a row index of zero or more reaches the indexer. Any other result means the key
			// has no row, and null is returned.
			if(rowIdx >= 0)
				return this[rowIdx]; 

			return null;
		}

		public class RowData
        {
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
		
			int? IDPointer;
			public int ID
			{
				get
				{
					if (IDPointer == null)
					{
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return (int)IDPointer;
				}
			}

			int? PotCountPointer;
			public int PotCount
			{
				get
				{
					if (PotCountPointer == null)
					{
						PotCountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return (int)PotCountPointer;
				}
			}

			float? DefaultCookTimePointer;
			public float DefaultCookTime
			{
				get
				{
					if (DefaultCookTimePointer == null)
					{
						DefaultCookTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2);
					}
					return (float)DefaultCookTimePointer;
				}
			}

			float? MenuWarningTimePointer;
			public float MenuWarningTime
			{
				get
				{
					if (MenuWarningTimePointer == null)
					{
						MenuWarningTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
					}
					return (float)MenuWarningTimePointer;
				}
			}

			float? UnmenuWarningTimePointer;
			public float UnmenuWarningTime
			{
				get
				{
					if (UnmenuWarningTimePointer == null)
					{
						UnmenuWarningTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 4);
					}
					return (float)UnmenuWarningTimePointer;
				}
			}

			int? ClearCountPointer;
			public int ClearCount
			{
				get
				{
					if (ClearCountPointer == null)
					{
						ClearCountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
					return (int)ClearCountPointer;
				}
			}

			int? MenuLimitPointer;
			public int MenuLimit
			{
				get
				{
					if (MenuLimitPointer == null)
					{
						MenuLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
					return (int)MenuLimitPointer;
				}
			}

			float? MenuTimePointer;
			public float MenuTime
			{
				get
				{
					if (MenuTimePointer == null)
					{
						MenuTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 7);
					}
					return (float)MenuTimePointer;
				}
			}

			MoonCommonLib.MSeqList<int> MenuRangePointer;
			public MoonCommonLib.MSeqList<int> MenuRange
			{
				get
				{
					if (MenuRangePointer == null)
					{
						// Column 8 is an int sequence vector, converted once to an MSeqList.
						// MenuRange1 and MenuRange2 read columns 9 and 10 the same way.
						MenuRangePointer = new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8)).SequenceVectorToMSeqList();
					}
					return MenuRangePointer;
				}
			}

			MoonCommonLib.MSeqList<int> MenuRange1Pointer;
			public MoonCommonLib.MSeqList<int> MenuRange1
			{
				get
				{
					if (MenuRange1Pointer == null)
					{
						MenuRange1Pointer = new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 9)).SequenceVectorToMSeqList();
					}
					return MenuRange1Pointer;
				}
			}

			MoonCommonLib.MSeqList<int> MenuRange2Pointer;
			public MoonCommonLib.MSeqList<int> MenuRange2
			{
				get
				{
					if (MenuRange2Pointer == null)
					{
						MenuRange2Pointer = new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)).SequenceVectorToMSeqList();
					}
					return MenuRange2Pointer;
				}
			}

			int? PotBoomTimePointer;
			public int PotBoomTime
			{
				get
				{
					if (PotBoomTimePointer == null)
					{
						PotBoomTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
					}
					return (int)PotBoomTimePointer;
				}
			}
		}
	}
}
