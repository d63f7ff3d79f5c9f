/*
 * Gives cached, on-demand access to the rows of the table named by FileName, which it reads
 * through the tableDataPtr handle inherited from the base class. Callers go through the shared
 * singleton and then either index a row by position or look one up by its integer Id. Each RowData
 * reads its four columns only on first access. The row cache lasts until OnClear drops it.
 */
using MoonCommonLib;
using UnityEngine;
using ROGameLibs;


namespace ZalnoRel
{
	public class MazeLoopTableEditor : IMCppEditorTable
	{
		private RowData[]  _rows;
		private static readonly MazeLoopTableEditor _singleton = new MazeLoopTableEditor();
		public static MazeLoopTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}

        /// <summary>
        /// The cache is sized to Size on first use, so a later change in the row count only shows
        /// after OnClear resets _rows.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = Size;
            _rows = new RowData[size];
        }


		public RowData this[int idx]
		{
			get
			{
				// The sign is tested before casting because casting -1 to uint gives 4294967295,
				// which would surface only as a misleading size error.
				if (idx >= 0)
					return this[(uint)idx];
				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
		}
		
		public	RowData this[uint idx]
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
						// A slot is built once, so repeated lookups of the same row share one
						// RowData and its cached column values.
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				else
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				}
				return null;
			}
		}
		
		public override string FileName
		{
			get
			{
				return "MazeLoopTable";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetById(int key)
		{
			if (Size == 0)return null;
			// The native lookup returns a row position. A negative result means no match, and the
			// method returns null.
			int _Ginx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (_Ginx >= 0)return (this[(uint)_Ginx]);
			return (null);
		}
		public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
			private int? IdPointer;
			private int[] LoopSlotPointer;
			private int? BornSlotPointer;
			private int? WeightPointer;
            public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr =  TableDataProxy.GetRow(tableDataPtr, rowNum);
			}


			public int Id
			{
				get
				{
					if (!IdPointer.HasValue)
					{
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
					}
					return IdPointer.Value;
				}
				
			}

			public int[] LoopSlot
			{
				get
				{
					if (LoopSlotPointer == null)
					{
						LoopSlotPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1u)));
					}
					return LoopSlotPointer;
				}
				
			}

			public int BornSlot
			{
				get
				{
					if (!BornSlotPointer.HasValue)
					{
						BornSlotPointer = RowDataProxy.GetValueInt(RowDataPtr, 2u);
					}
					return BornSlotPointer.Value;
				}
				
			}

			public int Weight
			{
				get
				{
					if (!WeightPointer.HasValue)
					{
						WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 3u);
					}
					return WeightPointer.Value;
				}
				
			}
 
		}
	}
}
