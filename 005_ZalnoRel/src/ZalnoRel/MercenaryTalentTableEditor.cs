/*
 * Gives typed, cached access to the rows of the table whose FileName is "MercenaryTalentTable",
 * through one shared instance. Lookups by position, or by key through GetByID, reach the same
 * indexer, which allocates a cache sized by Size and creates each RowData once per position. Each
 * RowData reads its columns, 0 to 7 in declaration order, from the native row on first access and
 * keeps them until OnClear discards the cache.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
	public class MercenaryTalentTableEditor : IMCppEditorTable
	{
		static readonly MercenaryTalentTableEditor _singleton = new MercenaryTalentTableEditor();
		public static MercenaryTalentTableEditor singleton
		{
			get {return _singleton;}
		}

		private RowData[] _rows = null;
		private void InitRows()
		{
			if (_rows != null)
				return;

			uint size = Size;
			_rows = new RowData[size];
		}

		/// <summary>
		/// Negative positions are rejected here with a logged error; other values are cast and
		/// passed to the unsigned indexer.
		/// </summary>
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}

		/// <summary>
		/// Out-of-range positions log and return null before the cache is created; otherwise the
		/// row object is built on first request and reused afterwards.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
				if (idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx,tableDataPtr);
				}

				return _rows[idx];
			}
		}

		public class RowData
		{
			TableDataRowValue RowDataPtr
			{
				get;
				set;
			}

			public RowData(uint rowNum,TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			/// <summary>
			/// The Nullable backing field marks whether the column has been read, so a stored 0 is
			/// not fetched twice.
			/// </summary>
			System.Nullable<int> IDPointer;
			/// <summary>
			/// 天赋ID
			/// </summary>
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
			
			/// <summary>
			/// Column 1 holds a string-pool id resolved through StringPoolManager; IconAtlas and
			/// Icon instead read their strings directly.
			/// </summary>
			string NamePointer = null;
			/// <summary>
			/// 天赋名称
			/// </summary>
			public string Name
			{
				get
				{
					if (NamePointer == null)
					{
						uint uintValue = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(uintValue);
					}
					return NamePointer;
				}
			}
			
			string DescriptionPointer = null;
			/// <summary>
			/// 天赋描述
			/// </summary>
			public string Description
			{
				get
				{
					if (DescriptionPointer == null)
					{
						uint uintValue = RowDataProxy.GetValueUInt(RowDataPtr, 2);
						DescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(uintValue);
					}
					return DescriptionPointer;
				}
			}
			
			string IconAtlasPointer = null;
			/// <summary>
			/// 天赋图标图集
			/// </summary>
			public string IconAtlas
			{
				get
				{
					if (IconAtlasPointer == null)
					{
						IconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					}
					return IconAtlasPointer;
				}
			}
			
			string IconPointer = null;
			/// <summary>
			/// 天赋图标
			/// </summary>
			public string Icon
			{
				get
				{
					if (IconPointer == null)
					{
						IconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
					}
					return IconPointer;
				}
			}
			
			/// <summary>
			/// Buff and Cost both convert an IntSequenceVector column into an MSeqList and return
			/// the cached object to every caller.
			/// </summary>
			MSeqList<int> BuffPointer = null;
			/// <summary>
			/// 天赋Buff
			/// </summary>
			public MSeqList<int> Buff
			{
				get
				{
					if (BuffPointer == null)
					{
						BuffPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
					}
					return BuffPointer;
				}
			}
			
			MSeqList<int> CostPointer = null;
			/// <summary>
			/// 消耗
			/// </summary>
			public MSeqList<int> Cost
			{
				get
				{
					if (CostPointer == null)
					{
						CostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
					}
					return CostPointer;
				}
			}
			
			System.Nullable<int> SignPointer;
			/// <summary>
			/// 第几个天赋
			/// </summary>
			public int Sign
			{
				get
				{
					if (!SignPointer.HasValue)
					{
						SignPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
					return SignPointer.Value;
				}
			}
			
		}

		public override string FileName
		{
			get
			{
				return "MercenaryTalentTable";
			}
		}

		/// <summary>
		/// Clears the row cache before the base clear, so later reads rebuild rows from the table
		/// data current at that time.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID (int key)
		{
			if (this.Size == 0u)
			{
				return null;
			}

			// A negative row position from the proxy means no row has this key and yields null; an
			// empty table returns null before the proxy is asked.
			int rowIdx = TableDataProxy.GetRowIDByINT (this.tableDataPtr, key);

			if(rowIdx >= 0) {
				return this [rowIdx];
			} else {
				return null;
			}
		}
	}
}
