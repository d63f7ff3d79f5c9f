/*
 * Exposes the rows of the table named by FileName as lazily built, cached RowData objects over the
 * inherited native table handle. Lookups work by row position or by integer Id, and an empty table
 * or unknown Id yields null. Each RowData holds five integer columns (0 to 4) and two nested
 * integer lists (columns 5 and 6), each fetched from the native row once and then reused. OnClear
 * discards the cached rows so they are rebuilt from the table on next access.
 */
using MoonCommonLib;
using System;
using UnityEngine;
using ROGameLibs;


namespace ZalnoRel
{
	public class MazeRandomTableEditor : IMCppEditorTable
	{
		private RowData[]  _rows;
		private static readonly MazeRandomTableEditor _singleton = new MazeRandomTableEditor();
		public static MazeRandomTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}

        private void InitRows()
        {
            if (_rows != null)
                return;
            // Allocating Size slots up front lets every valid index map directly to its cached row
            // without resizing.
            uint size = Size;
            _rows = new RowData[size];
        }


		public RowData this[int idx]
		{
			get
			{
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
				// Because idx is unsigned, this single check rejects both too-large positions and
				// wrapped negative ints.
				if (idx < Size)
				{
					if (_rows == null)
					{
						InitRows();
					}
					if (_rows[idx] == null)
					{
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
				return "MazeRandomTable";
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
			// The lookup gives a row position. A negative result is treated as not found.
			int _Ginx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (_Ginx >= 0)return (this[(uint)_Ginx]);
			return (null);
		}
		public class RowData
        {
            /// <summary>
            /// Handle to this row in the native table, fetched once in the constructor and used by
            /// every column read.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
			private int? IdPointer;
			private int? GroupIdPointer;
			private int? GroupInsideRatePointer;
			private int? TypePointer;
			private int? SubTypePointer;
			/// <summary>
			/// Null means the list column has not been converted yet. After the first read the same
			/// MSeqList instance is returned.
			/// </summary>
			private MSeqList<int> DataPointer;
			private MSeqList<int> ReplaceRoomPointer;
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

			public int GroupId
			{
				get
				{
					if (!GroupIdPointer.HasValue)
					{
						GroupIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
					}
					return GroupIdPointer.Value;
				}
				
			}

			public int GroupInsideRate
			{
				get
				{
					if (!GroupInsideRatePointer.HasValue)
					{
						GroupInsideRatePointer = RowDataProxy.GetValueInt(RowDataPtr, 2u);
					}
					return GroupInsideRatePointer.Value;
				}
				
			}

			public int Type
			{
				get
				{
					if (!TypePointer.HasValue)
					{
						TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3u);
					}
					return TypePointer.Value;
				}
				
			}

			public int SubType
			{
				get
				{
					if (!SubTypePointer.HasValue)
					{
						SubTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4u);
					}
					return SubTypePointer.Value;
				}
				
			}

			public MSeqList<int> Data
			{
				get
				{
					if (DataPointer == null)
					{
						// Column 5 is read as a sequence of integer sequences and converted into
						// an MSeqList<int>.
						DataPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5u)));
					}
					return DataPointer;
				}
				
			}

			public MSeqList<int> ReplaceRoom
			{
				get
				{
					if (ReplaceRoomPointer == null)
					{
						// Column 6 has the same nested-integer layout as Data and is converted the
						// same way.
						ReplaceRoomPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6u)));
					}
					return ReplaceRoomPointer;
				}
				
			}
 
		}
	}
}
