/*
 * Provides row access to a three-column table: an int ID, a name resolved through
 * StringPoolManager from a stored index, and an int FunctionId. Rows are reached by position
 * through the indexers or by ID through GetByID. Each RowData and each column value is fetched
 * once and kept until OnClear.
 */
using ROGameLibs;
using MoonCommonLib;
using System.Text;

namespace ZalnoRel
{
	public class SkillTipsLinkTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			TableDataRowValue RowDataPtr { get; set; }

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			private int? IDPointer;
			public int ID
			{
				get
				{
					if (!IDPointer.HasValue)
					{
						IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}

			private string NamePointer;
			public string Name
			{
				get
				{
					if (NamePointer == null)
					{
						// Column 1 stores a string-pool index, not text. The looked-up string is
						// kept, so the pool is queried once per row unless it returns null.
						var index = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = StringPoolManager.singleton.GetString(index);
					}
					return NamePointer;
				}
			}

			private int? FunctionIdPointer;
			public int FunctionId
			{
				get
				{
					if (!FunctionIdPointer.HasValue)
					{
						FunctionIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
					return FunctionIdPointer.Value;
				}
			}
		}

		private RowData[] _rows;
		private static readonly SkillTipsLinkTableEditor _singleton = new SkillTipsLinkTableEditor();

		public static SkillTipsLinkTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		void InitRows()
		{
			if(_rows != null)
			{
				return;
			}
			var _size = Size;
			_rows = new RowData[(int)_size];
		}

		public RowData this[int idx]
		{
			get
			{
				if (idx < 0) {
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
				if (idx < Size)
				{
					if(_rows == null)
					{
						InitRows();
					}

					if (_rows[idx] == null)
					{
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);	
				return null;
			}
		}

		public override string FileName
		{
			get
			{
				return "SkillTipsLinkTable";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		/// <summary>
		/// Returns null for an empty table or when GetRowIDByINT gives a negative row. Otherwise
		/// the row is fetched through the indexer, which bounds-checks and caches it.
		/// </summary>
		public RowData GetByID(int key)
		{
			if(Size == 0)
				return null;
			
			var row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(row >= 0)
				return this[row];
			
			return null ;
		}

	}
}
