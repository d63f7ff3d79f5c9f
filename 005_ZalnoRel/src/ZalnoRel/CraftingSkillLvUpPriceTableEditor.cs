/*
 * Wraps CraftingSkillLvUpPriceTable in one shared instance that hands out RowData by row position
 * or by int ID. The uint indexer checks the position against Size, allocates the row cache on
 * first use and fills each slot once. GetByID resolves the key through TableDataProxy before using
 * that indexer. OnClear discards the cache so later requests rebuild rows. RowData reads an int ID
 * in column 0, three int sequences in columns 1 to 3 and two ints in columns 4 and 5, each on
 * first access.
 */
using ROGameLibs;
namespace ZalnoRel
{
    public class CraftingSkillLvUpPriceTableEditor : IMCppEditorTable
	{
		public static CraftingSkillLvUpPriceTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private readonly static CraftingSkillLvUpPriceTableEditor _singleton = new CraftingSkillLvUpPriceTableEditor();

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
				// The check against Size comes before any cache access. An out-of-range index is
				// therefore logged and returns null without allocating the cache.
				if(idx < Size)
				{
					if(_rows == null) InitRows();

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
				return "CraftingSkillLvUpPriceTable";
			}
		}

		public override void OnClear()
		{
            _rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			if(Size == 0)
                return null;
	
			var rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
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

			MoonCommonLib.MSeq<int> NormalPriceMainPointer;
			public MoonCommonLib.MSeq<int> NormalPriceMain
			{
				get
				{
					if (NormalPriceMainPointer == null)
					{
						// Column 1 is read as an int sequence and converted once to an MSeq.
						// NormalPriceSub and AlternativePrice do the same for columns 2 and 3.
						NormalPriceMainPointer = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)).SequenceToMSeq();
					}
					return NormalPriceMainPointer;
				}
			}

			MoonCommonLib.MSeq<int> NormalPriceSubPointer;
			public MoonCommonLib.MSeq<int> NormalPriceSub
			{
				get
				{
					if (NormalPriceSubPointer == null)
					{
						NormalPriceSubPointer = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)).SequenceToMSeq();
					}
					return NormalPriceSubPointer;
				}
			}

			MoonCommonLib.MSeq<int> AlternativePricePointer;
			public MoonCommonLib.MSeq<int> AlternativePrice
			{
				get
				{
					if (AlternativePricePointer == null)
					{
						AlternativePricePointer = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)).SequenceToMSeq();
					}
					return AlternativePricePointer;
				}
			}

			int? ExpIncrementPointer;
			public int ExpIncrement
			{
				get
				{
					if (ExpIncrementPointer == null)
					{
						ExpIncrementPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return (int)ExpIncrementPointer;
				}
			}

			int? LvUpExpPointer;
			public int LvUpExp
			{
				get
				{
					if (LvUpExpPointer == null)
					{
						// LvUpExp is column 5, right after ExpIncrement in column 4. Both are
						// cached after the first read, like the other columns.
						LvUpExpPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
					return (int)LvUpExpPointer;
				}
			}
		}
	}
}
