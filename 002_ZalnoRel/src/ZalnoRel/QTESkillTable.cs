/*
 * Exposes the "QTESkillTable" data as cached RowData objects reached by row index or by Id. The
 * array of rows is allocated lazily, and each row object is built on first request. Each column is
 * read from the native row once and then kept. OnClear discards the cache so it is rebuilt on the
 * next access.
 */
using UnityEngine;
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class QTESkillTable : IMCppTable
	{
		public static QTESkillTable singleton
		{
			get { return _singleton; }
		}
		private static readonly QTESkillTable _singleton = new QTESkillTable();
		public class RowData
		{
			/// <summary>
			/// Native row handle, taken once in the constructor. All five column getters read from
			/// it.
			/// </summary>
			TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;
			private int? IdPointer = null;
			/// <summary>
			/// HasValue separates "not read" from a real 0, so a TotalCD of 0.0 is cached after the
			/// first read just like any other value.
			/// </summary>
			private float? TotalCDPointer = null;
			MSeqList<int> SkillGroupPointer = null;
			private uint? QteBuffIDPointer = null;
			private bool? ChangeSceneKeepPointer = null;

			public RowData(uint rowNum,ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
 				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			public int Id
			{
				get
				{
					// The bounds problem is only logged. The read below still goes ahead with the
					// same row handle.
					if(QTESkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					}
					if (!IdPointer.HasValue)
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IdPointer.Value;
				}
			}
			public float TotalCD
			{
				get
				{
					if(QTESkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("TotalCD out of index, rowNum={0}", _rowNum);
					}
					if (!TotalCDPointer.HasValue)
						TotalCDPointer = RowDataProxy.GetValueFloat(RowDataPtr, 1);
					return TotalCDPointer.Value;
				}
			}
			public MSeqList<int> SkillGroup
			{
				get
				{
					if(QTESkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("SkillGroup out of index, rowNum={0}", _rowNum);
					}
					// Column 2 is a vector of int sequences. It becomes an MSeqList once, and the
					// same list object is returned on every later read.
					if (SkillGroupPointer == null)
						SkillGroupPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
					return SkillGroupPointer;
				}
			}
			public uint QteBuffID
			{
				get
				{
					if(QTESkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("QteBuffID out of index, rowNum={0}", _rowNum);
					}
					if (!QteBuffIDPointer.HasValue)
						QteBuffIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
					return QteBuffIDPointer.Value;
				}
			}
			public bool ChangeSceneKeep
			{
				get
				{
					if(QTESkillTable.singleton.Size <= _rowNum)
					{
						MDebug.singleton.AddErrorLogF("ChangeSceneKeep out of index, rowNum={0}", _rowNum);
					}
					if (!ChangeSceneKeepPointer.HasValue)
						ChangeSceneKeepPointer = RowDataProxy.GetValueBool(RowDataPtr, 4);
					return ChangeSceneKeepPointer.Value;
				}
			}
		}

		private RowData[] _rows = null;
		/// <summary>
		/// Loads the file only outside game-running mode and only if it is not loaded yet. Then it
		/// allocates one null slot per row.
		/// </summary>
		void InitRows()
		{
			if (_rows != null) return;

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
				// Rejects negative indexes before the cast, where -1 would otherwise become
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
				if (idx < Size)
				{
					if (_rows == null)
					{
						InitRows();
					}

					// Builds the RowData on first request, so RowData objects exist only for rows
					// that have been looked up.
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
				return "QTESkillTable";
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

			// The proxy returns the row position for the key, or a negative number when no row
			// matches. An empty table skips the lookup and returns null.
			int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (index >= 0)
			{
				return this[index];
			}
			return null;
		}

	}
} // namespace ZalnoRel
