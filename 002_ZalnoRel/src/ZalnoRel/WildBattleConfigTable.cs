/*
 * Gives indexed access to the rows of the WildBattleConfigTable data file through a singleton,
 * with the same lazy row array as the other tables. RowData here only stores its row number and
 * row handle and exposes no columns. There is no lookup by key, only the int and uint indexers.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class WildBattleConfigTable:IMCppTable
	{
		private static readonly WildBattleConfigTable _singleton = new WildBattleConfigTable();

		public class RowData
		{
			private TableDataRowValue RowDataPtr{get;set;}
			private uint _rowNum = 0;

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
		}
		public WildBattleConfigTable()
		{
		}
		public static WildBattleConfigTable singleton
		{
			get
			{
				return _singleton;
			}
		}
		private void InitRows()
		{
			if (null != _rows)
				return;
			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}


			//init all rows
			var size = Size;
			// Allocated with Size null slots; the uint indexer creates rows one by one.
			_rows = new RowData[size];
		}
		private RowData[] _rows = null;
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

		public RowData this[uint idx]
		{
			get
			{	
				if (idx >= Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (null == _rows)
				{
					InitRows();
				}
				if (null == _rows[idx])
				{
					_rows[idx] = new RowData(idx,tableDataPtr);
				}

				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "WildBattleConfigTable";
			}
		}
	
		public override void OnClear()
		{
			// Later indexing rebuilds the array and its rows.
			_rows = null;
			base.OnClear();
		}
	
 }			
}
