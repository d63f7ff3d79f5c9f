/*
 * Gives access to the rating table's native rows through one shared instance and lazily built
 * RowData wrappers. Each row has an int ID and a text entry resolved from the string pool. Rows
 * are cached by index until OnClear drops the cache.
 */
using MoonCommonLib;
namespace ZalnoRel
{
	public class TdRatingTable :IMCppTable
	{
		public static TdRatingTable singleton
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
		/// An index at or past Size is logged and gives null. Otherwise the row's wrapper is
		/// created once and reused.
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
			get { return "TdRatingTable"; }
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		/// <summary>
		/// Returns null for an empty table or a key with no row. A found key is served through the
		/// uint indexer.
		/// </summary>
		public RowData GetByID(int key)
		{
			if(Size == 0)
				return null;
				
			var rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (rowNum >= 0)
			{
				return this[(uint)rowNum];
			}
			return null;
		}

		private RowData[] _rows = null;

		public TdRatingTable()
        {
        }

		static readonly TdRatingTable _singleton = new TdRatingTable();

		public class RowData
		{
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;

			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			int? IDPointer = null;

			public int ID
			{
				get
				{
			        if (TdRatingTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
			        }
					if (IDPointer == null)
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IDPointer;
				}
			}

			string RatingContentPointer = null;

			public string RatingContent
			{
				get
				{
			        if (TdRatingTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("RatingContent out of index, rowNum={0}", _rowNum);
			        }
					if (RatingContentPointer == null)
					{
						// RatingContent is stored as a uint string-pool id and resolved by the
						// pool. A null result is looked up again on the next call.
						var pointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
						RatingContentPointer = MSingleton<StringPoolManager>.singleton.GetString(pointer);
					}
					return RatingContentPointer;
				}
			}

		}
    }
}
