/*
 * Holds this table's rows as lazily created RowData wrappers behind one shared instance. The cache
 * array is sized from Size on first access and cleared by OnClear. Unlike the table's key-based
 * lookups elsewhere, access here is only by row index.
 */
using MoonCommonLib;
namespace ZalnoRel
{
	public class TdUnitDynamicDataTable :IMCppTable
	{
		public static TdUnitDynamicDataTable singleton
		{
			get { return _singleton; }
		}

		void InitRows()
		{
			if (_rows != null) 
            	return;

			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}
				
			var nums = Size;
			_rows = new RowData[nums];
		}

		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
                }

				return this[(uint)idx];
			}
		}
		/// <summary>
		/// Indexes at or past Size are logged and give null. A valid index returns one RowData
		/// created on first use.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
        		if (idx >= Size)
				{
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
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
		}

		public override string FileName
		{
			get { return "TdUnitDynamicDataTable"; }
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		private RowData[] _rows = null;

		public TdUnitDynamicDataTable()
        {
        }

		static readonly TdUnitDynamicDataTable _singleton = new TdUnitDynamicDataTable();

		/// <summary>
		/// Stores only the row number and its native row handle; it exposes no column values.
		/// </summary>
		public class RowData
		{
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;

			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

		}
    }
}
