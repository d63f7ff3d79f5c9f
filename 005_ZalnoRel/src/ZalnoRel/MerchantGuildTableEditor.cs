/*
 * Provides cached, typed rows for the table whose FileName is "MerchantGuildTable", shared through
 * one static instance. Row positions, given directly or found from a key by GetByClassificationID,
 * pass through a bounds-checked indexer that creates each RowData once and keeps it until OnClear.
 * Each RowData reads columns 0 to 5 from the native row the first time the matching property is
 * used.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using System;

namespace ZalnoRel
{
	public class MerchantGuildTableEditor : IMCppEditorTable
	{
		static readonly MerchantGuildTableEditor _singleton = new MerchantGuildTableEditor();
		public static MerchantGuildTableEditor singleton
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
		/// A negative position is logged and gives null; the cast to uint is reached only for
		/// values of 0 or more.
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
		/// Positions at or beyond Size log and give null; valid ones get a RowData built on first
		/// request and reused after that.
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
			
			System.Nullable<int> ClassificationIDPointer;
			/// <summary>
			/// 分类ID
			/// </summary>
			public int ClassificationID
			{
				get
				{
					if (!ClassificationIDPointer.HasValue)
					{
						ClassificationIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return ClassificationIDPointer.Value;
				}
			}
			
			/// <summary>
			/// Column 1 is a string-pool id, not text; the resolved string is what gets cached.
			/// </summary>
			string ClassificationNamePointer = null;
			/// <summary>
			/// 分类名称
			/// </summary>
			public string ClassificationName
			{
				get
				{
					if (ClassificationNamePointer == null)
					{
						uint uintValue = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						ClassificationNamePointer = MSingleton<StringPoolManager>.singleton.GetString(uintValue);
					}
					return ClassificationNamePointer;
				}
			}
			
			/// <summary>
			/// Converted from an IntSequence into an MSeq on first read; the same object is
			/// returned afterwards.
			/// </summary>
			MSeq<int> ClassInformationPointer = null;
			/// <summary>
			/// 分类信息
			/// </summary>
			public MSeq<int> ClassInformation
			{
				get
				{
					if (ClassInformationPointer == null)
					{
						ClassInformationPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
					}
					return ClassInformationPointer;
				}
			}
			
			System.Nullable<int> ClassificationOpenTypePointer;
			/// <summary>
			/// 分类开启类型
			/// </summary>
			public int ClassificationOpenType
			{
				get
				{
					if (!ClassificationOpenTypePointer.HasValue)
					{
						ClassificationOpenTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					}
					return ClassificationOpenTypePointer.Value;
				}
			}
			
			System.Nullable<int> ClassificationOpenLevPointer;
			/// <summary>
			/// 分类开启等级
			/// </summary>
			public int ClassificationOpenLev
			{
				get
				{
					if (!ClassificationOpenLevPointer.HasValue)
					{
						ClassificationOpenLevPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					}
					return ClassificationOpenLevPointer.Value;
				}
			}
			
			/// <summary>
			/// Nullable&lt;bool&gt; lets a false value count as read, so the column is not queried
			/// again.
			/// </summary>
			System.Nullable<bool> ShowRadioPointer;
			/// <summary>
			/// 是否显示广播
			/// </summary>
			public bool ShowRadio
			{
				get
				{
					if (!ShowRadioPointer.HasValue)
					{
						ShowRadioPointer = RowDataProxy.GetValueBool(RowDataPtr, 5);
					}
					return ShowRadioPointer.Value;
				}
			}
			
		}

		public override string FileName
		{
			get
			{
				return "MerchantGuildTable";
			}
		}

		/// <summary>
		/// Dropping the cache before the base clear keeps rows built from the earlier table data
		/// from being served after it.
		/// </summary>
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		/// <summary>
		/// The key goes to GetRowIDByINT; a negative result or an empty table gives null, any other
		/// result goes through the int indexer.
		/// </summary>
		public RowData GetByClassificationID (int key)
		{
			if (this.Size == 0u)
			{
				return null;
			}

			int rowIdx = TableDataProxy.GetRowIDByINT (this.tableDataPtr, key);

			if(rowIdx >= 0) {
				return this [rowIdx];
			} else {
				return null;
			}
		}
	}
}
