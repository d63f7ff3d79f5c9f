/*
 * Provides rows of the "RandomNameTable" table, each with an ID and four name strings split into
 * male and female columns. The indexers create the row array and each RowData on demand, and
 * GetByID finds a row from its key through the native proxy. Columns are read from the row handle
 * on first access and then cached. OnClear drops all cached rows.
 */
using UnityEngine;
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class RandomNameTable : IMCppTable
	{
		public static RandomNameTable singleton
		{
			get { return _singleton; }
		}
		private static readonly RandomNameTable _singleton = new RandomNameTable();
		public class RowData
		{
			TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;
			/// <summary>
			/// The ID uses a nullable int so that an ID of 0 is cached once read.
			/// </summary>
			private int? IDPointer = null;
			String FirstName_malePointer = null;
			String LastName_malePointer = null;
			String FirstName_femalePointer = null;
			String LastName_femalePointer = null;

			public RowData(uint rowNum,ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
 				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			public int ID
			{
				get
				{
					// An out-of-range row number is only logged. The value is still read from the
					// row handle.
					if(RandomNameTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
					}
					if (!IDPointer.HasValue)
						IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}
			public String FirstName_male
			{
				get
				{
					if(RandomNameTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("FirstName_male out of index, rowNum={0}", _rowNum);
					}
					// The string columns are cached by null check, so a null from the proxy leads
					// to another read next time.
					if (FirstName_malePointer == null)
						FirstName_malePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
					return FirstName_malePointer;
				}
			}
			public String LastName_male
			{
				get
				{
					if(RandomNameTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("LastName_male out of index, rowNum={0}", _rowNum);
					}
					if (LastName_malePointer == null)
						LastName_malePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					return LastName_malePointer;
				}
			}
			public String FirstName_female
			{
				get
				{
					if(RandomNameTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("FirstName_female out of index, rowNum={0}", _rowNum);
					}
					if (FirstName_femalePointer == null)
						FirstName_femalePointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					return FirstName_femalePointer;
				}
			}
			public String LastName_female
			{
				get
				{
					if(RandomNameTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("LastName_female out of index, rowNum={0}", _rowNum);
					}
					if (LastName_femalePointer == null)
						LastName_femalePointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					return LastName_femalePointer;
				}
			}
		}

		private RowData[] _rows = null;
		void InitRows()
		{
			if (_rows != null) return;

			// The file is read only outside game-running mode and only when it is not yet loaded.
			// Then Size empty slots are allocated.
			if (!MGameContext.singleton.IsGameRunningMode)	// 游戏运行中以cpp中的table为准
			{
				if (!IsLoaded)
				{
					MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
				}
			}

			uint size = Size;

			//初始化二级索引
			_rows = new RowData[size];

		}
		public RowData this[int idx]
		{
			get
			{
				// Stops negative indexes, which the uint cast would wrap, for example -1 to
				// 4294967295.
				if (idx >= 0)
					return this[(uint)idx];
				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
		}
		public RowData this[uint idx]
		{
			get
			{
				// For idx 7 with Size 5, this logs and returns null without building the cache.
				if (idx < Size)
				{
					if (_rows == null)
					{
						InitRows();
					}

					if (_rows[idx] == null) {
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}

				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				return null;
			}
		}
		public override String FileName
		{
			get
			{
				return "RandomNameTable";
			}
		}

		public override void OnClear()
		{
			// Nulling the array makes the next lookup run InitRows again and create new RowData
			// objects.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			if (Size == 0) return null;

			// A negative row position means no matching ID, so null is returned. An empty table
			// returns null earlier.
			int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (index >= 0)
			{
				return this[index];
			}
			return null;
		}

	}
} // namespace ZalnoRel
