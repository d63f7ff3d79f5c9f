/*
 * Maps the "RaceEnum" table to RowData objects holding an Id and a text. Rows are reached by index
 * or through GetById. The row array and each RowData are created on first use and dropped by
 * OnClear.
 */
using UnityEngine;
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class RaceEnum : IMCppTable
	{
		public static RaceEnum singleton
		{
			get { return _singleton; }
		}
		private static readonly RaceEnum _singleton = new RaceEnum();
		public class RowData
		{
			TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;
			private int? IdPointer = null;
			/// <summary>
			/// Text is cached on its first read. If the pool returns null, the next read looks it
			/// up again.
			/// </summary>
			private string TextPointer = null;

			public RowData(uint rowNum,ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
 				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			public int Id
			{
				get
				{
					if(RaceEnum.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					}
					if (!IdPointer.HasValue)
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IdPointer.Value;
				}
			}
			public string Text
			{
				get
				{
					if(RaceEnum.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum);
					}
					if (TextPointer == null)
					{
						// Column 1 stores a uint string-pool index, which the pool resolves to the
						// displayed text.
						uint contentIndex = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						TextPointer = MSingleton<StringPoolManager>.singleton.GetString(contentIndex);
					}
					return TextPointer;
				}
			}
		}

		private RowData[] _rows = null;
		void InitRows()
		{
			if (_rows != null) return;

			// Outside game-running mode, reads the file if it is not yet loaded. It then sizes the
			// slot array to Size.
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
				// Negative indexes are logged and return null, because casting them to uint would
				// wrap to a huge value.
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
				if (idx < Size)
				{
					if (_rows == null)
					{
						InitRows();
					}

					// A slot is filled once and then reused until OnClear resets the array.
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
				return "RaceEnum";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetById(int key)
		{
			if (Size == 0) return null;

			// A negative row position means the key is absent. An empty table returns null before
			// this lookup.
			int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (index >= 0)
			{
				return this[index];
			}
			return null;
		}

	}
} // namespace ZalnoRel
