/*
 * Serves the rows of a four-column table through one shared instance. Each row object, and each
 * column value, is created only when first requested. The indexers, InitRows, OnClear and the key
 * lookup work as in the other table classes: InitRows sizes the cache from Size, each slot is
 * filled on first access, and OnClear empties the cache so that rows are rebuilt on the next
 * request.
 */
using System.Text;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class ProfilePhotoTable : IMCppTable
	{
		private static readonly ProfilePhotoTable _singleton = new ProfilePhotoTable();
		public static ProfilePhotoTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		public class RowData
		{
			private uint _rowNum = 0;
			private TableDataRowValue RowDataPtr { get; set; }
			/// <summary>
			/// A missing value means the column has not been read yet. An int column is read once,
			/// and a string column is read again for as long as its lookup gives back null.
			/// </summary>
			private int? ProfilePhotoIDPointer = null;
			private string ProfilePhotoNamePointer = null;
			private int? SortIDPointer = null;
			private string DescriptionPointer = null;

			public RowData (uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow (tableDataPtr, rowNum);
			}

			public int ProfilePhotoID
			{
				get 
				{
					// Row numbers at or past the singleton's current Size are logged, but the read
					// below still runs.
					if (ProfilePhotoTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ProfilePhotoID out of index, rowNum={0}", _rowNum);
					}
					if(!ProfilePhotoIDPointer.HasValue) ProfilePhotoIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return ProfilePhotoIDPointer.Value;
				}
			}
			public string ProfilePhotoName
			{
				get 
				{
					if (ProfilePhotoTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ProfilePhotoName out of index, rowNum={0}", _rowNum);
					}
					if(null == ProfilePhotoNamePointer)
					{
						// Column 1 holds a string-pool ID rather than text, so the name is found
						// through StringPoolManager. Column 3, Description, is read the same way.
						uint stringIDProfilePhotoName = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						ProfilePhotoNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringIDProfilePhotoName);
					}
					return ProfilePhotoNamePointer;
				}
			}
			public int SortID
			{
				get 
				{
					if (ProfilePhotoTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
					}
					if(!SortIDPointer.HasValue) SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return SortIDPointer.Value;
				}
			}
			public string Description
			{
				get 
				{
					if (ProfilePhotoTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Description out of index, rowNum={0}", _rowNum);
					}
					if(null == DescriptionPointer)
					{
						uint stringIDDescription = RowDataProxy.GetValueUInt(RowDataPtr, 3);
						DescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(stringIDDescription);
					}
					return DescriptionPointer;
				}
			}
		}

		private ProfilePhotoTable.RowData[] _rows = null;

		/// <summary>
		/// Reads the table file only outside game-running mode and only if it is not yet loaded. It
		/// then creates one null slot for each row.
		/// </summary>
		private void InitRows()
		{
			if (null != _rows) return;
			if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
			{
				if (false == IsLoaded)
				{
					MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
				}
			}
			uint size = Size;
			_rows = new ProfilePhotoTable.RowData[size];
		}

		public ProfilePhotoTable.RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				// Safe to cast here, because the check above has already ruled out negative
				// values.
				return this[(uint)idx];
			}
		}

		public ProfilePhotoTable.RowData this[uint idx]
		{
			get
			{
				// With Size 0, every index fails here and returns null, so InitRows is never
				// reached.
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (null == _rows)
				{
					InitRows();
				}
				if (null == _rows[idx])
				{
					_rows[idx] = new ProfilePhotoTable.RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "ProfilePhotoTable";
			}
		}

		/// <summary>
		/// The cache is dropped before the base clear runs. RowData objects already handed out keep
		/// their row handles and cached values.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// Returns null for an empty table or for a key whose lookup gives a negative row index. A
		/// lookup result of 2 returns this[2], which still passes through both indexers' range
		/// checks.
		/// </summary>
		public ProfilePhotoTable.RowData GetByProfilePhotoID(int key)
		{
			if (0 == Size) return null;
			int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (0 > idx) return null;
			return this[idx];
		}

	}
}
