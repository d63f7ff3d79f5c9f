/*
 * Gives lazily built, cached access to the rows of the table whose file is named
 * WelfareFunctionTable, with the same structure as VehicleTable. A static singleton, an int
 * indexer that rejects negatives, and a uint indexer that builds each RowData once cover row
 * access. GetById looks a row up by key, and OnClear drops the cache.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class WelfareFunctionTable : IMCppTable
	{
		private WelfareFunctionTable.RowData[] _rows = null;

		public static WelfareFunctionTable singleton
		{
			get {return _singleton;}
		}

		private void InitRows()
		{
			if(_rows != null) return;

			if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			uint rowCnt = Size;
			_rows = new WelfareFunctionTable.RowData[rowCnt];
		}

		public WelfareFunctionTable.RowData this[int idx]{
			get	{ 
				if(idx >= 0) return this[(uint)idx];
				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
		}
 
		/// <summary>
		/// Row objects are built on first request and kept until OnClear sets _rows to null.
		/// Positions at or above Size are logged and return null.
		/// </summary>
		public WelfareFunctionTable.RowData this[uint idx]{
			get	{
				if(idx < Size){
					if(_rows == null) {
						InitRows();
					}
					if(_rows[idx] == null) {
						_rows[idx] = new WelfareFunctionTable.RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				return null;
			}
		}

		public override string FileName { get { return "WelfareFunctionTable"; }}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// An empty table returns null before any lookup. Otherwise a negative position from
		/// TableDataProxy means no match and gives null, and the key is never compared with the Id
		/// property here.
		/// </summary>
		public WelfareFunctionTable.RowData GetById(int key)
		{
			if(Size == 0) return null;
			int resIndex = (int)TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(resIndex >= 0) {
				return this[resIndex];
			}
			return null;
		}

		private static readonly WelfareFunctionTable _singleton = new WelfareFunctionTable();

		public class RowData {

			private TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;

			/// <summary>
			/// Four columns, 0 to 3. FunctionNumber is column 0 and Id is column 1, so the Id is
			/// not the first column in this table.
			/// </summary>
			private int? FunctionNumberPointer = null;
			private int? IdPointer = null;
			private string NamePointer = null;
			private int? SortIdPointer = null;

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
 
			public int FunctionNumber{
				get {
					// As in every getter, a row number at or above Size is only logged, and the
					// read still follows.
					if (!(WelfareFunctionTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("FunctionNumber out of index, rowNum={0}", _rowNum);}
					if(FunctionNumberPointer == null) FunctionNumberPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return FunctionNumberPointer.Value;
				}
			}

			public int Id{
				get {
					if (!(WelfareFunctionTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);}
					if(IdPointer == null) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return IdPointer.Value;
				}
			}

			public string Name{
				get {
					if (!(WelfareFunctionTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);}
					if(NamePointer == null)
					{
						// Column 2 holds a string pool index, which is resolved once through
						// StringPoolManager and then cached.
						uint index = RowDataProxy.GetValueUInt(RowDataPtr, 2);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(index);
					}
					return NamePointer;
				}
			}

			public int SortId{
				get {
					if (!(WelfareFunctionTable.singleton.Size > _rowNum)){MSingleton<MDebug>.singleton.AddErrorLogF("SortId out of index, rowNum={0}", _rowNum);}
					if(SortIdPointer == null) SortIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					return SortIdPointer.Value;
				}
			}

		}
	}
}
