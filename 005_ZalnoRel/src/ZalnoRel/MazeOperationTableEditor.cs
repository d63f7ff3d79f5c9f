/*
 * Serves rows of the table named by FileName from the inherited native handle, building and
 * caching a RowData per row on first request. Rows are reached by position or by their unsigned
 * TypeId key. Each row reads its four columns (type id, handler, value string, type) lazily and
 * keeps them until the table's OnClear discards the row cache.
 */
using MoonCommonLib;
using System;
using UnityEngine;
using ROGameLibs;


namespace ZalnoRel
{
	public class MazeOperationTableEditor : IMCppEditorTable
	{
		private RowData[]  _rows;
		private static readonly MazeOperationTableEditor _singleton = new MazeOperationTableEditor();
		public static MazeOperationTableEditor singleton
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
            uint size = Size;
            _rows = new RowData[size];
        }


		public RowData this[int idx]
		{
			get
			{
				// A negative index is logged and rejected here rather than being cast to uint and
				// wrapping to a huge value.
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
				// Out-of-range positions, including any index once Size is 0, log an error and
				// return null instead of throwing.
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
				return "MazeOperationTable";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByTypeId(uint key)
		{
			if (Size == 0)return null;
			// This is the unsigned-key lookup. A negative row position means the key is absent.
			int _Ginx = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
			if (_Ginx >= 0)return (this[(uint)_Ginx]);
			return (null);
		}
		public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
			/// <summary>
			/// Nullable fields mark which columns have been read. A value stays cached once loaded.
			/// </summary>
			private uint? TypeIdPointer;
			private int? HandlerPointer;
			private string ValuePointer;
			private int? TypePointer;
            public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr =  TableDataProxy.GetRow(tableDataPtr, rowNum);
			}


			public uint TypeId
			{
				get
				{
					if (!TypeIdPointer.HasValue)
					{
						TypeIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0u);
					}
					return TypeIdPointer.Value;
				}
				
			}

			public int Handler
			{
				get
				{
					if (!HandlerPointer.HasValue)
					{
						HandlerPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
					}
					return HandlerPointer.Value;
				}
				
			}

			public string Value
			{
				get
				{
					// Only a non-null string is cached, so a null from the row is fetched again on
					// every access.
					if (ValuePointer == null)
					{
						ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 2u);
					}
					return ValuePointer;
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
 
		}
	}
}
